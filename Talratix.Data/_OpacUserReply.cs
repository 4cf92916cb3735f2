/*
 * Maps the OPACUSERREPLY table in the LOCAL database to a typed entity built on DataEntity. Column
 * properties read and write row values by their DB column names, and the nested Where, Aggregate
 * and Having clause objects create query parameters and register them on the entity's Query.
 * Insert, update and delete commands are built twice: once for OleDb with positional ? markers and
 * once for Oracle with numbered :n markers, and each parameter is tied to a DataRow column through
 * SourceColumn and SourceVersion. Reflection over the nested ColumnNames, ColumnDBNames,
 * Parameters and code classes converts property names to DB names and back, and builds column
 * metadata. SetCodeColumns uses that metadata to give a loaded DataTable friendly column names and
 * to add description columns for location codes.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'OPAC_UserReply' table
	/// Source Table Date: OPACUSERREPLY
	/// </summary>
	public abstract class _OpacUserReply : DataEntity
	{
		/// <summary>
		/// Ties the entity to OPACUSERREPLY as a table rather than a view, points it at the LOCAL
		/// database and enables code-column handling. GetCodeColumn, GetCodeColumnData and
		/// SetCodeColumns do no code work while CodeColumns is false.
		/// </summary>
		public _OpacUserReply()
		{
            base.Table = "OPACUSERREPLY";
			base.IsView = false;

            base.DatabaseValue = TalratixDatabase.LOCAL; /* Default Value */
            
            base.CodeColumns = true; /* Default Value */
		}
		
		#region Columns Struct

		#region BorrowerBarcode
		/// <summary>
		/// Each column property forwards to the DataEntity getter and setter, keyed by the DB name
		/// from ColumnNames, so BorrowerBarcode reads and writes OUCR_BORROWER. Storage, conversion
		/// and null handling are left to the base class.
		/// </summary>
		public string BorrowerBarcode
		{
			get { return base.GetString(ColumnNames.BorrowerBarcode); }
			set { base.SetString(ColumnNames.BorrowerBarcode, value); }
		}
		#endregion
				
		#region Date
		/// <summary>
		/// Typed as DateTime? so callers can read and assign null for OUCR_DATE. Conversion from
		/// the stored value happens in DataEntity.GetDateTime.
		/// </summary>
		public DateTime? Date
		{
			get { return base.GetDateTime(ColumnNames.Date); }
			set { base.SetDateTime(ColumnNames.Date, value); }
		}
		#endregion
				
		#region LibraryDate
		/// <summary>
		/// Backed by OUCR_LIBDATE, which uses the same date typing as Date in both parameter sets.
		/// </summary>
		public DateTime? LibraryDate
		{
			get { return base.GetDateTime(ColumnNames.LibraryDate); }
			set { base.SetDateTime(ColumnNames.LibraryDate, value); }
		}
		#endregion
				
		#region LibraryResponse
		/// <summary>
		/// Backed by OUCR_LIBRESPONSE, which the parameter classes bind as long text (LongVarWChar
		/// or Long) with no size limit set.
		/// </summary>
		public string LibraryResponse
		{
			get { return base.GetString(ColumnNames.LibraryResponse); }
			set { base.SetString(ColumnNames.LibraryResponse, value); }
		}
		#endregion
				
		#region LocationCode
		/// <summary>
		/// Backed by OUCR_LOCATION, the only column listed in _OpacUserReplyCodes. SetCodeColumns
		/// can therefore add a LocationCodeDesc column that holds the matching location name.
		/// </summary>
		public string LocationCode
		{
			get { return base.GetString(ColumnNames.LocationCode); }
			set { base.SetString(ColumnNames.LocationCode, value); }
		}
		#endregion
				
		#region CommentId
		/// <summary>
		/// Backed by OUCR_NO, the column that every generated update and delete filters on, so it
		/// acts as the row key for writes. If it is changed on a loaded row, the update still finds
		/// that row through the Original-version parameter.
		/// </summary>
		public int? CommentId
		{
			get { return base.GetInt(ColumnNames.CommentId); }
			set { base.SetInt(ColumnNames.CommentId, value); }
		}
		#endregion
				
		#region User
		/// <summary>
		/// Backed by OUCR_OPER, bound with a length of 25 in both the OleDb and the Oracle
		/// parameter sets.
		/// </summary>
		public string User
		{
			get { return base.GetString(ColumnNames.User); }
			set { base.SetString(ColumnNames.User, value); }
		}
		#endregion
				
		#region Response
		/// <summary>
		/// Backed by OUCR_RESPONSE, bound with a length of 1 in both parameter sets.
		/// </summary>
		public string Response
		{
			get { return base.GetString(ColumnNames.Response); }
			set { base.SetString(ColumnNames.Response, value); }
		}
		#endregion
				
		#region Type
		/// <summary>
		/// Backed by OUCR_TYPE, also bound with a length of 1 in both parameter sets.
		/// </summary>
		public string Type
		{
			get { return base.GetString(ColumnNames.Type); }
			set { base.SetString(ColumnNames.Type, value); }
		}		
		#endregion
						
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Holds the filter parameters for one entity. Each column property builds its parameter on
		/// first read through TearOff and caches it, so repeated reads of Where.Date return one
		/// registered parameter. TearOff itself builds a new parameter on every read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The entity whose ConnectionString selects the provider-specific parameter template
			/// and whose Query receives every parameter created through this clause.
			/// </summary>
			private DataEntity entity;

            #region WhereParameter TearOff's
            /// <summary>
            /// Factory for where-parameters. Every property read builds a new WhereParameter and
            /// adds it to the entity's Query before returning it. Two reads therefore add two
            /// conditions on the same column, for example a lower and an upper bound on Date.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause clause)
                {
                    this.whereClause = clause;
                }

                public WhereParameter BorrowerBarcode
                {
                    get
                    {
                        WhereParameter _param = null;
				        
                        // A connection string that contains "CONNECT_DATA=" selects the
                        // OracleParameter template; any other string selects the OleDbParameter
                        // template. The column name passed is the same in both branches.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.BorrowerBarcode, _OpacUserReply.ParametersOracle.BorrowerBarcode);
                        }
                        else
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.BorrowerBarcode, _OpacUserReply.Parameters.BorrowerBarcode);
                        }

                        // Registration happens inside the getter, so just reading this property
                        // changes the query, even if the returned parameter is never given a
                        // value.
                        whereClause.entity.Query.AddWhereParameter(_param);

                        return _param;
                    }
                }

                /// <summary>
                /// Same provider switch as BorrowerBarcode. The template is OracleDbType.Date on
                /// Oracle and OleDbType.DBTimeStamp otherwise.
                /// </summary>
                public WhereParameter Date
                {
                    get
                    {
                        WhereParameter _param = null;
				        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.Date, _OpacUserReply.ParametersOracle.Date);
                        }
                        else
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.Date, _OpacUserReply.Parameters.Date);
                        }

                        whereClause.entity.Query.AddWhereParameter(_param);

                        return _param;
                    }
                }

                /// <summary>
                /// Builds a condition on OUCR_LIBDATE with the same date templates as Date,
                /// registered on every read.
                /// </summary>
                public WhereParameter LibraryDate
                {
                    get
                    {
                        WhereParameter _param = null;
				        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.LibraryDate, _OpacUserReply.ParametersOracle.LibraryDate);
                        }
                        else
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.LibraryDate, _OpacUserReply.Parameters.LibraryDate);
                        }

                        whereClause.entity.Query.AddWhereParameter(_param);

                        return _param;
                    }
                }

                /// <summary>
                /// Builds a condition on OUCR_LIBRESPONSE, using the long text templates (Long on
                /// Oracle, LongVarWChar on OleDb).
                /// </summary>
                public WhereParameter LibraryResponse
                {
                    get
                    {
                        WhereParameter _param = null;
				        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.LibraryResponse, _OpacUserReply.ParametersOracle.LibraryResponse);
                        }
                        else
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.LibraryResponse, _OpacUserReply.Parameters.LibraryResponse);
                        }

                        whereClause.entity.Query.AddWhereParameter(_param);

                        return _param;
                    }
                }

                /// <summary>
                /// Builds a condition on OUCR_LOCATION with 20-character templates in both
                /// providers.
                /// </summary>
                public WhereParameter LocationCode
                {
                    get
                    {
                        WhereParameter _param = null;
				        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.LocationCode, _OpacUserReply.ParametersOracle.LocationCode);
                        }
                        else
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.LocationCode, _OpacUserReply.Parameters.LocationCode);
                        }

                        whereClause.entity.Query.AddWhereParameter(_param);

                        return _param;
                    }
                }

                /// <summary>
                /// Builds a condition on OUCR_NO with the Int32 or Integer template, depending on
                /// the connection string.
                /// </summary>
                public WhereParameter CommentId
                {
                    get
                    {
                        WhereParameter _param = null;
				        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.CommentId, _OpacUserReply.ParametersOracle.CommentId);
                        }
                        else
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.CommentId, _OpacUserReply.Parameters.CommentId);
                        }

                        whereClause.entity.Query.AddWhereParameter(_param);

                        return _param;
                    }
                }

                /// <summary>
                /// Builds a condition on OUCR_OPER with 25-character templates in both providers.
                /// </summary>
                public WhereParameter User
                {
                    get
                    {
                        WhereParameter _param = null;
				        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.User, _OpacUserReply.ParametersOracle.User);
                        }
                        else
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.User, _OpacUserReply.Parameters.User);
                        }

                        whereClause.entity.Query.AddWhereParameter(_param);

                        return _param;
                    }
                }

                /// <summary>
                /// Builds a condition on OUCR_RESPONSE with one-character templates in both
                /// providers.
                /// </summary>
                public WhereParameter Response
                {
                    get
                    {
                        WhereParameter _param = null;
				        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.Response, _OpacUserReply.ParametersOracle.Response);
                        }
                        else
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.Response, _OpacUserReply.Parameters.Response);
                        }

                        whereClause.entity.Query.AddWhereParameter(_param);

                        return _param;
                    }
                }

                /// <summary>
                /// Builds a condition on OUCR_TYPE with one-character templates in both providers.
                /// </summary>
                public WhereParameter Type
                {
                    get
                    {
                        WhereParameter _param = null;
				        
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.Type, _OpacUserReply.ParametersOracle.Type);
                        }
                        else
                        {
                            _param = new WhereParameter(_OpacUserReply.ColumnNames.Type, _OpacUserReply.Parameters.Type);
                        }

                        whereClause.entity.Query.AddWhereParameter(_param);

                        return _param;
                    }
                }	
	
                /// <summary>
                /// Back-reference through which every tear-off property reaches the entity's
                /// ConnectionString and Query. It is set once by the constructor.
                /// </summary>
                public WhereClause whereClause;
            }
            #endregion
            	
            /// <summary>
            /// Cached accessor. The first read goes through TearOff, which creates and registers
            /// the parameter; later reads return that same object without adding another condition.
            /// This lasts until FlushData discards the whole clause.
            /// </summary>
            public WhereParameter BorrowerBarcode
            {
                get 
                {
				    if (borrowerBarcode == null)
				    {
					    borrowerBarcode = TearOff.BorrowerBarcode;
				    }
				    
				    return borrowerBarcode;
                }
            }
			
            /// <summary>
            /// Cached in the date field after its first read, so only one OUCR_DATE condition is
            /// added through this path.
            /// </summary>
            public WhereParameter Date
            {
                get 
                {
				    if (date == null)
				    {
					    date = TearOff.Date;
				    }
				    
				    return date;
                }
            }
			
            public WhereParameter LibraryDate
            {
                get 
                {
				    if (libraryDate == null)
				    {
					    libraryDate = TearOff.LibraryDate;
				    }
				    
				    return libraryDate;
                }
            }
			
            public WhereParameter LibraryResponse
            {
                get 
                {
				    if (libraryResponse == null)
				    {
					    libraryResponse = TearOff.LibraryResponse;
				    }
				    
				    return libraryResponse;
                }
            }
			
            public WhereParameter LocationCode
            {
                get 
                {
				    if (locationCode == null)
				    {
					    locationCode = TearOff.LocationCode;
				    }
				    
				    return locationCode;
                }
            }
			
            /// <summary>
            /// Cached like the others. Use TearOff.CommentId directly when a second, separate
            /// condition on OUCR_NO is needed.
            /// </summary>
            public WhereParameter CommentId
            {
                get 
                {
				    if (commentId == null)
				    {
					    commentId = TearOff.CommentId;
				    }
				    
				    return commentId;
                }
            }
			
            public WhereParameter User
            {
                get 
                {
				    if (user == null)
				    {
					    user = TearOff.User;
				    }
				    
				    return user;
                }
            }
			
            public WhereParameter Response
            {
                get 
                {
				    if (response == null)
				    {
					    response = TearOff.Response;
				    }
				    
				    return response;
                }
            }
			
            public WhereParameter Type
            {
                get 
                {
				    if (type == null)
				    {
					    type = TearOff.Type;
				    }
				    
				    return type;
                }
            }
			
            /// <summary>
            /// Created once per clause and given this clause, so every tear-off parameter made from
            /// it is registered on the same entity.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get 
                {
                    if (tearOff == null)
                    {
                        tearOff = new WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }
        
            /// <summary>
            /// Per-column caches filled on first read. A null field means that column has not yet
            /// been added to the query through this clause.
            /// </summary>
            private WhereParameter borrowerBarcode;

            private WhereParameter date;

            private WhereParameter libraryDate;

            private WhereParameter libraryResponse;

            private WhereParameter locationCode;

            private WhereParameter commentId;

            private WhereParameter user;

            private WhereParameter response;

            private WhereParameter type;
   
			/// <summary>
			/// Lazily created tear-off shared by all cached accessors of this clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
		
		}
		#endregion
		
        #region Aggregate Clause
        /// <summary>
        /// Same two-level layout as WhereClause, but each parameter carries only the column name
        /// and goes through Query.AddAggregateParameter. There is no provider switch here because
        /// no typed DB parameter is attached.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            /// <summary>
            /// Entity whose Query receives the aggregate parameters built by the tear-off.
            /// </summary>
            private DataEntity entity;

            /// <summary>
            /// Built on first read and kept, so all cached aggregate accessors share one tear-off
            /// bound to this clause.
            /// </summary>
            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new AggregateParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region AggregateParameter TearOff's
            /// <summary>
            /// Every property read creates a new AggregateParameter for its column and registers
            /// it, so reading the same property twice adds two aggregate entries.
            /// </summary>
            public class AggregateParameterTearOff
            {

                public AggregateParameterTearOff(AggregateClause clause)
                {
                    this.aggregateClause = clause;
                }
                        
                public AggregateParameter BorrowerBarcode
                {
                    get
                    {
                        // Only the column name, here OUCR_BORROWER, is given; the aggregate itself
                        // is configured on the returned object by the caller.
                        AggregateParameter _param = new AggregateParameter(_OpacUserReply.ColumnNames.BorrowerBarcode);

                        // Registered before being returned, so the query already holds the
                        // parameter when the caller configures it.
                        aggregateClause.entity.Query.AddAggregateParameter(_param);

                        return _param;
                    }
                }

                public AggregateParameter Date
                {
                    get
                    {
                        AggregateParameter _param = new AggregateParameter(_OpacUserReply.ColumnNames.Date);

                        aggregateClause.entity.Query.AddAggregateParameter(_param);

                        return _param;
                    }
                }

                public AggregateParameter LibraryDate
                {
                    get
                    {
                        AggregateParameter _param = new AggregateParameter(_OpacUserReply.ColumnNames.LibraryDate);

                        aggregateClause.entity.Query.AddAggregateParameter(_param);

                        return _param;
                    }
                }

                public AggregateParameter LibraryResponse
                {
                    get
                    {
                        AggregateParameter _param = new AggregateParameter(_OpacUserReply.ColumnNames.LibraryResponse);

                        aggregateClause.entity.Query.AddAggregateParameter(_param);

                        return _param;
                    }
                }

                public AggregateParameter LocationCode
                {
                    get
                    {
                        AggregateParameter _param = new AggregateParameter(_OpacUserReply.ColumnNames.LocationCode);

                        aggregateClause.entity.Query.AddAggregateParameter(_param);

                        return _param;
                    }
                }

                /// <summary>
                /// Aggregates OUCR_NO, the key column, for example for a count of replies.
                /// </summary>
                public AggregateParameter CommentId
                {
                    get
                    {
                        AggregateParameter _param = new AggregateParameter(_OpacUserReply.ColumnNames.CommentId);

                        aggregateClause.entity.Query.AddAggregateParameter(_param);

                        return _param;
                    }
                }

                public AggregateParameter User
                {
                    get
                    {
                        AggregateParameter _param = new AggregateParameter(_OpacUserReply.ColumnNames.User);

                        aggregateClause.entity.Query.AddAggregateParameter(_param);

                        return _param;
                    }
                }

                public AggregateParameter Response
                {
                    get
                    {
                        AggregateParameter _param = new AggregateParameter(_OpacUserReply.ColumnNames.Response);

                        aggregateClause.entity.Query.AddAggregateParameter(_param);

                        return _param;
                    }
                }

                public AggregateParameter Type
                {
                    get
                    {
                        AggregateParameter _param = new AggregateParameter(_OpacUserReply.ColumnNames.Type);

                        aggregateClause.entity.Query.AddAggregateParameter(_param);

                        return _param;
                    }
                }
        
                private AggregateClause aggregateClause;
            }
            #endregion
            	
            /// <summary>
            /// Cached accessor: the first read registers through TearOff, and later reads return
            /// the same AggregateParameter without adding another one.
            /// </summary>
            public AggregateParameter BorrowerBarcode
            {
                get
                {
                    if (borrowerBarcode == null)
                    {
                        borrowerBarcode = TearOff.BorrowerBarcode;
                    }

                    return borrowerBarcode;
                }
            }

            public AggregateParameter Date
            {
                get
                {
                    if (date == null)
                    {
                        date = TearOff.Date;
                    }

                    return date;
                }
            }

            public AggregateParameter LibraryDate
            {
                get
                {
                    if (libraryDate == null)
                    {
                        libraryDate = TearOff.LibraryDate;
                    }

                    return libraryDate;
                }
            }

            public AggregateParameter LibraryResponse
            {
                get
                {
                    if (libraryResponse == null)
                    {
                        libraryResponse = TearOff.LibraryResponse;
                    }

                    return libraryResponse;
                }
            }

            public AggregateParameter LocationCode
            {
                get
                {
                    if (locationCode == null)
                    {
                        locationCode = TearOff.LocationCode;
                    }

                    return locationCode;
                }
            }

            public AggregateParameter CommentId
            {
                get
                {
                    if (commentId == null)
                    {
                        commentId = TearOff.CommentId;
                    }

                    return commentId;
                }
            }

            public AggregateParameter User
            {
                get
                {
                    if (user == null)
                    {
                        user = TearOff.User;
                    }

                    return user;
                }
            }

            public AggregateParameter Response
            {
                get
                {
                    if (response == null)
                    {
                        response = TearOff.Response;
                    }

                    return response;
                }
            }

            public AggregateParameter Type
            {
                get
                {
                    if (type == null)
                    {
                        type = TearOff.Type;
                    }

                    return type;
                }
            }
        
            /// <summary>
            /// Per-column caches for the aggregate accessors, cleared only when FlushData drops the
            /// whole clause.
            /// </summary>
            private AggregateParameter borrowerBarcode;
            private AggregateParameter date;
            private AggregateParameter libraryDate;
            private AggregateParameter libraryResponse;
            private AggregateParameter locationCode;
            private AggregateParameter commentId;
            private AggregateParameter user;
            private AggregateParameter response;
            private AggregateParameter type;

            private AggregateParameterTearOff tearOff;
        }

        #endregion
        
		#region Having Clause

        /// <summary>
        /// Mirrors AggregateClause for having conditions. Parameters carry only the column name and
        /// are registered through Query.AddHavingParameter.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
            
            /// <summary>
            /// Entity whose Query receives the having parameters.
            /// </summary>
            private DataEntity entity;

            public HavingParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new HavingParameterTearOff(this);
                    }

                    return tearOff;
                }
            }
            
            #region HavingParameter TearOff's
            /// <summary>
            /// Each read creates and registers a new HavingParameter, so this is the route to more
            /// than one having condition on the same column.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
                        
                public HavingParameter BorrowerBarcode
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_OpacUserReply.ColumnNames.BorrowerBarcode);
					    // Added to the query before the caller sets the comparison on it, so the
					    // caller configures an object the query already holds.
					    havingClause.entity.Query.AddHavingParameter(parameter);
				    
                        return parameter;															
                    }
                }

                public HavingParameter Date
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_OpacUserReply.ColumnNames.Date);
					    havingClause.entity.Query.AddHavingParameter(parameter);
				    
                        return parameter;															
                    }
                }

                public HavingParameter LibraryDate
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_OpacUserReply.ColumnNames.LibraryDate);
					    havingClause.entity.Query.AddHavingParameter(parameter);
				    
                        return parameter;															
                    }
                }

                public HavingParameter LibraryResponse
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_OpacUserReply.ColumnNames.LibraryResponse);
					    havingClause.entity.Query.AddHavingParameter(parameter);
				    
                        return parameter;															
                    }
                }

                public HavingParameter LocationCode
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_OpacUserReply.ColumnNames.LocationCode);
					    havingClause.entity.Query.AddHavingParameter(parameter);
				    
                        return parameter;															
                    }
                }

                public HavingParameter CommentId
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_OpacUserReply.ColumnNames.CommentId);
					    havingClause.entity.Query.AddHavingParameter(parameter);
				    
                        return parameter;															
                    }
                }

                public HavingParameter User
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_OpacUserReply.ColumnNames.User);
					    havingClause.entity.Query.AddHavingParameter(parameter);
				    
                        return parameter;															
                    }
                }

                public HavingParameter Response
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_OpacUserReply.ColumnNames.Response);
					    havingClause.entity.Query.AddHavingParameter(parameter);
				    
                        return parameter;															
                    }
                }

                public HavingParameter Type
                {
                    get
                    {
                        HavingParameter parameter = new HavingParameter(_OpacUserReply.ColumnNames.Type);
					    havingClause.entity.Query.AddHavingParameter(parameter);
				    
                        return parameter;															
                    }
                }
                        
                private HavingClause havingClause;
            }
            #endregion
            
            /// <summary>
            /// Cached accessor: the first read registers through TearOff, and later reads reuse
            /// that parameter.
            /// </summary>
            public HavingParameter BorrowerBarcode
            {
                get
                {
                    if (borrowerBarcode == null)
                    {
                        borrowerBarcode = TearOff.BorrowerBarcode;
                    }

                    return borrowerBarcode;
                }
            }

            public HavingParameter Date
            {
                get
                {
                    if (date == null)
                    {
                        date = TearOff.Date;
                    }

                    return date;
                }
            }

            public HavingParameter LibraryDate
            {
                get
                {
                    if (libraryDate == null)
                    {
                        libraryDate = TearOff.LibraryDate;
                    }

                    return libraryDate;
                }
            }

            public HavingParameter LibraryResponse
            {
                get
                {
                    if (libraryResponse == null)
                    {
                        libraryResponse = TearOff.LibraryResponse;
                    }

                    return libraryResponse;
                }
            }

            public HavingParameter LocationCode
            {
                get
                {
                    if (locationCode == null)
                    {
                        locationCode = TearOff.LocationCode;
                    }

                    return locationCode;
                }
            }

            public HavingParameter CommentId
            {
                get
                {
                    if (commentId == null)
                    {
                        commentId = TearOff.CommentId;
                    }

                    return commentId;
                }
            }

            public HavingParameter User
            {
                get
                {
                    if (user == null)
                    {
                        user = TearOff.User;
                    }

                    return user;
                }
            }

            public HavingParameter Response
            {
                get
                {
                    if (response == null)
                    {
                        response = TearOff.Response;
                    }

                    return response;
                }
            }

            public HavingParameter Type
            {
                get
                {
                    if (type == null)
                    {
                        type = TearOff.Type;
                    }

                    return type;
                }
            }
        
            /// <summary>
            /// Per-column having caches; null until the column is first read through the cached
            /// accessor.
            /// </summary>
            private HavingParameter borrowerBarcode;
            private HavingParameter date;
            private HavingParameter libraryDate;
            private HavingParameter libraryResponse;
            private HavingParameter locationCode;
            private HavingParameter commentId;
            private HavingParameter user;
            private HavingParameter response;
            private HavingParameter type;

            private HavingParameterTearOff tearOff;
        }

		#endregion
				
		#region Properties
	
	    /// <summary>
	    /// Created on first access and kept until FlushData. This is what lets the cached column
	    /// parameters persist between reads.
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
	    /// Lazily created aggregate clause, bound to this entity and discarded by FlushData.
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
		/// Lazily created having clause, bound to this entity and discarded by FlushData.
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
        /// Backing fields for the three lazy clause properties; null means the next access builds a
        /// fresh clause.
        /// </summary>
        private WhereClause whereClause;
        private AggregateClause aggregateClause;
        private HavingClause havingClause;
		
        /// <summary>
        /// Drops all three clause objects before the base flush. The next read of a column through
        /// Where, Aggregate or Having then goes through TearOff again and registers a fresh
        /// parameter, rather than returning one made for an earlier query.
        /// </summary>
        public override void FlushData()
        {
		    #region Flush 'Where' Clause
            this.whereClause = null;
            this.aggregateClause = null;
		    #endregion

			#region Flush 'Having' Clause
			this.havingClause = null;
			#endregion
			
            base.FlushData();
        }
        
        #region String Properties

        /// <summary>
        /// Maps property names to DB column names. GetColumnDBName finds entries by reflecting on
        /// these property names, so each entry must carry exactly the entity property's name.
        /// </summary>
        public class ColumnNames
        {
            public static string BorrowerBarcode 
            { 
                get { return "OUCR_BORROWER"; } 
            }
            public static string Date 
            { 
                get { return "OUCR_DATE"; } 
            }
            public static string LibraryDate 
            { 
                get { return "OUCR_LIBDATE"; } 
            }
            public static string LibraryResponse 
            { 
                get { return "OUCR_LIBRESPONSE"; } 
            }
            public static string LocationCode 
            { 
                get { return "OUCR_LOCATION"; } 
            }
            public static string CommentId 
            { 
                // CommentId is stored in OUCR_NO, the key column of the update and delete
                // commands.
                get { return "OUCR_NO"; } 
            }
            public static string User 
            { 
                get { return "OUCR_OPER"; } 
            }
            public static string Response 
            { 
                get { return "OUCR_RESPONSE"; } 
            }
            public static string Type 
            { 
                get { return "OUCR_TYPE"; } 
            }
        }

        /// <summary>
        /// Reverse map from DB column names to property names. Its property names must match the
        /// DataTable column names exactly, because GetColumnFriendlyName looks them up by
        /// reflection during SetCodeColumns.
        /// </summary>
        public class ColumnDBNames
        {
            public static string OUCR_BORROWER 
            { 
                get { return "BorrowerBarcode"; } 
            }
            public static string OUCR_DATE 
            { 
                get { return "Date"; } 
            }
            public static string OUCR_LIBDATE 
            { 
                get { return "LibraryDate"; } 
            }
            public static string OUCR_LIBRESPONSE 
            { 
                get { return "LibraryResponse"; } 
            }
            public static string OUCR_LOCATION 
            { 
                get { return "LocationCode"; } 
            }
            public static string OUCR_NO 
            { 
                get { return "CommentId"; } 
            }
            public static string OUCR_OPER 
            { 
                get { return "User"; } 
            }
            public static string OUCR_RESPONSE 
            { 
                get { return "Response"; } 
            }
            public static string OUCR_TYPE 
            { 
                get { return "Type"; } 
            }
        }
        #endregion
	

        /// <summary>
        /// Reflects on ColumnDBNames by the given name: "OUCR_LOCATION" gives "LocationCode". The
        /// lookup is case-sensitive, so a different casing or a name not listed returns an empty
        /// string, which SetCodeColumns treats as leaving the column unchanged.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);

            if (property == null)
            {
                return string.Empty;
            }

            // The properties are static, so GetValue takes a null target and returns the string
            // literal.
            return (string)property.GetValue(null, null);
        }

        /// <summary>
        /// Inverse of GetColumnFriendlyName: "LocationCode" gives "OUCR_LOCATION", and unknown
        /// names give an empty string. GetTable calls it with the property names of Parameters,
        /// which are the same names used in ColumnNames.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo property = typeof(ColumnNames).GetProperty(colName);

            if (property == null)
            {
                return string.Empty;
            }

            return (string)property.GetValue(null, null);
        }

		#region Parameters
		
		/// <summary>
		/// OleDb parameter templates. Each read returns a new OleDbParameter, so adding one to a
		/// command never shares an instance with another command. GetTable and
		/// GetTableAndCodeValues reflect on these properties, so they also define the column list
		/// and its type metadata.
		/// </summary>
		protected class Parameters
		{
            public static OleDbParameter BorrowerBarcode
            {
                get
                {
                    // VarWChar with size 25 appears as DbType.String with Size 25 in the column
                    // metadata built by GetTable.
                    OleDbParameter parameter = new OleDbParameter("@OUCR_BORROWER", OleDbType.VarWChar, 25);
				    return parameter;
                }
            }
			
            public static OleDbParameter Date
            {
                get
                {
                    // DBTimeStamp with no size given; GetTable reports it as DbType.DateTime with
                    // Size 0.
                    OleDbParameter parameter = new OleDbParameter("@OUCR_DATE", OleDbType.DBTimeStamp);
				    return parameter;
                }
            }
			
            public static OleDbParameter LibraryDate
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@OUCR_LIBDATE", OleDbType.DBTimeStamp);
				    return parameter;
                }
            }
			
            public static OleDbParameter LibraryResponse
            {
                get
                {
                    // LongVarWChar with no size, so the reported Size stays 0.
                    OleDbParameter parameter = new OleDbParameter("@OUCR_LIBRESPONSE", OleDbType.LongVarWChar);
				    return parameter;
                }
            }
			
            public static OleDbParameter LocationCode
            {
                get
                {
                    // Twenty characters, the length also used for the Oracle location parameter.
                    OleDbParameter parameter = new OleDbParameter("@OUCR_LOCATION", OleDbType.VarWChar, 20);
				    return parameter;
                }
            }
			
            public static OleDbParameter CommentId
            {
                get
                {
                    // Integer maps to DbType.Int32 in GetTable; no size is set.
                    OleDbParameter parameter = new OleDbParameter("@OUCR_NO", OleDbType.Integer);
				    return parameter;
                }
            }
			
            public static OleDbParameter User
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@OUCR_OPER", OleDbType.VarWChar, 25);
				    return parameter;
                }
            }
			
            public static OleDbParameter Response
            {
                get
                {
                    // Length 1, matching the one-character Oracle template.
                    OleDbParameter parameter = new OleDbParameter("@OUCR_RESPONSE", OleDbType.VarWChar, 1);
				    return parameter;
                }
            }
			
            public static OleDbParameter Type
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@OUCR_TYPE", OleDbType.VarWChar, 1);
				    return parameter;
                }
            }
						
            }
		
		#endregion
		
		#region Oracle Parameters
		
		/// <summary>
		/// Oracle parameter templates, used only by the Oracle where-parameters and the command
		/// builders ending in O. GetTable never reads them, so column metadata always comes from
		/// the OleDb set.
		/// </summary>
		protected class ParametersOracle
		{
			
            public static OracleParameter BorrowerBarcode
            {
                get
                {
				    // NVarchar2 with size 25, the Oracle counterpart of the OleDb VarWChar
				    // template.
				    OracleParameter parameter = new OracleParameter("@OUCR_BORROWER", OracleDbType.NVarchar2, 25);
                    return parameter;
                }
            }
			
            public static OracleParameter Date
            {
                get
                {
				    // OracleDbType.Date carries the date part and the time of day.
				    OracleParameter parameter = new OracleParameter("@OUCR_DATE", OracleDbType.Date);
					    return parameter;
                }
            }
			
            public static OracleParameter LibraryDate
            {
                get
                {
				    OracleParameter parameter = new OracleParameter("@OUCR_LIBDATE", OracleDbType.Date);
					    return parameter;
                }
            }
			
            public static OracleParameter LibraryResponse
            {
                get
                {
				    // Long is the Oracle long text type, paired with LongVarWChar on the OleDb
				    // side.
				    OracleParameter parameter = new OracleParameter("@OUCR_LIBRESPONSE", OracleDbType.Long);
					    return parameter;
                }
            }
			
            public static OracleParameter LocationCode
            {
                get
                {
				    OracleParameter parameter = new OracleParameter("@OUCR_LOCATION", OracleDbType.NVarchar2, 20);
                    return parameter;
                }
            }
			
            public static OracleParameter CommentId
            {
                get
                {
				    // Int32 for OUCR_NO, paired with OleDbType.Integer.
				    OracleParameter parameter = new OracleParameter("@OUCR_NO", OracleDbType.Int32);
					    return parameter;
                }
            }
			
            public static OracleParameter User
            {
                get
                {
				    OracleParameter parameter = new OracleParameter("@OUCR_OPER", OracleDbType.NVarchar2, 25);
                    return parameter;
                }
            }
			
            public static OracleParameter Response
            {
                get
                {
				    OracleParameter parameter = new OracleParameter("@OUCR_RESPONSE", OracleDbType.NVarchar2, 1);
                    return parameter;
                }
            }
			
            public static OracleParameter Type
            {
                get
                {
				    OracleParameter parameter = new OracleParameter("@OUCR_TYPE", OracleDbType.NVarchar2, 1);
                    return parameter;
                }
            }
			
        }
		
		#endregion
		
		#region BuildInsertCommand Methods

		/// <summary>
		/// Builds a nine-column INSERT with positional ? markers. OleDb binds ? markers by
		/// position, so the Add calls below must follow the column list exactly; the parameter
		/// names play no part in binding.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
            OleDbCommand cmd = new OleDbCommand();
		
			StringBuilder sqlText = new StringBuilder();
			  			
            // The table name comes from base.Table, set in the constructor.
            sqlText.AppendLine("Insert Into " + this.Table);
			sqlText.AppendLine("(OUCR_BORROWER, OUCR_DATE, OUCR_LIBDATE, OUCR_LIBRESPONSE, OUCR_LOCATION, OUCR_NO, OUCR_OPER, OUCR_RESPONSE, OUCR_TYPE)");
			sqlText.AppendLine("Values");
			sqlText.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = sqlText.ToString();
		
			OleDbParameter parameter = null;
							
            // SourceColumn names the DataTable column the adapter reads, here OUCR_BORROWER. The
            // DataTable must therefore still use the DB column names, not the friendly names
            // SetCodeColumns can assign.
            parameter = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			parameter.SourceColumn = ColumnNames.BorrowerBarcode;
			// Current takes the row's edited values, which for an added row are its only values.
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Date);
			parameter.SourceColumn = ColumnNames.Date;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.LibraryDate);
			parameter.SourceColumn = ColumnNames.LibraryDate;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.LibraryResponse);
			parameter.SourceColumn = ColumnNames.LibraryResponse;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = DataRowVersion.Current;

            // OUCR_NO is inserted from the row like any other column, so the caller supplies the
            // key value.
            parameter = cmd.Parameters.Add(Parameters.CommentId);
			parameter.SourceColumn = ColumnNames.CommentId;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.User);
			parameter.SourceColumn = ColumnNames.User;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Response);
			parameter.SourceColumn = ColumnNames.Response;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Type);
			parameter.SourceColumn = ColumnNames.Type;
			parameter.SourceVersion = DataRowVersion.Current;
									
			return cmd;
		}

		#endregion
				
		#region BuildUpdateCommand Methods

		/// <summary>
		/// Sets all nine columns and filters on OUCR_NO. The statement has ten ? markers, and ten
		/// parameters are added in the same order.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
            OleDbCommand cmd = new OleDbCommand();
		
			StringBuilder sqlText = new StringBuilder();
			  			
            sqlText.AppendLine("Update " + this.Table);
			sqlText.AppendLine("Set ");
            // Every column is written on each update, including ones that did not change.
            sqlText.AppendLine("OUCR_BORROWER = ?,");
			sqlText.AppendLine("OUCR_DATE = ?,");
			sqlText.AppendLine("OUCR_LIBDATE = ?,");
			sqlText.AppendLine("OUCR_LIBRESPONSE = ?,");
			sqlText.AppendLine("OUCR_LOCATION = ?,");
			sqlText.AppendLine("OUCR_NO = ?,");
			sqlText.AppendLine("OUCR_OPER = ?,");
			sqlText.AppendLine("OUCR_RESPONSE = ?,");
			sqlText.AppendLine("OUCR_TYPE = ?");
			sqlText.AppendLine("Where");
			sqlText.AppendLine("OUCR_NO = ?");

			cmd.CommandText = sqlText.ToString();
		
			OleDbParameter parameter = null;
							
            parameter = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			parameter.SourceColumn = ColumnNames.BorrowerBarcode;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Date);
			parameter.SourceColumn = ColumnNames.Date;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.LibraryDate);
			parameter.SourceColumn = ColumnNames.LibraryDate;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.LibraryResponse);
			parameter.SourceColumn = ColumnNames.LibraryResponse;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = DataRowVersion.Current;

            // This Current-version OUCR_NO fills the SET clause, so a new key value is written to
            // the database.
            parameter = cmd.Parameters.Add(Parameters.CommentId);
			parameter.SourceColumn = ColumnNames.CommentId;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.User);
			parameter.SourceColumn = ColumnNames.User;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Response);
			parameter.SourceColumn = ColumnNames.Response;
			parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Type);
			parameter.SourceColumn = ColumnNames.Type;
			parameter.SourceVersion = DataRowVersion.Current;
									
			// The tenth parameter reuses the CommentId template but reads the Original version, so
			// a key changed in memory still finds its row. A key loaded as 5 and edited to 7 gives
			// SET OUCR_NO = 7 … WHERE OUCR_NO = 5.
			parameter = cmd.Parameters.Add(Parameters.CommentId);	
			parameter.SourceColumn = ColumnNames.CommentId;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		#endregion
				
		#region BuildDeleteCommand Methods

		/// <summary>
		/// Deletes by OUCR_NO alone, with one positional parameter.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
            OleDbCommand cmd = new OleDbCommand();
		
			StringBuilder sqlText = new StringBuilder();
			  			
            sqlText.AppendLine("Delete From " + this.Table);
			sqlText.AppendLine("Where");
			sqlText.AppendLine("OUCR_NO = ?");

			cmd.CommandText = sqlText.ToString();
		
			OleDbParameter parameter = null;
							
			parameter = cmd.Parameters.Add(Parameters.CommentId);	
			parameter.SourceColumn = ColumnNames.CommentId;
			// A deleted DataRow has no Current version, and reading it throws, so the key has to
			// come from Original.
			parameter.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		#endregion
			
		#region BuildOracle...

		/// <summary>
		/// Same INSERT as the OleDb version, but with numbered :1 to :9 markers; the parameters are
		/// added in marker order.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
            OracleCommand cmd = new OracleCommand();
		
			StringBuilder sqlText = new StringBuilder();
			  			
            sqlText.AppendLine("Insert Into " + this.Table);
			sqlText.AppendLine("(OUCR_BORROWER, OUCR_DATE, OUCR_LIBDATE, OUCR_LIBRESPONSE, OUCR_LOCATION, OUCR_NO, OUCR_OPER, OUCR_RESPONSE, OUCR_TYPE)");
			sqlText.AppendLine("Values");
			sqlText.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
			
			cmd.CommandText = sqlText.ToString();
		
			// The array only keeps the returned references so SourceColumn and SourceVersion can
			// be set; the command's own Parameters collection is what gets executed.
			OracleParameter[] p = new OracleParameter[9];
							
            p[0] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			p[0].SourceColumn = ColumnNames.BorrowerBarcode;
			p[0].SourceVersion = DataRowVersion.Current;

            p[1] = cmd.Parameters.Add(ParametersOracle.Date);
			p[1].SourceColumn = ColumnNames.Date;
			p[1].SourceVersion = DataRowVersion.Current;

            p[2] = cmd.Parameters.Add(ParametersOracle.LibraryDate);
			p[2].SourceColumn = ColumnNames.LibraryDate;
			p[2].SourceVersion = DataRowVersion.Current;

            p[3] = cmd.Parameters.Add(ParametersOracle.LibraryResponse);
			p[3].SourceColumn = ColumnNames.LibraryResponse;
			p[3].SourceVersion = DataRowVersion.Current;

            p[4] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			p[4].SourceColumn = ColumnNames.LocationCode;
			p[4].SourceVersion = DataRowVersion.Current;

            p[5] = cmd.Parameters.Add(ParametersOracle.CommentId);
			p[5].SourceColumn = ColumnNames.CommentId;
			p[5].SourceVersion = DataRowVersion.Current;

            p[6] = cmd.Parameters.Add(ParametersOracle.User);
			p[6].SourceColumn = ColumnNames.User;
			p[6].SourceVersion = DataRowVersion.Current;

            p[7] = cmd.Parameters.Add(ParametersOracle.Response);
			p[7].SourceColumn = ColumnNames.Response;
			p[7].SourceVersion = DataRowVersion.Current;

            p[8] = cmd.Parameters.Add(ParametersOracle.Type);
			p[8].SourceColumn = ColumnNames.Type;
			p[8].SourceVersion = DataRowVersion.Current;
									
			return cmd;
		}

		/// <summary>
		/// Oracle UPDATE: :1 to :9 set the columns from Current values and :10 filters on OUCR_NO.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
            OracleCommand cmd = new OracleCommand();
		
			StringBuilder sqlText = new StringBuilder();
			  			
            sqlText.AppendLine("Update " + this.Table);
			sqlText.AppendLine("Set ");
            sqlText.AppendLine("OUCR_BORROWER = :1,");
			sqlText.AppendLine("OUCR_DATE = :2,");
			sqlText.AppendLine("OUCR_LIBDATE = :3,");
			sqlText.AppendLine("OUCR_LIBRESPONSE = :4,");
			sqlText.AppendLine("OUCR_LOCATION = :5,");
			sqlText.AppendLine("OUCR_NO = :6,");
			sqlText.AppendLine("OUCR_OPER = :7,");
			sqlText.AppendLine("OUCR_RESPONSE = :8,");
			sqlText.AppendLine("OUCR_TYPE = :9");
			sqlText.AppendLine("Where");
			sqlText.AppendLine("OUCR_NO = :10");

			cmd.CommandText = sqlText.ToString();
		
			OracleParameter[] p = new OracleParameter[10];
							
            p[0] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			p[0].SourceColumn = ColumnNames.BorrowerBarcode;
			p[0].SourceVersion = DataRowVersion.Current;

            p[1] = cmd.Parameters.Add(ParametersOracle.Date);
			p[1].SourceColumn = ColumnNames.Date;
			p[1].SourceVersion = DataRowVersion.Current;

            p[2] = cmd.Parameters.Add(ParametersOracle.LibraryDate);
			p[2].SourceColumn = ColumnNames.LibraryDate;
			p[2].SourceVersion = DataRowVersion.Current;

            p[3] = cmd.Parameters.Add(ParametersOracle.LibraryResponse);
			p[3].SourceColumn = ColumnNames.LibraryResponse;
			p[3].SourceVersion = DataRowVersion.Current;

            p[4] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			p[4].SourceColumn = ColumnNames.LocationCode;
			p[4].SourceVersion = DataRowVersion.Current;

            p[5] = cmd.Parameters.Add(ParametersOracle.CommentId);
			p[5].SourceColumn = ColumnNames.CommentId;
			p[5].SourceVersion = DataRowVersion.Current;

            p[6] = cmd.Parameters.Add(ParametersOracle.User);
			p[6].SourceColumn = ColumnNames.User;
			p[6].SourceVersion = DataRowVersion.Current;

            p[7] = cmd.Parameters.Add(ParametersOracle.Response);
			p[7].SourceColumn = ColumnNames.Response;
			p[7].SourceVersion = DataRowVersion.Current;

            p[8] = cmd.Parameters.Add(ParametersOracle.Type);
			p[8].SourceColumn = ColumnNames.Type;
			p[8].SourceVersion = DataRowVersion.Current;
									
			// :10 reads the Original OUCR_NO, so an edited key still targets the row it was loaded
			// from, as in the OleDb update.
			p[9] = cmd.Parameters.Add(ParametersOracle.CommentId);	
			p[9].SourceColumn = ColumnNames.CommentId;
			p[9].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// Oracle DELETE filtered by OUCR_NO through :1.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
            OracleCommand cmd = new OracleCommand();
		
			StringBuilder sqlText = new StringBuilder();
			  			
            sqlText.AppendLine("Delete From " + this.Table);
			sqlText.AppendLine("Where");
			sqlText.AppendLine("OUCR_NO = :1");

			cmd.CommandText = sqlText.ToString();
		
			OracleParameter[] p = new OracleParameter[1];
							
			p[0] = cmd.Parameters.Add(ParametersOracle.CommentId);	
			p[0].SourceColumn = ColumnNames.CommentId;
			// Original version, because a deleted row exposes no Current values.
			p[0].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		#endregion
		
		#region _OpacUserReplyCodes Class

		/// <summary>
		/// Describes which columns hold codes and where their descriptions live. For LocationCode
		/// these are the LOCAL database, the table LIB_LOCATIONS, the code column LL_CODE and the
		/// description column LL_NAME, each with a friendly name. GetCodeColumn finds entries by
		/// property name, so LocationCode is the only code column here.
		/// </summary>
		public class _OpacUserReplyCodes
		{
			public static Dictionary<string, string> LocationCode
	        {
		        get
		        {
                    // A new dictionary is built on every read, so callers can change their copy
                    // without affecting other lookups.
                    return new Dictionary<string, string>() { 
                        { "Db", "LOCAL" },
                        { "Table", "LibraryLocations" },
                        { "Column", "Code" },
                        { "ColumnDesc", "Name" },
                        { "TableDb", "LIB_LOCATIONS" }, 
                        { "ColumnDb", "LL_CODE" }, 
                        { "ColumnDescDb", "LL_NAME" } };
                }
	        }
	    }

		#endregion

        #region _OpacUserReplyCodeValues Class

	    /// <summary>
	    /// Loads the actual code-to-description pairs. It takes four connection strings so that
	    /// base.GetConnectString can choose the one named by the "Db" entry.
	    /// </summary>
	    public class _OpacUserReplyCodeValues : DataEntityCodes
	    {
            public _OpacUserReplyCodeValues()
            {
                this.db = string.Empty;
            }

            /// <summary>
            /// GetCodeColumnData calls this constructor through reflection by its four-string
            /// signature, so the parameter list has to stay exactly that.
            /// </summary>
            public _OpacUserReplyCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

	        /// <summary>
	        /// Filled on first read and kept for the life of this instance. GetCodeColumnData
	        /// creates a new instance on each call, so in that path the cache lasts for one call.
	        /// </summary>
	        private Dictionary<object, object> locationCodeValues;
            
            private string db = string.Empty;

            public Dictionary<object, object> LocationCode
            {
	            get 
	            {
                    if (this.locationCodeValues == null)
                    {
                        // The lookup object is built for the table named by TableDb, here
                        // LIB_LOCATIONS.
                        _OpacUserReply_CodesLookup opacUserReply_CodesLookup = new _OpacUserReply_CodesLookup(_OpacUserReply._OpacUserReplyCodes.LocationCode["TableDb"]);
                        // It is queried with the connection string chosen by the Db entry, and
                        // given the ColumnDb and ColumnDescDb names from the same dictionary.
                        this.locationCodeValues = opacUserReply_CodesLookup.GetLookup(base.GetConnectString(_OpacUserReply._OpacUserReplyCodes.LocationCode["Db"]), _OpacUserReply._OpacUserReplyCodes.LocationCode["ColumnDb"], _OpacUserReply._OpacUserReplyCodes.LocationCode["ColumnDescDb"]);
                    }

                    return this.locationCodeValues;
	            }
            }
	    }

        #endregion
		
        #region GetCodeColumn, GetTable, GetTableAndCodeValues and SetCodeColumns

        /// <summary>
        /// Returns the code description dictionary for a property name such as "LocationCode". Any
        /// other name, or CodeColumns being false, yields an empty dictionary rather than null, and
        /// GetCodeColumnData's Count check relies on that.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string,string>();

            if(this.CodeColumns)
            {

                PropertyInfo property = typeof(_OpacUserReply._OpacUserReplyCodes).GetProperty(colName);

                if (property != null)
                {
                    codes = (Dictionary<string, string>)property.GetValue(null, null);
                }
            }

            return codes;
        }

        /// <summary>
        /// Builds column metadata without loading any code values, so it does not query the
        /// database.
        /// </summary>
        public Table GetTable()
        {
            List<Column> result = new List<Column>();

            // GetProperties with no arguments includes public static properties, so this returns
            // the nine templates. Reflection does not guarantee their order, so the column order
            // in the Table follows whatever order it returns.
            PropertyInfo[] columns = typeof(Parameters).GetProperties();
            
            if (columns.Length > 0)
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    string tableCol = columns[i].Name;
                    // Converts the template's property name to its DB name, for example CommentId
                    // to OUCR_NO.
                    string col = GetColumnDBName(tableCol);
       
                    // Each GetValue runs the getter and creates a fresh OleDbParameter just to
                    // read its metadata. DbType is derived from the OleDbType, so VarWChar gives
                    // String and DBTimeStamp gives DateTime.
                    OleDbParameter param = (OleDbParameter)columns[i].GetValue(null, null);
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;

                    Dictionary<string, string> Codes = GetCodeColumn(tableCol);
                    // An empty CodeValues keeps this path free of lookup queries, even for
                    // LocationCode.
                    CodeValues codeValues = new CodeValues();

                    Column column = new Column(col, tableCol, type, size, precision, scale, Codes, codeValues);

                    result.Add(column);
                }
            }
            
            return new Table("OpacUserReply", "OPACUSERREPLY", TalratixDatabase.LOCAL.ToString(), true, result);
        }

        /// <summary>
        /// Same metadata as GetTable, but each code column also gets its code values loaded, which
        /// queries the database named in its code dictionary.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> result = new List<Column>();

            PropertyInfo[] columns = typeof(Parameters).GetProperties();

            if (columns.Length > 0)
            {
                for (int i = 0; i < columns.Length; i++)
                {
                    string tableCol = columns[i].Name;
                    string col = GetColumnDBName(tableCol);

                    OleDbParameter param = (OleDbParameter)columns[i].GetValue(null, null);
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;

                    Dictionary<string, string> Codes = GetCodeColumn(tableCol);
                    // Only columns with a non-empty code dictionary reach the lookup; the others
                    // get an empty CodeValues.
                    CodeValues codeValues = GetCodeColumnData(tableCol, Codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column column = new Column(col, tableCol, type, size, precision, scale, Codes, codeValues);

                    result.Add(column);
                }
            }

            return new Table("OpacUserReply", "OPACUSERREPLY", TalratixDatabase.LOCAL.ToString(), true, result);
        }

        /// <summary>
        /// Creates a _OpacUserReplyCodeValues through reflection with the four-string constructor,
        /// reads the property named colName, and keeps the result under colName only if it has
        /// entries. No codes, CodeColumns being false or an empty lookup all return an empty
        /// CodeValues.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            if(this.CodeColumns && codes.Count > 0)
            {

                Type type = typeof(_OpacUserReply);
                Type nestedType = type.GetNestedType("_OpacUserReplyCodeValues");
                object[] parameters = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] paramType ={ typeof(string), typeof(string), typeof(string), typeof(string) };

                // The constructor is found by its parameter types, which must match the four
                // strings in paramType.
                object instance = nestedType.GetConstructor(paramType).Invoke(parameters);

                PropertyInfo property =  typeof(_OpacUserReply._OpacUserReplyCodeValues).GetProperty(colName);

                // Reading the property runs the lazy lookup, so the database is queried here.
                Dictionary<object, object> result = (Dictionary<object, object>)property.GetValue(instance, null);
            
                if (result.Count > 0)
                {
                    codeValues.Add(colName, result);
                }
            }

            return codeValues;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. It first renames DB
        /// columns to friendly names. If CodeColumns and addCodes are both set, it then adds a
        /// &lt;FriendlyName&gt;Desc column next to each code column whose lookup has at least one
        /// key that differs from its value, and fills that column row by row. Passing seletedTable
        /// reuses metadata and lookups the caller has already built.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyColumnName = string.Empty;

            //check for friendly column names
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
                // OUCR_LOCATION becomes LocationCode. Names with no entry, including names already
                // renamed, come back empty and are left as they are, so this step can run again
                // without changing anything further.
                friendlyColumnName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);

                if (!string.IsNullOrEmpty(friendlyColumnName))
                {
                    DataTable.Columns[i].ColumnName = friendlyColumnName;
                }
            }

            //check if we should do descriptions
            if (this.CodeColumns)
            { 
                //check if we want descriptions
                if (addCodes)
                {
                    //if the selected table is not provided generate the code values table
                    if(seletedTable == null)
                    {
                        // Building the table here queries the code lookups; a caller that
                        // processes many tables can pass one it built earlier.
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    
                    //this datatable has the code values populated for each Entity DataTable
                    //add the descriptions column and populate
                    List<CodeValues> codeValues = new List<CodeValues>();
                    
                    for (int j = 0; j < seletedTable.Columns.Count; j++)
                    {
                        Column column = seletedTable.Columns[j];
                       
                        bool nonMatching = false;

                        // The column needs loaded codes and must be present under its friendly
                        // name, which the renaming above provides for columns that were selected.
                        if (column.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
                        {
                            nonMatching = false;

                            // Lookups where every code equals its description add nothing. A
                            // single differing pair, such as a short code mapped to a longer name,
                            // is enough to add the column.
                            foreach (KeyValuePair<string, string> keyVal in column.CodeValues.Codes)
                            {
                                if (!keyVal.Key.Equals(keyVal.Value))
                                {
                                    nonMatching = true;
                                    break;
                                }
                            }

                            if (nonMatching)
                            {
                                //add the codecolumn to the table
                                //column name is always friendlyname + Desc
                                //not the db source column + Desc
                                DataColumn newCol = new DataColumn(column.FriendlyName + "Desc", typeof(System.String));
                                DataTable.Columns.Add(newCol);

                                //create a new CodeValues collection that maintains the same index as the existing
                                //CodeValues collections so we can just do a find without having to search for
                                //the right collection
                                CodeValues newCVs = new CodeValues();
                                newCVs.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                
                                //add this to the outer collection
                                codeValues.Add(newCVs);
                            }
                        }
                    }

                    if (codeValues.Count > 0)
                    {
                        string desc = string.Empty;
                        string code = string.Empty;

                        // Visits every row and every column; only columns whose names end in
                        // "Desc" and that have a matching CodeValues entry are filled.
                        for (int i = 0; i < DataTable.Rows.Count; i++)
                        {
                            DataRow row = DataTable.Rows[i];

                            for (int j = 0; j < DataTable.Columns.Count; j++)
                            {
                                desc = DataTable.Columns[j].ColumnName; //these will be friendly columnnames

                                if (desc.EndsWith("Desc"))
                                {
                                    // Matches case-insensitively on CodeColumn. A column that
                                    // merely ends in "Desc" without being added here finds nothing
                                    // and is skipped.
                                    CodeValues cv = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(desc.ToUpper()));

                                    if (cv != null)
                                    {
                                        // Removes the four-character "Desc" suffix, so
                                        // "LocationCodeDesc" gives "LocationCode", the source
                                        // column of the code.
                                        code = desc.Remove(desc.Length - 4);

                                        // Any exception in the lookup, such as a DBNull code
                                        // failing the string cast, falls into the catch, which
                                        // copies the raw value from the code column into the
                                        // description column.
                                        try
                                        {
                                            string val = (string)(row[code]);
                                            row[desc] = cv.Codes[val];
                                        }
                                        catch
                                        {
                                            row[desc] = row[code];
                                        }
                                    }
                                }
                            }                          
                        }
                    }
                }

            }
 
            // Returns the row count whether or not any description columns were added.
            return DataTable.Rows.Count;
        }
        #endregion

	}
}
