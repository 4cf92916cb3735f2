/*
 * Maps rows of the USER_SEARCH table in the LOCAL database onto a typed entity and builds the SQL
 * commands and query parameters that read and write it through OleDb or Oracle. Typed properties
 * get and set column values through the DataEntity base, keyed by the ColumnNames table. Where,
 * Aggregate and Having hand out lazily built clause builders whose per-column parameters are
 * registered with the entity's Query the first time they are read. Insert, update and delete
 * commands bind every column by position, and update and delete match a row on all eight original
 * column values. Reflection over the nested name, parameter and code tables drives GetTable, the
 * location-code lookup and SetCodeColumns, and FlushData drops the cached builders so the next
 * query starts fresh.
 */
namespace Talratix.Data
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Reflection;
	using System.Text;
	
	using System.Collections.Generic;
	using Talratix.Data.Core;
	
	using Oracle.ManagedDataAccess.Client;

	/// <summary>
	/// Abstract entity over USER_SEARCH that ties the generated column accessors, clause builders,
	/// parameter definitions and command factories to the DataEntity base, which owns the
	/// DataTable, Query and connection string used throughout.
	/// </summary>
	public abstract class _UserSearch : DataEntity
	{
		/// <summary>
		/// Fixes the entity's target before any command is built: the Table value is spliced into
		/// the Insert, Update and Delete text. CodeColumns set to true is what lets GetCodeColumn,
		/// GetCodeColumnData and SetCodeColumns consult the code tables at all.
		/// </summary>
		public _UserSearch()
		{
			this.Table = "USER_SEARCH";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
			this.CodeColumns = true;
		}
		
		#region Properties
		
		#region Datetime

		/// <summary>
		/// Nullable because the value comes through GetDateTime on US_DATETIME; the same column is
		/// bound as DBTimeStamp for OleDb and Date for Oracle.
		/// </summary>
		public System.DateTime? Datetime
		{
			get 
			{
				return base.GetDateTime(ColumnNames.Datetime);
			}
			set
			{
				base.SetDateTime(ColumnNames.Datetime, value);
			}
		}
		#endregion

		#region IPAddress

		/// <summary>
		/// Stored in US_IP_ADDRESS; both parameter tables declare it with size 36, which is the
		/// width the generated commands send.
		/// </summary>
		public System.String IPAddress
		{
			get 
			{
				return base.GetString(ColumnNames.IPAddress); 
			}
			set
			{
				base.SetString(ColumnNames.IPAddress, value);
			}
		}
		#endregion

		#region LocationCode

		/// <summary>
		/// Holds a code rather than a name: this is the only column with an entry in
		/// _UserSearchCodes, so SetCodeColumns can add a LocationCodeDesc column filled from
		/// LIB_LOCATIONS.
		/// </summary>
		public System.String LocationCode
		{
			get 
			{
				return base.GetString(ColumnNames.LocationCode); 
			}
			set
			{
				base.SetString(ColumnNames.LocationCode, value);
			}
		}
		#endregion

		#region Module

		/// <summary>
		/// Maps to US_MODULE, declared with size 20 for both providers.
		/// </summary>
		public System.String Module
		{
			get 
			{
				return base.GetString(ColumnNames.Module); 
			}
			set
			{
				base.SetString(ColumnNames.Module, value);
			}
		}
		#endregion

		#region UserName

		/// <summary>
		/// Backed by US_OPER_NAME, not a column named after the property; this pairing exists only
		/// in ColumnNames and ColumnDBNames, so both must change together.
		/// </summary>
		public System.String UserName
		{
			get 
			{
				return base.GetString(ColumnNames.UserName); 
			}
			set
			{
				base.SetString(ColumnNames.UserName, value);
			}
		}
		#endregion

		#region UserSecurity

		/// <summary>
		/// Nullable decimal over US_OPER_SECURITY; both parameter tables give it precision 3 and
		/// scale 0, so whole numbers of up to three digits, such as 0 through 999, fit.
		/// </summary>
		public System.Decimal? UserSecurity
		{
			get 
			{
				return base.GetDecimal(ColumnNames.UserSecurity);
			}
			set
			{
				base.SetDecimal(ColumnNames.UserSecurity, value);
			}
		}
		#endregion

		#region SearchTerms

		/// <summary>
		/// The widest text column, declared with size 245 in both parameter tables.
		/// </summary>
		public System.String SearchTerms
		{
			get 
			{
				return base.GetString(ColumnNames.SearchTerms); 
			}
			set
			{
				base.SetString(ColumnNames.SearchTerms, value);
			}
		}
		#endregion

		#region SearchType

		/// <summary>
		/// Maps to US_SEARCH_TYPE, declared with size 80 for both providers.
		/// </summary>
		public System.String SearchType
		{
			get 
			{
				return base.GetString(ColumnNames.SearchType); 
			}
			set
			{
				base.SetString(ColumnNames.SearchType, value);
			}
		}
		#endregion


		#endregion
		
		#region ParameterProperty

		/// <summary>
		/// Built on first read and kept in whereClause until FlushData clears it, so repeated reads
		/// of Where within one query share one per-column cache.
		/// </summary>
		public WhereClause Where
		{
			get 
			{		
				if(this.whereClause == null)
				{
					this.whereClause = new WhereClause(this);
				}		
				
				return this.whereClause;
			}
		}
		
		/// <summary>
		/// Same lazy build as Where; the cached builder lives in aggregateClause until FlushData
		/// sets it back to null.
		/// </summary>
		public AggregateClause Aggregate
		{
			get 
			{		
				if(this.aggregateClause == null)
				{
					this.aggregateClause = new AggregateClause(this);
				}		
				
				return this.aggregateClause;
			}
		}

		
		/// <summary>
		/// Same lazy build as Where and Aggregate, kept in havingClause until FlushData.
		/// </summary>
		public HavingClause Having
		{
			get 
			{ 
				if(this.havingClause == null)
				{
					this.havingClause = new HavingClause(this);
				}		
				
				return this.havingClause; 
			}
		}

		#endregion
		
        #region ColumnClasses
        /// <summary>
        /// Per-column cache in front of WhereParameterTearOff. The first read of a column property
        /// creates and registers a parameter through TearOff, and later reads return that same
        /// object, so reading Where.Module twice adds only one Module condition to the query.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Keeps the owning entity so the tear-off can reach its ConnectionString and Query;
            /// the nested tear-off reads this private field directly, which C# permits for nested
            /// types.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
            /// <summary>
            /// The cache is what prevents double registration: registration happens inside TearOff,
            /// so only the first read here reaches it.
            /// </summary>
            public WhereParameter Datetime
            {
                get
                {
                    if (this.datetime == null)
                    {
                        this.datetime = TearOff.Datetime;
                    }

                    return this.datetime;
                }
            }
            /// <summary>
            /// Same cache-then-register pattern as Datetime, backed by iPAddress.
            /// </summary>
            public WhereParameter IPAddress
            {
                get
                {
                    if (this.iPAddress == null)
                    {
                        this.iPAddress = TearOff.IPAddress;
                    }

                    return this.iPAddress;
                }
            }
            public WhereParameter LocationCode
            {
                get
                {
                    if (this.locationCode == null)
                    {
                        this.locationCode = TearOff.LocationCode;
                    }

                    return this.locationCode;
                }
            }
            public WhereParameter Module
            {
                get
                {
                    if (this.module == null)
                    {
                        this.module = TearOff.Module;
                    }

                    return this.module;
                }
            }
            public WhereParameter UserName
            {
                get
                {
                    if (this.userName == null)
                    {
                        this.userName = TearOff.UserName;
                    }

                    return this.userName;
                }
            }
            /// <summary>
            /// Cached like the others; the parameter behind it is a decimal with precision 3 and
            /// scale 0 for either provider.
            /// </summary>
            public WhereParameter UserSecurity
            {
                get
                {
                    if (this.userSecurity == null)
                    {
                        this.userSecurity = TearOff.UserSecurity;
                    }

                    return this.userSecurity;
                }
            }
            public WhereParameter SearchTerms
            {
                get
                {
                    if (this.searchTerms == null)
                    {
                        this.searchTerms = TearOff.SearchTerms;
                    }

                    return this.searchTerms;
                }
            }
            public WhereParameter SearchType
            {
                get
                {
                    if (this.searchType == null)
                    {
                        this.searchType = TearOff.SearchType;
                    }

                    return this.searchType;
                }
            }

            /// <summary>
            /// One tear-off per clause, created on demand. Unlike the column properties above,
            /// reading TearOff.Module twice yields two distinct parameters, and both are registered
            /// with the query.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if (this.tearOff == null)
                    {
                        this.tearOff = new WhereParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }

            #region WhereParameterTearOff Class
            /// <summary>
            /// Builds a new WhereParameter on every property read, picks the provider-specific
            /// parameter definition from the entity's connection string, and registers it with the
            /// entity's Query before returning it.
            /// </summary>
            public class WhereParameterTearOff
            {
                /// <summary>
                /// Holds the clause so each getter can reach clause.entity for both the provider
                /// test and the registration.
                /// </summary>
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
                /// <summary>
                /// Register-and-return getter: AddWhereParameter runs on every read, so merely
                /// evaluating this property adds a condition slot to the query.
                /// </summary>
                public WhereParameter Datetime
                {
                    get
                    {
                        WhereParameter param;
                        // A connection string containing CONNECT_DATA=, the descriptor used in
                        // Oracle connect strings, selects the OracleParameter definition; any
                        // other string falls back to the OleDb one. A null ConnectionString makes
                        // Contains throw here.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.Datetime, _UserSearch.ParametersOracle.Datetime);
                        }
                        else
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.Datetime, _UserSearch.Parameters.Datetime);
                        }
                        // Registration goes to the entity's Query, not the clause, so parameters
                        // from every clause builder land in the same query.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                public WhereParameter IPAddress
                {
                    get
                    {
                        WhereParameter param;
                        // Same provider test as Datetime; both definitions carry size 36 for this
                        // column.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.IPAddress, _UserSearch.ParametersOracle.IPAddress);
                        }
                        else
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.IPAddress, _UserSearch.Parameters.IPAddress);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                public WhereParameter LocationCode
                {
                    get
                    {
                        WhereParameter param;
                        // Same provider test; both branches give a 20-character Unicode text
                        // parameter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.LocationCode, _UserSearch.ParametersOracle.LocationCode);
                        }
                        else
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.LocationCode, _UserSearch.Parameters.LocationCode);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                public WhereParameter Module
                {
                    get
                    {
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.Module, _UserSearch.ParametersOracle.Module);
                        }
                        else
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.Module, _UserSearch.Parameters.Module);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                public WhereParameter UserName
                {
                    get
                    {
                        WhereParameter param;
                        // Same provider test; the two definitions differ only in type family, with
                        // size 25 on each side.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.UserName, _UserSearch.ParametersOracle.UserName);
                        }
                        else
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.UserName, _UserSearch.Parameters.UserName);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                public WhereParameter UserSecurity
                {
                    get
                    {
                        WhereParameter param;
                        // Both branches produce a decimal parameter with precision 3 and scale 0,
                        // so the provider choice does not change the numeric range.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.UserSecurity, _UserSearch.ParametersOracle.UserSecurity);
                        }
                        else
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.UserSecurity, _UserSearch.Parameters.UserSecurity);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                public WhereParameter SearchTerms
                {
                    get
                    {
                        WhereParameter param;
                        // Same provider test; size 245 on both sides.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.SearchTerms, _UserSearch.ParametersOracle.SearchTerms);
                        }
                        else
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.SearchTerms, _UserSearch.Parameters.SearchTerms);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                public WhereParameter SearchType
                {
                    get
                    {
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.SearchType, _UserSearch.ParametersOracle.SearchType);
                        }
                        else
                        {
                            param = new WhereParameter(_UserSearch.ColumnNames.SearchType, _UserSearch.Parameters.SearchType);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                /// <summary>
                /// Back reference to the owning clause; its entity field supplies both
                /// ConnectionString and Query to every getter above.
                /// </summary>
                public WhereClause whereClause;
            }
        #endregion
            /// <summary>
            /// Per-column caches, null until the matching property is first read, and discarded
            /// only when FlushData replaces the whole clause builder.
            /// </summary>
            private WhereParameter datetime;
            private WhereParameter iPAddress;
            private WhereParameter locationCode;
            private WhereParameter module;
            private WhereParameter userName;
            private WhereParameter userSecurity;
            private WhereParameter searchTerms;
            private WhereParameter searchType;
            /// <summary>
            /// Created by the TearOff property on first use and reused for the life of this clause
            /// builder.
            /// </summary>
            private WhereParameterTearOff tearOff;
            /// <summary>
            /// Entity whose Query receives every parameter this clause creates.
            /// </summary>
            private DataEntity entity;
        }
        /// <summary>
        /// Same caching scheme as WhereClause, for aggregate parameters; there is no provider test
        /// on this path, since aggregate parameters are built from the column name alone.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Keeps the entity so the nested tear-off can reach its Query through this private
            /// field.
            /// </summary>
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
            /// <summary>
            /// First read creates and registers through TearOff; later reads return the cached
            /// parameter without registering again.
            /// </summary>
            public AggregateParameter Datetime
            {
                get
                {
                    if (this.datetime == null)
                    {
                        this.datetime = TearOff.Datetime;
                    }

                    return this.datetime;
                }
            }
            public AggregateParameter IPAddress
            {
                get
                {
                    if (this.iPAddress == null)
                    {
                        this.iPAddress = TearOff.IPAddress;
                    }

                    return this.iPAddress;
                }
            }
            public AggregateParameter LocationCode
            {
                get
                {
                    if (this.locationCode == null)
                    {
                        this.locationCode = TearOff.LocationCode;
                    }

                    return this.locationCode;
                }
            }
            public AggregateParameter Module
            {
                get
                {
                    if (this.module == null)
                    {
                        this.module = TearOff.Module;
                    }

                    return this.module;
                }
            }
            public AggregateParameter UserName
            {
                get
                {
                    if (this.userName == null)
                    {
                        this.userName = TearOff.UserName;
                    }

                    return this.userName;
                }
            }
            public AggregateParameter UserSecurity
            {
                get
                {
                    if (this.userSecurity == null)
                    {
                        this.userSecurity = TearOff.UserSecurity;
                    }

                    return this.userSecurity;
                }
            }
            public AggregateParameter SearchTerms
            {
                get
                {
                    if (this.searchTerms == null)
                    {
                        this.searchTerms = TearOff.SearchTerms;
                    }

                    return this.searchTerms;
                }
            }
            public AggregateParameter SearchType
            {
                get
                {
                    if (this.searchType == null)
                    {
                        this.searchType = TearOff.SearchType;
                    }

                    return this.searchType;
                }
            }

            /// <summary>
            /// Lazily created tear-off; reading through it directly bypasses the per-column cache
            /// above and registers a new parameter each time.
            /// </summary>
            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if (this.tearOff == null)
                    {
                        this.tearOff = new AggregateParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }

            #region AggregateParameterTearOff Class
            /// <summary>
            /// Each read makes a new AggregateParameter for the column name and adds it to the
            /// entity's Query; nothing is cached at this level.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
                public AggregateParameter Datetime
                {
                    get
                    {

                        // Only the column name is passed, so aggregate parameters are the same
                        // whether the connection is OleDb or Oracle.
                        AggregateParameter param = new AggregateParameter(_UserSearch.ColumnNames.Datetime);
                        aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter IPAddress
                {
                    get
                    {

                        AggregateParameter param = new AggregateParameter(_UserSearch.ColumnNames.IPAddress);
                        aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter LocationCode
                {
                    get
                    {

                        AggregateParameter param = new AggregateParameter(_UserSearch.ColumnNames.LocationCode);
                        aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter Module
                {
                    get
                    {

                        AggregateParameter param = new AggregateParameter(_UserSearch.ColumnNames.Module);
                        aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter UserName
                {
                    get
                    {

                        AggregateParameter param = new AggregateParameter(_UserSearch.ColumnNames.UserName);
                        aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter UserSecurity
                {
                    get
                    {

                        // Built like the others from the column name; the precision and scale
                        // declared in the parameter tables are not attached here.
                        AggregateParameter param = new AggregateParameter(_UserSearch.ColumnNames.UserSecurity);
                        aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter SearchTerms
                {
                    get
                    {

                        AggregateParameter param = new AggregateParameter(_UserSearch.ColumnNames.SearchTerms);
                        aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter SearchType
                {
                    get
                    {

                        AggregateParameter param = new AggregateParameter(_UserSearch.ColumnNames.SearchType);
                        aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }

                /// <summary>
                /// Back reference used to reach aggregateClause.entity.Query on every read.
                /// </summary>
                private AggregateClause aggregateClause;
            }
            #endregion
            /// <summary>
            /// Per-column caches for the aggregate clause, null until first read and dropped with
            /// the clause on FlushData.
            /// </summary>
            private AggregateParameter datetime;
            private AggregateParameter iPAddress;
            private AggregateParameter locationCode;
            private AggregateParameter module;
            private AggregateParameter userName;
            private AggregateParameter userSecurity;
            private AggregateParameter searchTerms;
            private AggregateParameter searchType;
            private AggregateParameterTearOff tearOff;
            private DataEntity entity;
        }
        /// <summary>
        /// HAVING counterpart of WhereClause: lazily cached per-column parameters, created and
        /// registered through the tear-off on first read.
        /// </summary>
        public class HavingClause
        {
            /// <summary>
            /// Stores the entity the HAVING parameters are registered with.
            /// </summary>
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
            /// <summary>
            /// First read registers a HAVING parameter for US_DATETIME; later reads return the
            /// cached one.
            /// </summary>
            public HavingParameter Datetime
            {
                get
                {
                    if (this.datetime == null)
                    {
                        this.datetime = TearOff.Datetime;
                    }

                    return this.datetime;
                }
            }
            public HavingParameter IPAddress
            {
                get
                {
                    if (this.iPAddress == null)
                    {
                        this.iPAddress = TearOff.IPAddress;
                    }

                    return this.iPAddress;
                }
            }
            public HavingParameter LocationCode
            {
                get
                {
                    if (this.locationCode == null)
                    {
                        this.locationCode = TearOff.LocationCode;
                    }

                    return this.locationCode;
                }
            }
            public HavingParameter Module
            {
                get
                {
                    if (this.module == null)
                    {
                        this.module = TearOff.Module;
                    }

                    return this.module;
                }
            }
            public HavingParameter UserName
            {
                get
                {
                    if (this.userName == null)
                    {
                        this.userName = TearOff.UserName;
                    }

                    return this.userName;
                }
            }
            public HavingParameter UserSecurity
            {
                get
                {
                    if (this.userSecurity == null)
                    {
                        this.userSecurity = TearOff.UserSecurity;
                    }

                    return this.userSecurity;
                }
            }
            public HavingParameter SearchTerms
            {
                get
                {
                    if (this.searchTerms == null)
                    {
                        this.searchTerms = TearOff.SearchTerms;
                    }

                    return this.searchTerms;
                }
            }
            public HavingParameter SearchType
            {
                get
                {
                    if (this.searchType == null)
                    {
                        this.searchType = TearOff.SearchType;
                    }

                    return this.searchType;
                }
            }

            /// <summary>
            /// Lazily created tear-off; each of its property reads registers a new HAVING
            /// parameter.
            /// </summary>
            public HavingParameterTearOff TearOff
            {
                get
                {
                    if (this.tearOff == null)
                    {
                        this.tearOff = new HavingParameterTearOff(this);
                    }

                    return this.tearOff;
                }
            }

            #region HavingParameterTearOff Class
            /// <summary>
            /// Each read creates and registers a new HAVING parameter with no caching.
            /// </summary>
            public class HavingParameterTearOff
            {
                /// <summary>
                /// Holds the clause so each getter can reach havingClause.entity.Query.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
                public HavingParameter Datetime
                {
                    get
                    {

                        // Like the aggregate path, only the column name goes in; there is no
                        // provider branch.
                        HavingParameter param = new HavingParameter(_UserSearch.ColumnNames.Datetime);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }
                public HavingParameter IPAddress
                {
                    get
                    {

                        HavingParameter param = new HavingParameter(_UserSearch.ColumnNames.IPAddress);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }
                public HavingParameter LocationCode
                {
                    get
                    {

                        HavingParameter param = new HavingParameter(_UserSearch.ColumnNames.LocationCode);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }
                public HavingParameter Module
                {
                    get
                    {

                        HavingParameter param = new HavingParameter(_UserSearch.ColumnNames.Module);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }
                public HavingParameter UserName
                {
                    get
                    {

                        HavingParameter param = new HavingParameter(_UserSearch.ColumnNames.UserName);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }
                public HavingParameter UserSecurity
                {
                    get
                    {

                        HavingParameter param = new HavingParameter(_UserSearch.ColumnNames.UserSecurity);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }
                public HavingParameter SearchTerms
                {
                    get
                    {

                        HavingParameter param = new HavingParameter(_UserSearch.ColumnNames.SearchTerms);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }
                public HavingParameter SearchType
                {
                    get
                    {

                        HavingParameter param = new HavingParameter(_UserSearch.ColumnNames.SearchType);
                        havingClause.entity.Query.AddHavingParameter(param);

                        return param;
                    }
                }

                /// <summary>
                /// Back reference through which every getter reaches the entity's Query.
                /// </summary>
                private HavingClause havingClause;
            }
            #endregion
            /// <summary>
            /// Per-column caches for the HAVING clause, reset only by replacing the clause in
            /// FlushData.
            /// </summary>
            private HavingParameter datetime;
            private HavingParameter iPAddress;
            private HavingParameter locationCode;
            private HavingParameter module;
            private HavingParameter userName;
            private HavingParameter userSecurity;
            private HavingParameter searchTerms;
            private HavingParameter searchType;
            private HavingParameterTearOff tearOff;
            private DataEntity entity;
        }


        /// <summary>
        /// Property name to database column name. GetColumnDBName reads these by reflection, so
        /// each property name here must match the entity property and the Parameters property of
        /// the same column.
        /// </summary>
        public class ColumnNames
        {
            public static string Datetime { get { return "US_DATETIME"; } }
            public static string IPAddress { get { return "US_IP_ADDRESS"; } }
            public static string LocationCode { get { return "US_LOCATION"; } }
            public static string Module { get { return "US_MODULE"; } }
            /// <summary>
            /// Example of a mapping not derivable from the name: GetColumnDBName("UserName")
            /// returns US_OPER_NAME.
            /// </summary>
            public static string UserName { get { return "US_OPER_NAME"; } }
            public static string UserSecurity { get { return "US_OPER_SECURITY"; } }
            public static string SearchTerms { get { return "US_SEARCH_TERMS"; } }
            public static string SearchType { get { return "US_SEARCH_TYPE"; } }
        }

        /// <summary>
        /// Inverse of ColumnNames, keyed by database column name so GetColumnFriendlyName can turn
        /// a result column such as US_LOCATION into LocationCode; the two tables must stay mirror
        /// images.
        /// </summary>
        public class ColumnDBNames
        {
            public static string US_DATETIME { get { return "Datetime"; } }
            public static string US_IP_ADDRESS { get { return "IPAddress"; } }
            public static string US_LOCATION { get { return "LocationCode"; } }
            public static string US_MODULE { get { return "Module"; } }
            public static string US_OPER_NAME { get { return "UserName"; } }
            public static string US_OPER_SECURITY { get { return "UserSecurity"; } }
            public static string US_SEARCH_TERMS { get { return "SearchTerms"; } }
            public static string US_SEARCH_TYPE { get { return "SearchType"; } }
        }		
        /// <summary>
        /// OleDb parameter definitions per column. Each getter builds a new OleDbParameter, which
        /// lets one definition be added to several commands, since an ADO.NET parameter can belong
        /// to only one parameter collection. GetTable reads these properties by reflection to learn
        /// each column's type, size, precision and scale, so their names must match ColumnNames.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Datetime
            {
                get
                {
                    // No size is given, so GetTable reports size 0 for this column; DBTimeStamp
                    // surfaces as DbType.DateTime.
                    return new OleDbParameter("@US_DATETIME", OleDbType.DBTimeStamp);
                }
            }
            public static OleDbParameter IPAddress
            {
                get
                {
                    // VarWChar surfaces in GetTable as DbType String with size 36.
                    return new OleDbParameter("@US_IP_ADDRESS", OleDbType.VarWChar, 36);
                }
            }
            public static OleDbParameter LocationCode
            {
                get
                {
                    return new OleDbParameter("@US_LOCATION", OleDbType.VarWChar, 20);
                }
            }
            public static OleDbParameter Module
            {
                get
                {
                    return new OleDbParameter("@US_MODULE", OleDbType.VarWChar, 20);
                }
            }
            public static OleDbParameter UserName
            {
                get
                {
                    return new OleDbParameter("@US_OPER_NAME", OleDbType.VarWChar, 25);
                }
            }
            public static OleDbParameter UserSecurity
            {
                get
                {
                    // Size 0 with precision 3 and scale 0 describes a whole number of at most
                    // three digits.
                    OleDbParameter param = new OleDbParameter("@US_OPER_SECURITY", OleDbType.Decimal, 0);
                    param.Precision = 3;
                    param.Scale = 0;
                    return param;
                }
            }
            public static OleDbParameter SearchTerms
            {
                get
                {
                    // Largest declared size among the text parameters; GetTable reports 245 for
                    // SearchTerms.
                    return new OleDbParameter("@US_SEARCH_TERMS", OleDbType.VarWChar, 245);
                }
            }
            public static OleDbParameter SearchType
            {
                get
                {
                    return new OleDbParameter("@US_SEARCH_TYPE", OleDbType.VarWChar, 80);
                }
            }
        }
            
        /// <summary>
        /// Oracle counterparts of Parameters with the same names and sizes, used by the Oracle
        /// commands and by WhereParameterTearOff when the connection string carries CONNECT_DATA=.
        /// GetTable never reads these.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Datetime
            {
                get
                {
                    // Bound as Oracle DATE, which holds date and time to the second.
                    return new OracleParameter("@US_DATETIME", OracleDbType.Date);
                }
            }
            public static OracleParameter IPAddress
            {
                get
                {
                    // NVarchar2 with size 36, mirroring the OleDb VarWChar definition.
                    return new OracleParameter("@US_IP_ADDRESS", OracleDbType.NVarchar2, 36);
                }
            }
            public static OracleParameter LocationCode
            {
                get
                {
                    return new OracleParameter("@US_LOCATION", OracleDbType.NVarchar2, 20);
                }
            }
            public static OracleParameter Module
            {
                get
                {
                    return new OracleParameter("@US_MODULE", OracleDbType.NVarchar2, 20);
                }
            }
            public static OracleParameter UserName
            {
                get
                {
                    return new OracleParameter("@US_OPER_NAME", OracleDbType.NVarchar2, 25);
                }
            }
            public static OracleParameter UserSecurity
            {
                get
                {
                    // Same precision 3 and scale 0 as the OleDb definition, keeping both providers
                    // to three-digit whole numbers.
                    OracleParameter param = new OracleParameter("@US_OPER_SECURITY", OracleDbType.Decimal, 0);
                    param.Precision = 3;
                    param.Scale = 0;
                    return param;
                }
            }
            public static OracleParameter SearchTerms
            {
                get
                {
                    return new OracleParameter("@US_SEARCH_TERMS", OracleDbType.NVarchar2, 245);
                }
            }
            public static OracleParameter SearchType
            {
                get
                {
                    return new OracleParameter("@US_SEARCH_TYPE", OracleDbType.NVarchar2, 80);
                }
            }
        }		
		/// <summary>
		/// Static description of how coded columns are resolved; only LocationCode has an entry, so
		/// GetCodeColumn returns an empty dictionary for every other column.
		/// </summary>
		public class _UserSearchCodes
		{
			 /// <summary>
			 /// Returns a new dictionary on each read. Db picks the connection, TableDb, ColumnDb
			 /// and ColumnDescDb name the lookup table with its code and description columns, and
			 /// Table, Column and ColumnDesc give the friendly names of the same.
			 /// </summary>
			 public static Dictionary<string, string> LocationCode { get { return new Dictionary<string, string>{{"Db", "LOCAL"},{"Table", "LibraryLocations"},{"Column", "Code"},{"ColumnDesc", "Name"},{"TableDb", "LIB_LOCATIONS"},{"ColumnDb", "LL_CODE"},{"ColumnDescDb", "LL_NAME"}};} }
		}
		
		/// <summary>
		/// Loads the actual code-to-description pairs. GetCodeColumnData creates it by reflection
		/// through the four-string constructor and then reads a property named after the column, so
		/// both that constructor signature and the property names must stay.
		/// </summary>
		public class _UserSearchCodeValues : DataEntityCodes
		{
			/// <summary>
			/// Leaves the four connection strings at whatever the base class holds by default.
			/// </summary>
			public _UserSearchCodeValues()
			{
				db = string.Empty;
			}
			
			/// <summary>
			/// Stores the four connection strings; LocationCode passes the Db key LOCAL to
			/// GetConnectString, so connectionStringLOCAL is the one that matters for it.
			/// </summary>
			public _UserSearchCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}
			
			/// <summary>
			/// Loaded once per instance: the first read queries LIB_LOCATIONS for LL_CODE and
			/// LL_NAME through _UserSearch_CodesLookup, and later reads return the cached
			/// dictionary. Because GetCodeColumnData builds a new instance on each call, that cache
			/// does not outlive one call.
			/// </summary>
			public Dictionary<object, object> LocationCode
			{
				get 
				{ 
					if(locationCodeValues == null)
					{
						// The lookup is built for the TableDb value, LIB_LOCATIONS.
						_UserSearch_CodesLookup lookups = new _UserSearch_CodesLookup(_UserSearchCodes.LocationCode["TableDb"]);
						// Code column LL_CODE becomes the key and LL_NAME the value of each entry.
						locationCodeValues = lookups.GetLookup(GetConnectString(_UserSearchCodes.LocationCode["Db"]), _UserSearchCodes.LocationCode["ColumnDb"], _UserSearchCodes.LocationCode["ColumnDescDb"]);
					}	
					
					return locationCodeValues;
				}
			}
			
			/// <summary>
			/// Null until the first read of LocationCode on this instance.
			/// </summary>
			private Dictionary<object, object> locationCodeValues;
			
			private string db = string.Empty;
		}

        #endregion

		#region DataEntityFunctions

		
		/// <summary>
		/// Builds a column schema from the OleDb parameter definitions without touching the
		/// database. Each Parameters property name becomes the friendly name, GetColumnDBName
		/// supplies the database column, and type, size, precision and scale come from the
		/// parameter. Code metadata is included but the values stay empty. Example: IPAddress
		/// yields column US_IP_ADDRESS, type String, size 36.
		/// </summary>
		public Table GetTable()
        {
            List<Column> columns = new List<Column>();

            // GetProperties with no flags returns public instance and static members, which is
            // what reaches these static getters on the nested type.
            PropertyInfo[] parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    string propName = parameters[i].Name;

                    string dbColumnName = this.GetColumnDBName(propName);

                    // Invoking a static getter with a null target builds a new parameter just to
                    // read its metadata.
                    OleDbParameter param = (OleDbParameter)parameters[i].GetValue(null, null);
                    string columnType = param.DbType.ToString();
                    int columnSize = param.Size;
                    int columnPrecision = param.Precision;
                    int columnScale = param.Scale;

                    // Non-empty only for LocationCode, whose dictionary describes the
                    // LIB_LOCATIONS lookup.
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // An empty CodeValues keeps the column shape the same as GetTableAndCodeValues
                    // without querying any lookup table.
                    CodeValues cv = new CodeValues();

                    Column col = new Column(dbColumnName, propName, columnType, columnSize, columnPrecision, columnScale, codes, cv);
                    columns.Add(col);
                }
            }

            // These names repeat the constructor's Table and DatabaseValue settings, so a rename
            // must change both places.
            Table table = new Table("UserSearch", "USER_SEARCH", TalratixDatabase.LOCAL.ToString(), true, columns);
            return table;
        }

        /// <summary>
        /// Same walk as GetTable, but each column also gets its code values from the database
        /// through GetCodeColumnData; with the current code tables that means one lookup query
        /// against LIB_LOCATIONS, for LocationCode.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            PropertyInfo[] parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    string propName = parameters[i].Name;

                    string dbColumnName = this.GetColumnDBName(propName);

                    OleDbParameter param = (OleDbParameter)parameters[i].GetValue(null, null);
                    string columnType = param.DbType.ToString();
                    int columnSize = param.Size;
                    int columnPrecision = param.Precision;
                    int columnScale = param.Scale;

                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // For uncoded columns this returns an empty CodeValues without creating any
                    // lookup object.
                    CodeValues cv = this.GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(dbColumnName, propName, columnType, columnSize, columnPrecision, columnScale, codes, cv);
                    columns.Add(col);
                }
            }

            // Same hard-coded names as GetTable; the two must stay in step.
            Table table = new Table("UserSearch", "USER_SEARCH", TalratixDatabase.LOCAL.ToString(), true, columns);
            return table;
        }

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is on and the column has code metadata.
        /// Otherwise it builds a _UserSearchCodeValues with the four connection strings, reads its
        /// property named after the column, and adds the resulting dictionary under the column name
        /// only when it has entries.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues cv = new CodeValues();
            if (this.CodeColumns && codes.Count > 0)
            {
                Type userSearchType = typeof(_UserSearch);
                // The nested type is found by name, so renaming _UserSearchCodeValues breaks this
                // at run time, not at compile time.
                Type codeValuesType = userSearchType.GetNestedType("_UserSearchCodeValues");
                object[] constructorArgs = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] constructorArgTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // A new instance per call means each coded column triggers a fresh lookup query.
                Object codeValInstance = codeValuesType.GetConstructor(constructorArgTypes).Invoke(constructorArgs);
                // Precondition: any column with an entry in _UserSearchCodes needs a property of
                // the same name here, otherwise GetProperty returns null and the next line throws.
                PropertyInfo codeVal = typeof(_UserSearchCodeValues).GetProperty(colName);
                Dictionary<object, object> codeDictionary = (Dictionary<object, object>)codeVal.GetValue(codeValInstance, null);
                // An empty lookup result leaves cv empty, which SetCodeColumns reads as a column
                // with no codes.
                if (codeDictionary.Count > 0)
                {
                    cv.Add(colName, codeDictionary);
                }
            }

            return cv;
        }

		/// <summary>
		/// Post-processes a loaded DataTable in two passes. First it renames columns from database
		/// names to property names; then, when codes are enabled and requested, it appends a Desc
		/// column for each coded column whose codes are not all identity pairs and fills it row by
		/// row. The return value is the row count, whether or not any codes were applied.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string friendlyColName = string.Empty;
			for(int colIndex = 0; colIndex < this.DataTable.Columns.Count; colIndex++)
			{
				// Columns without a ColumnDBNames entry, including ones already renamed, get an
				// empty name back and are left as they are.
				friendlyColName = this.GetColumnFriendlyName(this.DataTable.Columns[colIndex].ColumnName);
				if(!string.IsNullOrEmpty(friendlyColName))
				{
					this.DataTable.Columns[colIndex].ColumnName = friendlyColName;
				}
			}
			
			if(this.CodeColumns)
			{
				if(addCodes)
				{
					// A caller can pass a Table from an earlier GetTableAndCodeValues to avoid
					// reloading the lookups; null triggers a fresh load.
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}						
					
					List<CodeValues> cvs = new List<CodeValues>();
					for(int colIndex = 0; colIndex < seletedTable.Columns.Count; colIndex++)
					{
						Column col = seletedTable.Columns[colIndex];
						bool addCol = false;
						// A column qualifies only if it has codes and the DataTable holds it under
						// its friendly name, which is why the rename pass has to run first.
						if(col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[colIndex].FriendlyName))
						{
							addCol = false;
							// If every code maps to itself, for example A to A and B to B, a
							// description column would only repeat the code, so none is added.
							foreach(KeyValuePair<string, string> kvp in col.CodeValues.Codes)
							{
								if(!kvp.Key.Equals(kvp.Value))
								{
									addCol = true; 
									break;
								}
							}
							if(addCol)
							{
								// Example: LocationCode gets a LocationCodeDesc string column, and
								// its codes are stored under that Desc name so the row pass can
								// find them by column name.
								DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dc);
								CodeValues cv = new CodeValues();
								cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								cvs.Add(cv);
							}
						}
					}
					if(cvs.Count > 0)
					{
						string colName = string.Empty;
						string colDesc = string.Empty;
						string refValue = string.Empty;

						// Visits every cell of every column whose name ends in Desc; such columns
						// with no matching entry in cvs are skipped.
						for(int rowIndex = 0; rowIndex < this.DataTable.Rows.Count; rowIndex++)
						{
							DataRow row = this.DataTable.Rows[rowIndex];
							for(int colIndex = 0; colIndex < this.DataTable.Columns.Count; colIndex++)
							{
								colDesc = this.DataTable.Columns[colIndex].ColumnName;
								if(colDesc.EndsWith("Desc"))
								{
									// Case-insensitive match, done with ToUpper on both sides.
									CodeValues cv = cvs.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if(cv != null)
									{
										// Drops the four characters of Desc to get the source
										// column: LocationCodeDesc becomes LocationCode.
										colName = colDesc.Remove(colDesc.Length - 4);
										try
										{											
											// Example: a row whose LocationCode is MAIN gets
											// LocationCodeDesc set to the description stored for
											// MAIN.
											refValue = (string)row[colName];
											row[colDesc] = cv.Codes[refValue];										
										}
										catch
										{
											// Any failure, such as a DBNull code that cannot be
											// cast to string or a lookup that throws for an
											// unknown code, falls back to copying the raw code
											// into the description column.
											row[colDesc] = row[colName];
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

		
		#region Update Methods
		/// <summary>
		/// OleDb binds ? markers by position, so the eight parameters must be added in the same
		/// order as the column list. Each uses the Current row version, so the adapter sends the
		/// row's new values.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command = new OleDbCommand();
			
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Insert Into " + this.Table);
			// Column order here fixes the order of the Parameters.Add calls below.
			builder.AppendLine("(US_DATETIME, US_IP_ADDRESS, US_LOCATION, US_MODULE, US_OPER_NAME, US_OPER_SECURITY, US_SEARCH_TERMS, US_SEARCH_TYPE)");
			builder.AppendLine("Values");
			builder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");
			
			command.CommandText = builder.ToString();
			
			OleDbParameter workParam = null;
			
			// A new parameter from the Parameters getter is required for each Add, since one
			// parameter object cannot sit in two commands' collections.
			workParam = command.Parameters.Add(_UserSearch.Parameters.Datetime);
			workParam.SourceColumn = _UserSearch.ColumnNames.Datetime;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.IPAddress);
			workParam.SourceColumn = _UserSearch.ColumnNames.IPAddress;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.LocationCode);
			workParam.SourceColumn = _UserSearch.ColumnNames.LocationCode;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.Module);
			workParam.SourceColumn = _UserSearch.ColumnNames.Module;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.UserName);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserName;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.UserSecurity);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserSecurity;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.SearchTerms);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchTerms;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.SearchType);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchType;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			return command;
		}
		
		/// <summary>
		/// Sixteen positional markers: the first eight set new values from the Current version, and
		/// the last eight identify the row by the Original version of every column, since the
		/// statement names no key column.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand command = new OleDbCommand();
			
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Update " + this.Table);
			builder.AppendLine("Set ");
			builder.AppendLine("US_DATETIME = ?,");
			builder.AppendLine("US_IP_ADDRESS = ?,");
			builder.AppendLine("US_LOCATION = ?,");
			builder.AppendLine("US_MODULE = ?,");
			builder.AppendLine("US_OPER_NAME = ?,");
			builder.AppendLine("US_OPER_SECURITY = ?,");
			builder.AppendLine("US_SEARCH_TERMS = ?,");
			builder.AppendLine("US_SEARCH_TYPE = ?");
			// The WHERE half repeats every column in the same order as the SET half, which the
			// second block of parameters below follows.
			builder.AppendLine("Where");
			builder.AppendLine("US_DATETIME = ? and");
			builder.AppendLine("US_IP_ADDRESS = ? and");
			builder.AppendLine("US_LOCATION = ? and");
			builder.AppendLine("US_MODULE = ? and");
			builder.AppendLine("US_OPER_NAME = ? and");
			builder.AppendLine("US_OPER_SECURITY = ? and");
			builder.AppendLine("US_SEARCH_TERMS = ? and");
			builder.AppendLine("US_SEARCH_TYPE = ?");
			
			command.CommandText = builder.ToString();
			
			OleDbParameter workParam = null;
			
			// First block, Current values, feeding the SET markers one to eight.
			workParam = command.Parameters.Add(_UserSearch.Parameters.Datetime);
			workParam.SourceColumn = _UserSearch.ColumnNames.Datetime;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.IPAddress);
			workParam.SourceColumn = _UserSearch.ColumnNames.IPAddress;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.LocationCode);
			workParam.SourceColumn = _UserSearch.ColumnNames.LocationCode;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.Module);
			workParam.SourceColumn = _UserSearch.ColumnNames.Module;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.UserName);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserName;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.UserSecurity);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserSecurity;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.SearchTerms);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchTerms;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.SearchType);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchType;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			// Second block starts the WHERE half; reordering either block would pair values with
			// the wrong columns.
			workParam = command.Parameters.Add(_UserSearch.Parameters.Datetime);
			workParam.SourceColumn = _UserSearch.ColumnNames.Datetime;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.IPAddress);
			workParam.SourceColumn = _UserSearch.ColumnNames.IPAddress;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.LocationCode);
			workParam.SourceColumn = _UserSearch.ColumnNames.LocationCode;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.Module);
			workParam.SourceColumn = _UserSearch.ColumnNames.Module;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.UserName);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserName;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.UserSecurity);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserSecurity;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.SearchTerms);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchTerms;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.SearchType);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchType;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			return command;
		}
		
		/// <summary>
		/// Matches the row on all eight columns using Original values only, as a deleted row has no
		/// Current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand command = new OleDbCommand();
			
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Delete From " + this.Table);
			builder.AppendLine("Where");
			builder.AppendLine("US_DATETIME = ? and");
			builder.AppendLine("US_IP_ADDRESS = ? and");
			builder.AppendLine("US_LOCATION = ? and");
			builder.AppendLine("US_MODULE = ? and");
			builder.AppendLine("US_OPER_NAME = ? and");
			builder.AppendLine("US_OPER_SECURITY = ? and");
			builder.AppendLine("US_SEARCH_TERMS = ? and");
			builder.AppendLine("US_SEARCH_TYPE = ?");
			
			command.CommandText = builder.ToString();
			
			OleDbParameter workParam = null;
			
			// Order follows the WHERE list exactly, because these ? markers are positional.
			workParam = command.Parameters.Add(_UserSearch.Parameters.Datetime);
			workParam.SourceColumn = _UserSearch.ColumnNames.Datetime;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.IPAddress);
			workParam.SourceColumn = _UserSearch.ColumnNames.IPAddress;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.LocationCode);
			workParam.SourceColumn = _UserSearch.ColumnNames.LocationCode;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.Module);
			workParam.SourceColumn = _UserSearch.ColumnNames.Module;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.UserName);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserName;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.UserSecurity);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserSecurity;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.SearchTerms);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchTerms;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.Parameters.SearchType);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchType;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			return command;
		}
		#endregion


		#region Oracle Update Methods
		/// <summary>
		/// Oracle version of the insert; ODP.NET binds the :1 to :8 markers by position by default,
		/// so the add order again has to follow the column list.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Insert Into " + this.Table);
			builder.AppendLine("(US_DATETIME, US_IP_ADDRESS, US_LOCATION, US_MODULE, US_OPER_NAME, US_OPER_SECURITY, US_SEARCH_TERMS, US_SEARCH_TYPE)");
			builder.AppendLine("Values");
			builder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");
			
			command.CommandText = builder.ToString();
			
			OracleParameter workParam = null;

			// ParametersOracle supplies the Oracle types, while SourceColumn still uses the shared
			// ColumnNames values.
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.Datetime);
			workParam.SourceColumn = _UserSearch.ColumnNames.Datetime;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.IPAddress);
			workParam.SourceColumn = _UserSearch.ColumnNames.IPAddress;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.LocationCode);
			workParam.SourceColumn = _UserSearch.ColumnNames.LocationCode;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.Module);
			workParam.SourceColumn = _UserSearch.ColumnNames.Module;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.UserName);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserName;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.UserSecurity);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserSecurity;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.SearchTerms);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchTerms;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.SearchType);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchType;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			return command;
		}
		
		/// <summary>
		/// Oracle update with sixteen numbered markers: :1 to :8 take Current values for SET, :9 to
		/// :16 take Original values for WHERE.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Update " + this.Table);
			builder.AppendLine("Set ");
			builder.AppendLine("US_DATETIME = :1,");
			builder.AppendLine("US_IP_ADDRESS = :2,");
			builder.AppendLine("US_LOCATION = :3,");
			builder.AppendLine("US_MODULE = :4,");
			builder.AppendLine("US_OPER_NAME = :5,");
			builder.AppendLine("US_OPER_SECURITY = :6,");
			builder.AppendLine("US_SEARCH_TERMS = :7,");
			builder.AppendLine("US_SEARCH_TYPE = :8");
			builder.AppendLine("Where");
			builder.AppendLine("US_DATETIME = :9 and");
			builder.AppendLine("US_IP_ADDRESS = :10 and");
			builder.AppendLine("US_LOCATION = :11 and");
			builder.AppendLine("US_MODULE = :12 and");
			builder.AppendLine("US_OPER_NAME = :13 and");
			builder.AppendLine("US_OPER_SECURITY = :14 and");
			builder.AppendLine("US_SEARCH_TERMS = :15 and");
			builder.AppendLine("US_SEARCH_TYPE = :16");
			
			command.CommandText = builder.ToString();
			
			OracleParameter workParam = null;

			// Current block for markers :1 through :8.
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.Datetime);
			workParam.SourceColumn = _UserSearch.ColumnNames.Datetime;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.IPAddress);
			workParam.SourceColumn = _UserSearch.ColumnNames.IPAddress;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.LocationCode);
			workParam.SourceColumn = _UserSearch.ColumnNames.LocationCode;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.Module);
			workParam.SourceColumn = _UserSearch.ColumnNames.Module;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.UserName);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserName;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.UserSecurity);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserSecurity;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.SearchTerms);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchTerms;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.SearchType);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchType;
			workParam.SourceVersion = System.Data.DataRowVersion.Current;
			
			// Original block for markers :9 through :16, in the same column order as the WHERE
			// text.
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.Datetime);
			workParam.SourceColumn = _UserSearch.ColumnNames.Datetime;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.IPAddress);
			workParam.SourceColumn = _UserSearch.ColumnNames.IPAddress;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.LocationCode);
			workParam.SourceColumn = _UserSearch.ColumnNames.LocationCode;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.Module);
			workParam.SourceColumn = _UserSearch.ColumnNames.Module;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.UserName);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserName;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.UserSecurity);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserSecurity;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.SearchTerms);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchTerms;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.SearchType);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchType;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			return command;
		}
		
		/// <summary>
		/// Oracle delete matching on the Original value of all eight columns through :1 to :8.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Delete From " + this.Table);
			builder.AppendLine("Where");
			builder.AppendLine("US_DATETIME = :1 and");
			builder.AppendLine("US_IP_ADDRESS = :2 and");
			builder.AppendLine("US_LOCATION = :3 and");
			builder.AppendLine("US_MODULE = :4 and");
			builder.AppendLine("US_OPER_NAME = :5 and");
			builder.AppendLine("US_OPER_SECURITY = :6 and");
			builder.AppendLine("US_SEARCH_TERMS = :7 and");
			builder.AppendLine("US_SEARCH_TYPE = :8");
			
			command.CommandText = builder.ToString();
			
			OracleParameter workParam = null;
			

			// Added in WHERE order, since the markers are bound by position.
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.Datetime);
			workParam.SourceColumn = _UserSearch.ColumnNames.Datetime;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.IPAddress);
			workParam.SourceColumn = _UserSearch.ColumnNames.IPAddress;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.LocationCode);
			workParam.SourceColumn = _UserSearch.ColumnNames.LocationCode;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.Module);
			workParam.SourceColumn = _UserSearch.ColumnNames.Module;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.UserName);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserName;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.UserSecurity);
			workParam.SourceColumn = _UserSearch.ColumnNames.UserSecurity;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.SearchTerms);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchTerms;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			workParam = command.Parameters.Add(_UserSearch.ParametersOracle.SearchType);
			workParam.SourceColumn = _UserSearch.ColumnNames.SearchType;
			workParam.SourceVersion = System.Data.DataRowVersion.Original;
			
			return command;
		}												
		#endregion
		
		#region Public Methods
		
		/// <summary>
		/// Turns a database column name into the property name by reading the ColumnDBNames
		/// property of that name; an unknown name, or one that is already a property name such as
		/// LocationCode, gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo propInfo = typeof(_UserSearch.ColumnDBNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			
			return (string)propInfo.GetValue(null, null);
		}
		
		/// <summary>
		/// Reverse lookup through ColumnNames: GetColumnDBName("SearchType") gives US_SEARCH_TYPE.
		/// GetProperty is case-sensitive, so searchtype gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo propInfo = typeof(_UserSearch.ColumnNames).GetProperty(colName);
			if(propInfo == null)
			{
				return string.Empty;
			}
			
			return (string)propInfo.GetValue(null, null);
		} 
		
		/// <summary>
		/// Returns the code metadata for a property name, or an empty dictionary when codes are off
		/// or the column has none; callers test Count rather than null.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> dict = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo propInfo = typeof(_UserSearch._UserSearchCodes).GetProperty(colName);
                if (propInfo != null)
                {
                    // The getter builds a new dictionary, so callers may change it without
                    // affecting later lookups.
                    dict = (Dictionary<string, string>)propInfo.GetValue(null, null);
                }
            }
			return dict;
		}

                
        /// <summary>
        /// Clears the three clause builders before the base flush, so the next Where, Aggregate or
        /// Having read builds new builders with empty caches whose first reads register parameters
        /// again.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
            base.FlushData();
        }
		#endregion

        /// <summary>
        /// Backing fields for the lazily built clause builders; null until first read and again
        /// after FlushData.
        /// </summary>
        private _UserSearch.WhereClause whereClause;
        private _UserSearch.AggregateClause aggregateClause;
        private _UserSearch.HavingClause havingClause;
    }
}
