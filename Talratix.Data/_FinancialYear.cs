/*
 * Maps the FIN_YEAR table of the LIB database onto a typed entity and builds its queries and write
 * commands. The typed properties read and write row values through the DataEntity base, keyed by
 * database column name. The Where, Aggregate and Having builders are created lazily and register
 * parameters into the entity's Query. They choose OleDb or Oracle parameter types by testing the
 * connection string. Reflection over the nested name and parameter classes produces Table/Column
 * metadata and optional code-description columns. Each insert, update and delete command comes in
 * an OleDb and an Oracle form, and both use positional placeholders, so parameters must be added
 * in placeholder order.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

#endregion

namespace Talratix.Data
{
	public abstract class _FinancialYear : DataEntity
	{		
		#region Constructor 
		/// <summary>
		/// Sets the table metadata the base class works from: table FIN_YEAR, not a view, the LIB
		/// database, and CodeColumns false. While CodeColumns stays false, GetCodeColumn and
		/// GetCodeColumnData return empty results and SetCodeColumns only renames columns.
		/// </summary>
		public _FinancialYear()
		{
            base.Table = "FIN_YEAR";
            base.IsView = false;
            base.DatabaseValue = TalratixDatabase.LIB;
            base.CodeColumns = false;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Every typed property goes through the base accessors keyed by the ColumnNames value, so
		/// CurrentlyUsed reads and writes the FY_CUR_USED column of the current row.
		/// </summary>
		public	string CurrentlyUsed
		{
			get
            {
                return base.GetString(ColumnNames.CurrentlyUsed);
			}
			set
            {
                base.SetString(ColumnNames.CurrentlyUsed, value);
			}
		}		
		/// <summary>
		/// The nullable DateTime and Int32 properties use the base's date and int accessors, so the
		/// column's type in the DataTable must suit those accessors.
		/// </summary>
		public	Nullable<DateTime> EndDate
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
		public	string LibraryGroupCode
		{
			get
            {
                return base.GetString(ColumnNames.LibraryGroupCode);
			}
			set
            {
                base.SetString(ColumnNames.LibraryGroupCode, value);
			}
		}		
		public	Nullable<DateTime> StartDate
		{
			get
            {
                return base.GetDateTime(ColumnNames.StartDate);
			}
			set
            {
                base.SetDateTime(ColumnNames.StartDate, value);
			}
		}		
		public	Nullable<Int32> Year
		{
			get
            {
                return base.GetInt(ColumnNames.Year);
			}
			set
            {
                base.SetInt(ColumnNames.Year, value);
			}
		}		
		#endregion

		#region Clauses
		/// <summary>
		/// Created once and kept until FlushData clears it. Conditions picked through the same
		/// instance therefore build up on the same query until a flush.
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
		/// Same lazy pattern as Where; the instance is discarded by FlushData.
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
		/// Same lazy pattern as Where; the instance is discarded by FlushData.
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
	
		#region Where Clause
		/// <summary>
		/// Holds the entity so that each parameter it hands out can be registered with that
		/// entity's Query.
		/// </summary>
		public class WhereClause
		{
            private DataEntity entity;

            public WhereClause(DataEntity entity)
			{
                this.entity = entity;
			}
	
			/// <summary>
			/// Cached per clause: the first read gets a parameter from TearOff, which also
			/// registers it with the Query. Later reads return the same object and register nothing
			/// new, so reading Where.CurrentlyUsed twice yields one condition.
			/// </summary>
			public WhereParameter CurrentlyUsed
			{
				get 
				{ 
				    if(this.__CurrentlyUsed == null)
				        this.__CurrentlyUsed = TearOff.CurrentlyUsed;
					
                    return this.__CurrentlyUsed;
				} 
			}

			public WhereParameter EndDate 
			{ 
				get 
				{ 
				    if(this.__EndDate == null)
				        this.__EndDate = TearOff.EndDate;
					
                    return this.__EndDate;
				} 
			}

			public WhereParameter LibraryGroupCode 
			{ 
				get 
				{ 
				    if(this.__LibraryGroupCode == null)
				        this.__LibraryGroupCode = TearOff.LibraryGroupCode;
					
                    return this.__LibraryGroupCode;
				} 
			}

			public WhereParameter StartDate 
			{ 
				get 
				{ 
				    if(this.__StartDate == null)
				        this.__StartDate = TearOff.StartDate;
					
                    return this.__StartDate;
				} 
			}

			public WhereParameter Year 
			{ 
				get 
				{ 
				    if(this.__Year == null)
				        this.__Year = TearOff.Year;
					
                    return this.__Year;
				} 
			}

            /// <summary>
            /// Created on first use and reused. Reading its properties directly bypasses the cache
            /// in WhereClause, which is how a second condition on the same column can be added.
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
            /// Every property getter here builds a fresh WhereParameter and adds it to the entity's
            /// Query on each read. For example, reading TearOff.Year three times registers three
            /// FY_YEAR conditions.
            /// </summary>
            public class WhereParameterTearOff
		    {
                public WhereParameterTearOff(WhereClause whereClause)
			    {
                    this.whereClause = whereClause;
			    }

                #region Properties
                /// <summary>
                /// A connection string containing "CONNECT_DATA=" selects the Oracle parameter type
                /// (Varchar2, size 1); any other string selects the OleDb one (VarWChar, size 1).
                /// Both carry the FY_CUR_USED column name.
                /// </summary>
                public WhereParameter CurrentlyUsed
                {
                    get
                    {
                        WhereParameter where;
                        // ConnectionString must be non-null at this point, because Contains is
                        // called on it directly; the provider check happens at each read, not once
                        // per clause.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_FinancialYear.ColumnNames.CurrentlyUsed, _FinancialYear.ParametersOracle.CurrentlyUsed);
                        }
                        else
                        {
                            where = new WhereParameter(_FinancialYear.ColumnNames.CurrentlyUsed, _FinancialYear.Parameters.CurrentlyUsed);
                        }
                        
		                // Registering the parameter here is what puts the condition into the
		                // query, so the returned object is already live when the caller sets its
		                // value.
		                whereClause.entity.Query.AddWhereParameter(where);
		                return where;
                    }
                }

                public WhereParameter EndDate 
                {
                    get
                    {
                        WhereParameter where;
                        // Dates map to OracleDbType.Date for Oracle and OleDbType.DBTimeStamp for
                        // OleDb.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_FinancialYear.ColumnNames.EndDate, _FinancialYear.ParametersOracle.EndDate);
                        }
                        else
                        {
                            where = new WhereParameter(_FinancialYear.ColumnNames.EndDate, _FinancialYear.Parameters.EndDate);
                        }
                        
		                whereClause.entity.Query.AddWhereParameter(where);
		                return where;
                    } 
                }

                public WhereParameter LibraryGroupCode 
                {
                    get
                    {
                        WhereParameter where;
                        // FY_LIB_GROUP is one of the two key columns used by the update and delete
                        // commands.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_FinancialYear.ColumnNames.LibraryGroupCode, _FinancialYear.ParametersOracle.LibraryGroupCode);
                        }
                        else
                        {
                            where = new WhereParameter(_FinancialYear.ColumnNames.LibraryGroupCode, _FinancialYear.Parameters.LibraryGroupCode);
                        }
                        
		                whereClause.entity.Query.AddWhereParameter(where);
		                return where;
                    } 
                }

                public WhereParameter StartDate 
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_FinancialYear.ColumnNames.StartDate, _FinancialYear.ParametersOracle.StartDate);
                        }
                        else
                        {
                            where = new WhereParameter(_FinancialYear.ColumnNames.StartDate, _FinancialYear.Parameters.StartDate);
                        }
                        
		                whereClause.entity.Query.AddWhereParameter(where);
		                return where;
                    } 
                }

                public WhereParameter Year 
                {
                    get
                    {
                        WhereParameter where;
                        // Year maps to OracleDbType.Int32 or OleDbType.Integer, depending on which
                        // provider the connection string indicates.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_FinancialYear.ColumnNames.Year, _FinancialYear.ParametersOracle.Year);
                        }
                        else
                        {
                            where = new WhereParameter(_FinancialYear.ColumnNames.Year, _FinancialYear.Parameters.Year);
                        }
                        
		                whereClause.entity.Query.AddWhereParameter(where);
		                return where;
                    } 
                }
		        #endregion

                /// <summary>
                /// The back reference whose private entity field the getters reach, which is
                /// allowed because this class is nested inside WhereClause.
                /// </summary>
                public WhereClause whereClause;
            }		
		    #endregion

			/// <summary>
			/// Per-column caches filled on first read of the matching WhereClause property; they
			/// are discarded when FlushData drops the whole clause.
			/// </summary>
			private WhereParameter __CurrentlyUsed;
			private WhereParameter __EndDate;
			private WhereParameter __LibraryGroupCode;
			private WhereParameter __StartDate;
			private WhereParameter __Year;
			private WhereParameterTearOff tearOff;
		}
		#endregion
	
		#region AggregateClause
		/// <summary>
		/// Works like WhereClause, but its parameters take only the column name and need no
		/// provider-specific type.
		/// </summary>
		public class AggregateClause
		{
            public AggregateClause(DataEntity entity)
			{
                this.entity = entity;
			}
	
			/// <summary>
			/// The first read creates and registers one AggregateParameter for FY_CUR_USED; later
			/// reads return the cached one.
			/// </summary>
			public AggregateParameter CurrentlyUsed
			{
				get
				{ 
				    if(this.__CurrentlyUsed == null)
				        this.__CurrentlyUsed = TearOff.CurrentlyUsed;
					
                    return this.__CurrentlyUsed;
				} 
			}

			public AggregateParameter EndDate 
			{ 
				get 
				{ 
				    if(this.__EndDate == null)
				        this.__EndDate = TearOff.EndDate;
					
                    return this.__EndDate;
				} 
			}

			public AggregateParameter LibraryGroupCode 
			{ 
				get 
				{ 
				    if(this.__LibraryGroupCode == null)
				        this.__LibraryGroupCode = TearOff.LibraryGroupCode;
					
                    return this.__LibraryGroupCode;
				} 
			}

			public AggregateParameter StartDate 
			{ 
				get 
				{ 
				    if(this.__StartDate == null)
				        this.__StartDate = TearOff.StartDate;
					
                    return this.__StartDate;
				} 
			}

			public AggregateParameter Year 
			{ 
				get 
				{ 
				    if(this.__Year == null)
				        this.__Year = TearOff.Year;
					
                    return this.__Year;
				} 
			}

            /// <summary>
            /// Lazily created, one per AggregateClause. Reading its properties directly registers a
            /// new aggregate on each read.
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
            public class AggregateParameterTearOff
		    {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
			    {
                    this.aggregateClause = aggregateClause;
			    }

                #region Properties
                /// <summary>
                /// Each read builds a new AggregateParameter for the column and adds it to the
                /// entity's Query before returning it.
                /// </summary>
                public AggregateParameter CurrentlyUsed
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_FinancialYear.ColumnNames.CurrentlyUsed);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter EndDate 
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_FinancialYear.ColumnNames.EndDate);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter LibraryGroupCode 
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_FinancialYear.ColumnNames.LibraryGroupCode);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter StartDate 
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_FinancialYear.ColumnNames.StartDate);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Year 
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(_FinancialYear.ColumnNames.Year);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }
		        #endregion
            
                private AggregateClause aggregateClause;
            }		
            #endregion

            /// <summary>
            /// The entity whose Query receives every aggregate this clause creates.
            /// </summary>
            private DataEntity entity;
			private AggregateParameterTearOff tearOff;

			private AggregateParameter __CurrentlyUsed;
			private AggregateParameter __EndDate;
			private AggregateParameter __LibraryGroupCode;
			private AggregateParameter __StartDate;
			private AggregateParameter __Year;
		}
		#endregion
		
		#region HavingClause
		/// <summary>
		/// Works like AggregateClause, but registers HavingParameter objects through
		/// AddHavingParameter.
		/// </summary>
		public class HavingClause
		{            

            public HavingClause(DataEntity entity)
			{
                this.entity = entity;
			}

            /// <summary>
            /// The first read creates and registers one HavingParameter; later reads return the
            /// cached instance.
            /// </summary>
            public HavingParameter CurrentlyUsed 
			{ 
				get 
				{ 
				    if(this.__CurrentlyUsed == null)
				        this.__CurrentlyUsed = TearOff.CurrentlyUsed;
					
                    return this.__CurrentlyUsed;
				} 
			}

			public HavingParameter EndDate 
			{ 
				get 
				{ 
				    if(this.__EndDate == null)
				        this.__EndDate = TearOff.EndDate;
					
                    return this.__EndDate;
				} 
			}

			public HavingParameter LibraryGroupCode 
			{ 
				get 
				{ 
				    if(this.__LibraryGroupCode == null)
				        this.__LibraryGroupCode = TearOff.LibraryGroupCode;
					
                    return this.__LibraryGroupCode;
				} 
			}

			public HavingParameter StartDate 
			{ 
				get 
				{ 
				    if(this.__StartDate == null)
				        this.__StartDate = TearOff.StartDate;
					
                    return this.__StartDate;
				} 
			}

			public HavingParameter Year 
			{ 
				get 
				{ 
				    if(this.__Year == null)
				        this.__Year = TearOff.Year;
					
                    return this.__Year;
				} 
			}

            /// <summary>
            /// Lazily created tear-off. Each read of one of its properties registers another having
            /// condition.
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
            public class HavingParameterTearOff
		    {
                public HavingParameterTearOff(HavingClause havingClause)
			    {
                    this.havingClause = havingClause;
			    }

                #region Properties
                /// <summary>
                /// Each read builds a new HavingParameter for the column and adds it to the
                /// entity's Query.
                /// </summary>
                public HavingParameter CurrentlyUsed
                {
                    get
                    {
                        HavingParameter aggregate = new HavingParameter(_FinancialYear.ColumnNames.CurrentlyUsed);
                        havingClause.entity.Query.AddHavingParameter(aggregate);
                        return aggregate;
                    }
                }

                public HavingParameter EndDate 
                {
                    get
                    {
                        HavingParameter aggregate = new HavingParameter(_FinancialYear.ColumnNames.EndDate);
                        havingClause.entity.Query.AddHavingParameter(aggregate);
                        return aggregate;
                    }
                }

                public HavingParameter LibraryGroupCode 
                {
                    get
                    {
                        HavingParameter aggregate = new HavingParameter(_FinancialYear.ColumnNames.LibraryGroupCode);
                        havingClause.entity.Query.AddHavingParameter(aggregate);
                        return aggregate;
                    }
                }

                public HavingParameter StartDate 
                {
                    get
                    {
                        HavingParameter aggregate = new HavingParameter(_FinancialYear.ColumnNames.StartDate);
                        havingClause.entity.Query.AddHavingParameter(aggregate);
                        return aggregate;
                    }
                }

                public HavingParameter Year 
                {
                    get
                    {
                        HavingParameter aggregate = new HavingParameter(_FinancialYear.ColumnNames.Year);
                        havingClause.entity.Query.AddHavingParameter(aggregate);
                        return aggregate;
                    }
                }
		        #endregion
            
                private HavingClause havingClause;
            }		
            #endregion

            /// <summary>
            /// The entity whose Query receives the having parameters created through this clause.
            /// </summary>
            private DataEntity entity;
			private HavingParameterTearOff tearOff;

            private HavingParameter __CurrentlyUsed;
			private HavingParameter __EndDate;
			private HavingParameter __LibraryGroupCode;
			private HavingParameter __StartDate;
			private HavingParameter __Year;
		}
		#endregion

		#region ColumnNames
        /// <summary>
        /// Maps property names to database column names. GetColumnDBName looks these up by property
        /// name through reflection, so a property's name must match the entity property it
        /// describes.
        /// </summary>
        public class ColumnNames
        {
            public static string CurrentlyUsed { get { return "FY_CUR_USED"; } }
            public static string EndDate { get { return "FY_END"; } }
            public static string LibraryGroupCode { get { return "FY_LIB_GROUP"; } }
            public static string StartDate { get { return "FY_START"; } }
            public static string Year { get { return "FY_YEAR"; } }
        }
		#endregion

        #region ColumnDBNames
        /// <summary>
        /// The reverse of ColumnNames: each property is named after a database column and returns
        /// the entity property name. GetColumnFriendlyName and SetCodeColumns use it to rename
        /// DataTable columns, for example FY_END to EndDate.
        /// </summary>
        public class ColumnDBNames
        {
            public static string FY_CUR_USED { get { return "CurrentlyUsed"; } }
            public static string FY_END { get { return "EndDate"; } }
            public static string FY_LIB_GROUP { get { return "LibraryGroupCode"; } }
            public static string FY_START { get { return "StartDate"; } }
            public static string FY_YEAR { get { return "Year"; } }
        }
        #endregion

		#region Parameters
        /// <summary>
        /// Each OleDb parameter definition doubles as column metadata. GetTable enumerates these
        /// properties by reflection, so adding a property here adds a column to the metadata.
        /// </summary>
        protected class Parameters
        {             
            /// <summary>
            /// Returns a new parameter on every read, so each command gets its own instance; an
            /// ADO.NET parameter object cannot belong to two parameter collections at once.
            /// </summary>
            public static OleDbParameter CurrentlyUsed
			{
				get
				{
                    // The sizes (1 for FY_CUR_USED, 30 for FY_LIB_GROUP) end up as the Size values
                    // reported by GetTable.
                    return new OleDbParameter("@FY_CUR_USED", OleDbType.VarWChar, 1);
				}
            }
            
			public static OleDbParameter EndDate
			{
				get
				{
                    return new OleDbParameter("@FY_END", OleDbType.DBTimeStamp);
				}
            }

			public static OleDbParameter LibraryGroupCode
			{
				get
				{
                    return new OleDbParameter("@FY_LIB_GROUP", OleDbType.VarWChar, 30);
				}
            }
            
			public static OleDbParameter StartDate
			{
				get
				{
                    return new OleDbParameter("@FY_START", OleDbType.DBTimeStamp);
				}
            }
            
			public static OleDbParameter Year
			{
				get
				{
                    return new OleDbParameter("@FY_YEAR", OleDbType.Integer);
				}
			}
		}
		#endregion

        #region Parameters Oracle
        /// <summary>
        /// Oracle counterparts of Parameters, with the same names and sizes. They are used by the
        /// Oracle commands and by the Where tear-off when the connection string looks like Oracle.
        /// </summary>
        protected class ParametersOracle {
            public static OracleParameter CurrentlyUsed
            {
                get
                {
                    return new OracleParameter("@FY_CUR_USED", OracleDbType.Varchar2, 1);
                }
            }

            public static OracleParameter EndDate
            {
                get
                {
                    return new OracleParameter("@FY_END", OracleDbType.Date);
                }
            }

            public static OracleParameter LibraryGroupCode
            {
                get
                {
                    return new OracleParameter("@FY_LIB_GROUP", OracleDbType.Varchar2, 30);
                }
            }
            
            public static OracleParameter StartDate
            {
                get
                {
                    return new OracleParameter("@FY_START", OracleDbType.Date);
                }
            }
            
            public static OracleParameter Year
            {
                get
                {
                    return new OracleParameter("@FY_YEAR", OracleDbType.Int32);
                }
            }
        }
		#endregion

		#region DataEntityCodes
        /// <summary>
        /// Declares no properties, so the reflective lookup in GetCodeColumn finds nothing for any
        /// column.
        /// </summary>
        public class _FinancialYearCodes {

		}
        #endregion

        #region DataEntityCodeValues
        /// <summary>
        /// Instantiated by reflection in GetCodeColumnData, which reads a property named after the
        /// column from the new instance.
        /// </summary>
        public class _FinancialYearCodeValues : DataEntityCodes {
            private string db = string.Empty;

            public _FinancialYearCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// GetCodeColumnData looks up and calls this exact four-string constructor by
            /// reflection, so its signature and parameter order must stay as they are.
            /// </summary>
            public _FinancialYearCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
        
		/// <summary>
		/// Lazily filled by the Where, Aggregate and Having properties and set back to null by
		/// FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
	
        #region Overrides: FlushData
        /// <summary>
        /// Drops the three clause builders before the base flush, so the next access creates fresh
        /// builders with empty caches.
        /// </summary>
        public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

            base.FlushData();
		}	
		#endregion

        #region Columns Metadata
        /// <summary>
        /// Takes a database column name and returns the entity property name from ColumnDBNames,
        /// for example FY_YEAR gives Year. It returns an empty string when no property matches, and
        /// the lookup is case-sensitive, so fy_year is not found.
        /// </summary>
        public string GetColumnFriendlyName(string colName) {
            PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
            if (pi == null)
                return string.Empty;
            else
                return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Takes a property name and returns its database column from ColumnNames, for example
        /// StartDate gives FY_START. It returns an empty string when the name is unknown.
        /// </summary>
        public string GetColumnDBName(string colName) {
            PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
            if (pi == null)
                return string.Empty;
            else
                return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Returns an empty dictionary unless CodeColumns is true and _FinancialYearCodes has a
        /// static property named colName; otherwise it returns that property's value.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName) {
            Dictionary<string, string> resultCodes = new Dictionary<string, string>();
            if(this.CodeColumns) {
                PropertyInfo pi = typeof(_FinancialYearCodes).GetProperty(colName);
                if (pi != null) {
                    resultCodes = (Dictionary<string, string>)pi.GetValue(null, null);
                }
            }
            return resultCodes;
        }

        /// <summary>
        /// Builds Table metadata with one Column for each property of Parameters, without reading
        /// any code values from the database.
        /// </summary>
        public Table GetTable() {
            List<Column> cols = new List<Column>();            
            PropertyInfo[] myProps = typeof(Parameters).GetProperties();
            if (myProps.Length > 0) {
                for (int i = 0; i < myProps.Length; i++) {
                    string propName = myProps[i].Name;
                    // dbName holds the DB column name here, for example
                    // "FY_YEAR" for property "Year".
                    string dbName = this.GetColumnDBName(propName);
                    // The parameters are static properties, so they are read with a null target.
                    // Each read builds a new OleDbParameter whose type information supplies the
                    // column metadata.
                    OleDbParameter parameter = (OleDbParameter)myProps[i].GetValue(null, null);
                    // DbType is derived from the OleDbType: VarWChar gives String, DBTimeStamp
                    // gives DateTime and Integer gives Int32.
                    string datatype = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    CodeValues cv = new CodeValues();
                    Column col = new Column(dbName, propName, datatype, size, precision, scale, codes, cv);                    
                    cols.Add(col);
                }
            }
            // The Table records the entity name, the physical table, the LIB database name and a
            // false flag, matching the settings made in the constructor.
            Table t = new Table("FinancialYear", "FIN_YEAR", TalratixDatabase.LIB.ToString(), false, cols);
            return t;
        }

        /// <summary>
        /// Same loop as GetTable, except each column's CodeValues are loaded through
        /// GetCodeColumnData using the four connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
            List<Column> cols = new List<Column>();
            PropertyInfo[] myProps = typeof(Parameters).GetProperties();
            if (myProps.Length > 0) {
                for (int i = 0; i < myProps.Length; i++) {
                    string propName = myProps[i].Name;
                    string dbName = this.GetColumnDBName(propName);
                    OleDbParameter parameter = (OleDbParameter)myProps[i].GetValue(null, null);
                    string datatype = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // Returns an empty CodeValues when CodeColumns is false or the column has no
                    // codes, so no connection is used in those cases.
                    CodeValues cv = this.GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(dbName, propName, datatype, size, precision, scale, codes, cv);
                    cols.Add(col);
                }
            }
            Table t = new Table("FinancialYear", "FIN_YEAR", TalratixDatabase.LIB.ToString(), false, cols);
            return t;
        } 

		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and codes has entries. Then it
		/// reads the value dictionary for colName from a new _FinancialYearCodeValues and adds it
		/// only if it has entries.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues resultCVs = new CodeValues();
            if(this.CodeColumns && codes.Count > 0) {
                Type parentType = typeof(_FinancialYear);
                Type nestedType = parentType.GetNestedType("_FinancialYearCodeValues");
                object[] myConstructorArgs = new object[4] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] myConstructorTypes = new Type[4] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Finds the constructor taking four strings, in the order CAT, LIB, LOCAL, STATS,
                // and calls it with the caller's connection strings.
                ConstructorInfo myConstructor = nestedType.GetConstructor(myConstructorTypes);
                object myCodeValuesInstance = myConstructor.Invoke(myConstructorArgs);
                // GetProperty also sees public properties inherited from DataEntityCodes. The
                // value is cast to Dictionary<object, object>, so the property must return exactly
                // that type.
                PropertyInfo pi = typeof(_FinancialYearCodeValues).GetProperty(colName);
                Dictionary<object, object> o = (Dictionary<object, object>)pi.GetValue(myCodeValuesInstance, null);
                if (o.Count > 0) {
                    resultCVs.Add(colName, o);
                }
            }
            return resultCVs;
        }

        #region Effects + Dependencies
        /// <summary>
        /// Returns the number of rows in DataTable. The count does not depend on whether any
        /// description columns were added.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable) {
            string friendlyName = string.Empty;
            // Runs whatever CodeColumns is set to: each column whose name is a known database
            // column is renamed to its property name, for example FY_CUR_USED to CurrentlyUsed.
            // Unknown names are left as they are.
            for (int i = 0; i < this.DataTable.Columns.Count; i++) {
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName)) {
                    //reset the column names in the DataTable to friendly names before adding code columns
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }
            if (this.CodeColumns) {
                // When no Table is passed in, one is built by GetTableAndCodeValues, which queries
                // code values with the given connection strings.
                if (addCodes) {
                    //now set code values columns
                    if(seletedTable == null)
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    List<CodeValues> addedDescriptions = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++) {
                        Column c = seletedTable.Columns[i];
                        // A description column is added only when at least one code maps to text
                        // different from its key. For example, {"Y":"Y"} adds nothing, while
                        // {"Y":"Yes"} adds CurrentlyUsedDesc.
                        bool somethingToSet = false;
                        if (c.CodeValues.Codes.Count > 0) {
                            // This check compares by FriendlyName against the DataTable, which is
                            // why the renaming loop has to run first.
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)) {
                                somethingToSet = false;
                                foreach (KeyValuePair<string, string> entry in c.CodeValues.Codes) {
                                    if (!entry.Key.Equals(entry.Value)) {
                                        somethingToSet = true;
                                        break;
                                    }
                                }
                                if (somethingToSet) {
                                    //add description code columns
                                    DataColumn newColumn = new DataColumn(c.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(newColumn);
                                    CodeValues cv = new CodeValues();
                                    cv.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
                                    addedDescriptions.Add(cv);
                                }
                            }
                        }
                    }

                    if (addedDescriptions.Count > 0) {
                        string columnName = string.Empty;
                        string colDesc = string.Empty;
                        string keyVal = string.Empty;
                        // Runs over every row and every column. Only columns ending in "Desc" that
                        // match a recorded map are filled, so other columns ending in "Desc" are
                        // left untouched.
                        for (int r = 0; r < this.DataTable.Rows.Count; r++) {
                            DataRow row = this.DataTable.Rows[r];
                            for (int c = 0; c < this.DataTable.Columns.Count; c++) {
                                colDesc = this.DataTable.Columns[c].ColumnName;
                                if (colDesc.EndsWith("Desc")) {
                                    // Matched case-insensitively, by comparing the upper-cased
                                    // CodeColumn with the upper-cased DataTable column name.
                                    CodeValues cv = addedDescriptions.Find(delegate(CodeValues cvFind) { return cvFind.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (cv != null) {
                                        // Strips the 4-character "Desc" suffix to get the source
                                        // column, for example CurrentlyUsedDesc to CurrentlyUsed.
                                        columnName = colDesc.Remove((colDesc.Length - 4));
                                        // If the source value is "Y" and the map holds
                                        // {"Y":"Yes"}, the description becomes "Yes".
                                        try {
                                            keyVal = ((string)row[columnName]);
                                            row[colDesc] = cv.Codes[keyVal];                                            
                                        }
                                        catch{
                                            row[colDesc] = row[columnName];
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

        #endregion

		#region Insert Command
		/// <summary>
		/// The OleDb insert uses positional "?" placeholders, so the five parameters must be added
		/// in the same order as the column list. Each one pulls the row's Current value from its
		/// SourceColumn when run through a data adapter.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
            OleDbCommand cmd = new OleDbCommand();
			StringBuilder commandText = new StringBuilder();
			
			commandText.AppendLine("Insert Into " + this.Table);
			commandText.AppendLine("(FY_CUR_USED, FY_END, FY_LIB_GROUP, FY_START, FY_YEAR)");
			commandText.AppendLine("Values");
			commandText.AppendLine("(?, ?, ?, ?, ?)");

			cmd.CommandText = commandText.ToString();
										
			OleDbParameter parameter = null;
						
            // SourceColumn is the database column name from ColumnNames, so this command expects
            // the DataTable to still use database column names rather than the friendly names set
            // by SetCodeColumns.
            parameter = cmd.Parameters.Add(Parameters.CurrentlyUsed);
            parameter.SourceColumn = ColumnNames.CurrentlyUsed;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.EndDate);
            parameter.SourceColumn = ColumnNames.EndDate;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.LibraryGroupCode);
            parameter.SourceColumn = ColumnNames.LibraryGroupCode;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.StartDate);
            parameter.SourceColumn = ColumnNames.StartDate;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Year);
            parameter.SourceColumn = ColumnNames.Year;
            parameter.SourceVersion = DataRowVersion.Current;

            return cmd;
		}
		#endregion
		
		#region Update Command
		/// <summary>
		/// Seven positional parameters: five SET values taken from the Current row version, then
		/// the two key columns taken from the Original version.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
            OleDbCommand cmd = new OleDbCommand();

            // Create the commandText for the Update        
            StringBuilder commandText = new StringBuilder();
			
			commandText.AppendLine("Update " + this.Table);
			commandText.AppendLine("Set ");
			commandText.AppendLine("FY_CUR_USED = ?,");
			commandText.AppendLine("FY_END = ?,");
			commandText.AppendLine("FY_LIB_GROUP = ?,");
			commandText.AppendLine("FY_START = ?,");
			commandText.AppendLine("FY_YEAR = ?");
            commandText.AppendLine("Where");
            // The row is located by the FY_LIB_GROUP and FY_YEAR pair, which the update and delete
            // commands treat as the key.
            commandText.AppendLine("FY_LIB_GROUP = ? and");
			commandText.AppendLine("FY_YEAR = ?");
            
            cmd.CommandText = commandText.ToString();

            OleDbParameter parameter = null;
			
            parameter = cmd.Parameters.Add(Parameters.CurrentlyUsed);
            parameter.SourceColumn = ColumnNames.CurrentlyUsed;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.EndDate);
            parameter.SourceColumn = ColumnNames.EndDate;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.LibraryGroupCode);
            parameter.SourceColumn = ColumnNames.LibraryGroupCode;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.StartDate);
            parameter.SourceColumn = ColumnNames.StartDate;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = cmd.Parameters.Add(Parameters.Year);
            parameter.SourceColumn = ColumnNames.Year;
            parameter.SourceVersion = DataRowVersion.Current;

            // The Original versions let a change to the key itself still find the stored row. For
            // example, a row loaded with Year 2020 and edited to 2021 matches FY_YEAR = 2020 and
            // sets it to 2021.
            parameter = cmd.Parameters.Add(Parameters.LibraryGroupCode);
            parameter.SourceColumn = ColumnNames.LibraryGroupCode;
            parameter.SourceVersion = DataRowVersion.Original;

            parameter = cmd.Parameters.Add(Parameters.Year);
            parameter.SourceColumn = ColumnNames.Year;
            parameter.SourceVersion = DataRowVersion.Original;

            return cmd;
		}
		#endregion

		#region Delete Command
		/// <summary>
		/// Uses Original values only, because a row marked deleted has no Current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
            OleDbCommand cmd = new OleDbCommand();

            // Create the commandText for the Delete        
            StringBuilder commandText = new StringBuilder();

            commandText.AppendLine("Delete From " + this.Table);
            commandText.AppendLine("Where");
            commandText.AppendLine("FY_LIB_GROUP = ? and");
            commandText.AppendLine("FY_YEAR = ?");
            
            cmd.CommandText = commandText.ToString();

            OleDbParameter parameter = null;

            // The order must match the two placeholders: the library group first, then the year.
            parameter = cmd.Parameters.Add(Parameters.LibraryGroupCode);
            parameter.SourceColumn = ColumnNames.LibraryGroupCode;
            parameter.SourceVersion = DataRowVersion.Original;

            parameter = cmd.Parameters.Add(Parameters.Year);
            parameter.SourceColumn = ColumnNames.Year;
            parameter.SourceVersion = DataRowVersion.Original;

            return cmd;
		}		
		#endregion

        #region Insert Command Oracle
        /// <summary>
        /// The Oracle insert numbers its placeholders :1 to :5. ODP.NET binds by position by
        /// default, and the parameter names differ from the placeholders, so the add order must
        /// follow the numbering.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO() {
            OracleCommand cmd = new OracleCommand();
            StringBuilder commandText = new StringBuilder();

            commandText.AppendLine("Insert Into " + this.Table);
            commandText.AppendLine("(FY_CUR_USED, FY_END, FY_LIB_GROUP, FY_START, FY_YEAR)");
            commandText.AppendLine("Values");
            commandText.AppendLine("(:1, :2, :3, :4, :5)");

            cmd.CommandText = commandText.ToString();

            // The array only holds references to the added parameters so that SourceColumn and
            // SourceVersion can be set on them; the command's own collection is what gets
            // executed.
            OracleParameter[] myParameters = new OracleParameter[5];
            myParameters[0] = cmd.Parameters.Add(ParametersOracle.CurrentlyUsed);
            myParameters[0].SourceColumn = ColumnNames.CurrentlyUsed;
            myParameters[0].SourceVersion = DataRowVersion.Current;

            myParameters[1] = cmd.Parameters.Add(ParametersOracle.EndDate);
            myParameters[1].SourceColumn = ColumnNames.EndDate;
            myParameters[1].SourceVersion = DataRowVersion.Current;

            myParameters[2] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            myParameters[2].SourceColumn = ColumnNames.LibraryGroupCode;
            myParameters[2].SourceVersion = DataRowVersion.Current;

            myParameters[3] = cmd.Parameters.Add(ParametersOracle.StartDate);
            myParameters[3].SourceColumn = ColumnNames.StartDate;
            myParameters[3].SourceVersion = DataRowVersion.Current;

            myParameters[4] = cmd.Parameters.Add(ParametersOracle.Year);
            myParameters[4].SourceColumn = ColumnNames.Year;
            myParameters[4].SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        #endregion

        #region Update Command Oracle
        /// <summary>
        /// Mirrors the OleDb update: :1 to :5 take Current values for the SET list, and :6 and :7
        /// take the Original key values.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO() {
            OracleCommand cmd = new OracleCommand();
            StringBuilder commandText = new StringBuilder();

            commandText.AppendLine("Update " + this.Table);
            commandText.AppendLine("Set ");
            commandText.AppendLine("FY_CUR_USED = :1,");
            commandText.AppendLine("FY_END = :2,");
            commandText.AppendLine("FY_LIB_GROUP = :3,");
            commandText.AppendLine("FY_START = :4,");
            commandText.AppendLine("FY_YEAR = :5");
            commandText.AppendLine("Where");
            commandText.AppendLine("FY_LIB_GROUP = :6 and");
            commandText.AppendLine("FY_YEAR = :7");

            cmd.CommandText = commandText.ToString();

            OracleParameter[] myParameters = new OracleParameter[7];
            myParameters[0] = cmd.Parameters.Add(ParametersOracle.CurrentlyUsed);
            myParameters[0].SourceColumn = ColumnNames.CurrentlyUsed;
            myParameters[0].SourceVersion = DataRowVersion.Current;

            myParameters[1] = cmd.Parameters.Add(ParametersOracle.EndDate);
            myParameters[1].SourceColumn = ColumnNames.EndDate;
            myParameters[1].SourceVersion = DataRowVersion.Current;

            myParameters[2] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            myParameters[2].SourceColumn = ColumnNames.LibraryGroupCode;
            myParameters[2].SourceVersion = DataRowVersion.Current;

            myParameters[3] = cmd.Parameters.Add(ParametersOracle.StartDate);
            myParameters[3].SourceColumn = ColumnNames.StartDate;
            myParameters[3].SourceVersion = DataRowVersion.Current;

            myParameters[4] = cmd.Parameters.Add(ParametersOracle.Year);
            myParameters[4].SourceColumn = ColumnNames.Year;
            myParameters[4].SourceVersion = DataRowVersion.Current;

            // These two Original-version parameters fill :6 and :7, so a changed key still matches
            // the row as it was loaded.
            myParameters[5] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            myParameters[5].SourceColumn = ColumnNames.LibraryGroupCode;
            myParameters[5].SourceVersion = DataRowVersion.Original;

            myParameters[6] = cmd.Parameters.Add(ParametersOracle.Year);
            myParameters[6].SourceColumn = ColumnNames.Year;
            myParameters[6].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region Delete Command Oracle
        /// <summary>
        /// Deletes by the Original FY_LIB_GROUP (:1) and FY_YEAR (:2), because a deleted row
        /// exposes no Current values.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO() {
            OracleCommand cmd = new OracleCommand();
            StringBuilder commandText = new StringBuilder();

            commandText.AppendLine("Delete From " + this.Table);
            commandText.AppendLine("Where");
            commandText.AppendLine("FY_LIB_GROUP = :1 and");
            commandText.AppendLine("FY_YEAR = :2");

            cmd.CommandText = commandText.ToString();

            OracleParameter[] myParameters = new OracleParameter[2];
            myParameters[0] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            myParameters[0].SourceColumn = ColumnNames.LibraryGroupCode;
            myParameters[0].SourceVersion = DataRowVersion.Original;

            myParameters[1] = cmd.Parameters.Add(ParametersOracle.Year);
            myParameters[1].SourceColumn = ColumnNames.Year;
            myParameters[1].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion
	}
}
