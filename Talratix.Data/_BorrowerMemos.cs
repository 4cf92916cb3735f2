/*
 * Maps the BOR_MEMOS table onto a DataEntity. It gives typed row properties, query-building
 * helpers, and insert, update and delete commands for both an OLE DB and an Oracle connection.
 * Column names are translated both ways through ColumnNames and ColumnDBNames, and the same nine
 * columns appear in the same order in every parameter class and command. Where, Aggregate and
 * Having lazily create clause objects, and on first use each per-column getter registers a
 * parameter with the entity's Query; FlushData drops these clauses. GetTable,
 * GetTableAndCodeValues and SetCodeColumns use reflection over the nested classes to describe the
 * table and to add readable description columns for coded values.
 */
#region Using Directives

using System;
using System.Text;
using System.Reflection;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Collections.Generic;

using Oracle.ManagedDataAccess.Client;

using Talratix.Data;
using Talratix.Data.Core;

#endregion


namespace Talratix.Data
{
	/// <summary>
	/// Everything below is keyed by the same nine columns. Adding or renaming one means changing
	/// ColumnNames, ColumnDBNames, both parameter classes, the typed properties, the three clause
	/// classes and all six command builders, keeping the order the commands rely on.
	/// </summary>
	public abstract class _BorrowerMemos : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Sets the identity the base class reads: table BOR_MEMOS, not a view, in the LIB
		/// database.
		/// </summary>
		public _BorrowerMemos()
		{
			this.Table = "BOR_MEMOS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			// CodeColumns is checked by GetCodeColumn, GetCodeColumnData and SetCodeColumns before
			// any code lookup, so turning it off here disables all description handling for this
			// entity.
			this.CodeColumns = true;
		}

		#region ColumnNames

		#region ColumnNames
		
        /// <summary>
        /// Maps each property name to its physical column name. GetColumnDBName, the typed
        /// properties, the clause tear-offs and every command's SourceColumn read these values, so
        /// changing one value here changes all of them together.
        /// </summary>
        public class ColumnNames
        {
            public static string BorrowerBarcode { get { return "BM_BOR_BAR_NO"; } } 
            public static string BorrowerId { get { return "BM_BOR_NO"; } } 
            public static string MemoData { get { return "BM_DATA"; } } 
            public static string Display { get { return "BM_DISPLAY"; } } 
            public static string EffectiveDate { get { return "BM_EFF_DATE"; } } 
            public static string EndDate { get { return "BM_END_DATE"; } } 
            public static string StockitemBarcode { get { return "BM_STK_ITEM_NO"; } } 
            /// <summary>
            /// Type is the only column that also has lookup metadata in _BorrowerMemosCodes, which
            /// is what makes it a coded column.
            /// </summary>
            public static string Type { get { return "BM_TYPE"; } } 
            public static string Id { get { return "BM_UNIQUE_NO"; } } 
        }
		
		#endregion
		

		
		#region ColumnDBNames
		
        /// <summary>
        /// Inverse of ColumnNames: here the property names are the physical column names and the
        /// values are the friendly names. GetColumnFriendlyName reads these by reflection when
        /// SetCodeColumns renames data table columns, so BM_EFF_DATE becomes EffectiveDate.
        /// </summary>
        public class ColumnDBNames
        {
            public static string BM_BOR_BAR_NO { get { return "BorrowerBarcode"; } } 
            public static string BM_BOR_NO { get { return "BorrowerId"; } } 
            public static string BM_DATA { get { return "MemoData"; } } 
            public static string BM_DISPLAY { get { return "Display"; } } 
            public static string BM_EFF_DATE { get { return "EffectiveDate"; } } 
            public static string BM_END_DATE { get { return "EndDate"; } } 
            public static string BM_STK_ITEM_NO { get { return "StockitemBarcode"; } } 
            public static string BM_TYPE { get { return "Type"; } } 
            public static string BM_UNIQUE_NO { get { return "Id"; } } 
        }
		
		#endregion
		
		#endregion

		#region Parameters

        /// <summary>
        /// Each getter builds a new OleDbParameter on every call. This lets the same column be
        /// added to two commands, or twice to one command as the update does for Id, without one
        /// instance sitting in two parameter collections. GetTable and GetTableAndCodeValues also
        /// read the size and derived DbType of these objects to describe the columns.
        /// </summary>
        protected class Parameters
        {
            /// <summary>
            /// Size caps the string length at 25 characters here, 1 for Display, 10 for Type and 35
            /// for Id; GetTable reports these sizes as the column lengths.
            /// </summary>
            public static OleDbParameter BorrowerBarcode { get { return new OleDbParameter("@BM_BOR_BAR_NO", OleDbType.VarWChar, 25); } } 
            public static OleDbParameter BorrowerId { get { return new OleDbParameter("@BM_BOR_NO", OleDbType.Integer); } } 
            /// <summary>
            /// LongVarWChar carries no size, so GetTable reports a length of 0 for MemoData.
            /// </summary>
            public static OleDbParameter MemoData { get { return new OleDbParameter("@BM_DATA", OleDbType.LongVarWChar); } } 
            public static OleDbParameter Display { get { return new OleDbParameter("@BM_DISPLAY", OleDbType.VarWChar, 1); } } 
            /// <summary>
            /// DBTimeStamp derives DbType.DateTime, which is the type GetTable reports for both
            /// date columns.
            /// </summary>
            public static OleDbParameter EffectiveDate { get { return new OleDbParameter("@BM_EFF_DATE", OleDbType.DBTimeStamp); } } 
            public static OleDbParameter EndDate { get { return new OleDbParameter("@BM_END_DATE", OleDbType.DBTimeStamp); } } 
            public static OleDbParameter StockitemBarcode { get { return new OleDbParameter("@BM_STK_ITEM_NO", OleDbType.VarWChar, 25); } } 
            public static OleDbParameter Type { get { return new OleDbParameter("@BM_TYPE", OleDbType.VarWChar, 10); } } 
            public static OleDbParameter Id { get { return new OleDbParameter("@BM_UNIQUE_NO", OleDbType.VarWChar, 35); } } 
        }

        /// <summary>
        /// Oracle counterparts with the same names and sizes. The Where tear-off chooses them when
        /// the connection string looks like an Oracle descriptor, and the three Oracle command
        /// builders use them. They too are built new on each read.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter BorrowerBarcode { get { return new OracleParameter("@BM_BOR_BAR_NO", OracleDbType.NVarchar2, 25); } } 
            public static OracleParameter BorrowerId { get { return new OracleParameter("@BM_BOR_NO", OracleDbType.Int32); } } 
            /// <summary>
            /// MemoData binds as an Oracle Long, the match for LongVarWChar on the OLE DB side,
            /// with no size given.
            /// </summary>
            public static OracleParameter MemoData { get { return new OracleParameter("@BM_DATA", OracleDbType.Long); } } 
            public static OracleParameter Display { get { return new OracleParameter("@BM_DISPLAY", OracleDbType.NVarchar2, 1); } } 
            /// <summary>
            /// Both date columns bind as Oracle Date on this side.
            /// </summary>
            public static OracleParameter EffectiveDate { get { return new OracleParameter("@BM_EFF_DATE", OracleDbType.Date); } } 
            public static OracleParameter EndDate { get { return new OracleParameter("@BM_END_DATE", OracleDbType.Date); } } 
            public static OracleParameter StockitemBarcode { get { return new OracleParameter("@BM_STK_ITEM_NO", OracleDbType.NVarchar2, 25); } } 
            public static OracleParameter Type { get { return new OracleParameter("@BM_TYPE", OracleDbType.NVarchar2, 10); } } 
            public static OracleParameter Id { get { return new OracleParameter("@BM_UNIQUE_NO", OracleDbType.NVarchar2, 35); } } 
        }

		#endregion

		#region Properties
		
		/// <summary>
		/// Each typed property reads and writes through the base class, keyed by the physical
		/// column name from ColumnNames. That is the name the data table columns carry until
		/// SetCodeColumns renames them to friendly names.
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
		
		/// <summary>
		/// Declared as Nullable&lt;int&gt;, so callers must allow for a missing value. Both
		/// parameter classes bind it as a 32-bit integer.
		/// </summary>
		public Nullable<int> BorrowerId
		{
			get
			{
				return base.GetInt(ColumnNames.BorrowerId);
			}
			
			set
			{
				base.SetInt(ColumnNames.BorrowerId, value);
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
		/// EffectiveDate and EndDate are nullable DateTime values, bound as DBTimeStamp under OLE
		/// DB and as Date under Oracle.
		/// </summary>
		public Nullable<DateTime> EffectiveDate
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
		
		public Nullable<DateTime> EndDate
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
		
		/// <summary>
		/// Holds the memo type code. SetCodeColumns can pair it with a TypeDesc column filled from
		/// the LIB_MEMOS lookup.
		/// </summary>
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
		/// Id is a string of up to 35 characters. The update and delete commands match rows on it,
		/// using the value the row had when loaded.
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
		
		#endregion
		
		#region Where Clause
	    /// <summary>
	    /// Keeps one cached WhereParameter per column for a single entity. A getter asks the
	    /// tear-off only while its field is still null. So the first access adds the parameter to
	    /// the entity's Query, and later accesses return that same object without adding it again.
	    /// </summary>
	    public class WhereClause
	    {
            /// <summary>
            /// The entity supplies both the connection string that picks the parameter dialect and
            /// the Query that receives each new parameter.
            /// </summary>
            public WhereClause(DataEntity entity)
		    {
			    this.entity = entity;
		    }
		
		    /// <summary>
		    /// For example, reading Where.BorrowerBarcode twice registers one parameter for
		    /// BM_BOR_BAR_NO. The dialect is fixed at that first read, so changing the connection
		    /// string afterwards does not change the cached parameter.
		    /// </summary>
		    public Talratix.Data.Core.WhereParameter BorrowerBarcode 
		    { 
			    get 
			    {
				    if(borrowerBarcode == null)
				    {
					    borrowerBarcode = TearOff.BorrowerBarcode;
                    }
				    return borrowerBarcode;
                }
            }
            	
		    public Talratix.Data.Core.WhereParameter BorrowerId 
		    { 
			    get 
			    {
				    if(borrowerId == null)
				    {
					    borrowerId = TearOff.BorrowerId;
                    }
				    return borrowerId;
                }
            }
            	
		    public Talratix.Data.Core.WhereParameter MemoData 
		    { 
			    get 
			    {
				    if(memoData == null)
				    {
					    memoData = TearOff.MemoData;
                    }
				    return memoData;
                }
            }
            	
		    public Talratix.Data.Core.WhereParameter Display 
		    { 
			    get 
			    {
				    if(display == null)
				    {
					    display = TearOff.Display;
                    }
				    return display;
                }
            }
            	
		    public Talratix.Data.Core.WhereParameter EffectiveDate 
		    { 
			    get 
			    {
				    if(effectiveDate == null)
				    {
					    effectiveDate = TearOff.EffectiveDate;
                    }
				    return effectiveDate;
                }
            }
            	
		    public Talratix.Data.Core.WhereParameter EndDate 
		    { 
			    get 
			    {
				    if(endDate == null)
				    {
					    endDate = TearOff.EndDate;
                    }
				    return endDate;
                }
            }
            	
		    public Talratix.Data.Core.WhereParameter StockitemBarcode 
		    { 
			    get 
			    {
				    if(stockitemBarcode == null)
				    {
					    stockitemBarcode = TearOff.StockitemBarcode;
                    }
				    return stockitemBarcode;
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
            
		    /// <summary>
		    /// The nine cached parameters start null. They are reset only by building a new
		    /// WhereClause, which happens after FlushData clears the entity's reference.
		    /// </summary>
		    private Talratix.Data.Core.DataEntity entity;
		    private Talratix.Data.Core.WhereParameter borrowerBarcode = null; 
		    private Talratix.Data.Core.WhereParameter borrowerId = null; 
		    private Talratix.Data.Core.WhereParameter memoData = null; 
		    private Talratix.Data.Core.WhereParameter display = null; 
		    private Talratix.Data.Core.WhereParameter effectiveDate = null; 
		    private Talratix.Data.Core.WhereParameter endDate = null; 
		    private Talratix.Data.Core.WhereParameter stockitemBarcode = null; 
		    private Talratix.Data.Core.WhereParameter type = null; 
		    private Talratix.Data.Core.WhereParameter id = null; 
	
		    /// <summary>
		    /// Builds a fresh parameter on every property read and registers it at once. Unlike the
		    /// cached getters above, calling the tear-off directly adds one more where parameter to
		    /// the query on each read.
		    /// </summary>
		    public class WhereParameterTearOff
		    {
			    #region Constructor
			
			    /// <summary>
			    /// The clause is kept in the public whereClause field. The getters reach the
			    /// clause's private entity field through it, which a nested class is allowed to do.
			    /// </summary>
			    public WhereParameterTearOff(WhereClause whereClause)
			    {
				    this.whereClause = whereClause;
			    }
			
			    #endregion
    		
			    #region WhereParameter TearOff's
			    public Talratix.Data.Core.WhereParameter BorrowerBarcode
			    {
				    get
				    {
					    // The same three steps repeat for every column below: pick the parameter
					    // type, register the parameter, return it.
					    Talratix.Data.Core.WhereParameter parameter;
					    // A connection string containing the text CONNECT_DATA= is treated as
					    // Oracle and gets an OracleParameter; any other string gets the OLE DB
					    // type. The test is case-sensitive, so a lower-case connect_data= falls
					    // into the OLE DB branch.
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.BorrowerBarcode, ParametersOracle.BorrowerBarcode);
					    }
					    else
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.BorrowerBarcode, Parameters.BorrowerBarcode);
					    }
					    // The query holds the very instance returned here, so whatever the caller
					    // later sets on it is seen by the query.
					    this.whereClause.entity.Query.AddWhereParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.WhereParameter BorrowerId
			    {
				    get
				    {
					    Talratix.Data.Core.WhereParameter parameter;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.BorrowerId, ParametersOracle.BorrowerId);
					    }
					    else
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.BorrowerId, Parameters.BorrowerId);
					    }
					    this.whereClause.entity.Query.AddWhereParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.WhereParameter MemoData
			    {
				    get
				    {
					    Talratix.Data.Core.WhereParameter parameter;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.MemoData, ParametersOracle.MemoData);
					    }
					    else
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.MemoData, Parameters.MemoData);
					    }
					    this.whereClause.entity.Query.AddWhereParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.WhereParameter Display
			    {
				    get
				    {
					    Talratix.Data.Core.WhereParameter parameter;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.Display, ParametersOracle.Display);
					    }
					    else
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.Display, Parameters.Display);
					    }
					    this.whereClause.entity.Query.AddWhereParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.WhereParameter EffectiveDate
			    {
				    get
				    {
					    Talratix.Data.Core.WhereParameter parameter;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.EffectiveDate, ParametersOracle.EffectiveDate);
					    }
					    else
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.EffectiveDate, Parameters.EffectiveDate);
					    }
					    this.whereClause.entity.Query.AddWhereParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.WhereParameter EndDate
			    {
				    get
				    {
					    Talratix.Data.Core.WhereParameter parameter;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.EndDate, ParametersOracle.EndDate);
					    }
					    else
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.EndDate, Parameters.EndDate);
					    }
					    this.whereClause.entity.Query.AddWhereParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.WhereParameter StockitemBarcode
			    {
				    get
				    {
					    Talratix.Data.Core.WhereParameter parameter;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.StockitemBarcode, ParametersOracle.StockitemBarcode);
					    }
					    else
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.StockitemBarcode, Parameters.StockitemBarcode);
					    }
					    this.whereClause.entity.Query.AddWhereParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.WhereParameter Type
			    {
				    get
				    {
					    Talratix.Data.Core.WhereParameter parameter;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.Type, ParametersOracle.Type);
					    }
					    else
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.Type, Parameters.Type);
					    }
					    this.whereClause.entity.Query.AddWhereParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.WhereParameter Id
			    {
				    get
				    {
					    Talratix.Data.Core.WhereParameter parameter;
					    if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.Id, ParametersOracle.Id);
					    }
					    else
					    {
						    parameter = new Talratix.Data.Core.WhereParameter(_BorrowerMemos.ColumnNames.Id, Parameters.Id);
					    }
					    this.whereClause.entity.Query.AddWhereParameter(parameter);
					    return parameter;
				    }
			    }

			    #endregion
    		
			    /// <summary>
			    /// Public field set only by the constructor. Each getter dereferences it, so a
			    /// tear-off built with a null clause fails on its first read.
			    /// </summary>
			    public WhereClause whereClause;
		    }
    		
		    /// <summary>
		    /// Created once per WhereClause on first use and then shared by all nine cached
		    /// getters.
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
		
	    }

		/// <summary>
		/// Built lazily and reused until FlushData clears it. Each entity instance has its own
		/// clause, so cached parameters are never shared between entities.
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

		private WhereClause whereClause;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Uses the same caching scheme as WhereClause. Aggregate parameters carry only the
		/// physical column name and no typed parameter, so there is no OLE DB or Oracle branch and
		/// the connection string is never read.
		/// </summary>
		public class AggregateClause
	    {
		    public AggregateClause(Talratix.Data.Core.DataEntity entity)
		    {
			    this.entity = entity;
		    }

		    public Talratix.Data.Core.AggregateParameter BorrowerBarcode 
		    { 
			    get 
			    {
				    if(borrowerBarcode == null)
				    {
					    borrowerBarcode = TearOff.BorrowerBarcode;
                    }
				    return borrowerBarcode;
                }
            }
            	
		    /// <summary>
		    /// For example, Aggregate.BorrowerId creates and registers a parameter for BM_BOR_NO on
		    /// the first read and returns that same object on later reads.
		    /// </summary>
		    public Talratix.Data.Core.AggregateParameter BorrowerId 
		    { 
			    get 
			    {
				    if(borrowerId == null)
				    {
					    borrowerId = TearOff.BorrowerId;
                    }
				    return borrowerId;
                }
            }
            	
		    public Talratix.Data.Core.AggregateParameter MemoData 
		    { 
			    get 
			    {
				    if(memoData == null)
				    {
					    memoData = TearOff.MemoData;
                    }
				    return memoData;
                }
            }
            	
		    public Talratix.Data.Core.AggregateParameter Display 
		    { 
			    get 
			    {
				    if(display == null)
				    {
					    display = TearOff.Display;
                    }
				    return display;
                }
            }
            	
		    public Talratix.Data.Core.AggregateParameter EffectiveDate 
		    { 
			    get 
			    {
				    if(effectiveDate == null)
				    {
					    effectiveDate = TearOff.EffectiveDate;
                    }
				    return effectiveDate;
                }
            }
            	
		    public Talratix.Data.Core.AggregateParameter EndDate 
		    { 
			    get 
			    {
				    if(endDate == null)
				    {
					    endDate = TearOff.EndDate;
                    }
				    return endDate;
                }
            }
            	
		    public Talratix.Data.Core.AggregateParameter StockitemBarcode 
		    { 
			    get 
			    {
				    if(stockitemBarcode == null)
				    {
					    stockitemBarcode = TearOff.StockitemBarcode;
                    }
				    return stockitemBarcode;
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
            
		    /// <summary>
		    /// Cached aggregate parameters, null until first read and discarded together with the
		    /// clause.
		    /// </summary>
		    private Talratix.Data.Core.DataEntity entity;
		    private Talratix.Data.Core.AggregateParameter borrowerBarcode = null; 
		    private Talratix.Data.Core.AggregateParameter borrowerId = null; 
		    private Talratix.Data.Core.AggregateParameter memoData = null; 
		    private Talratix.Data.Core.AggregateParameter display = null; 
		    private Talratix.Data.Core.AggregateParameter effectiveDate = null; 
		    private Talratix.Data.Core.AggregateParameter endDate = null; 
		    private Talratix.Data.Core.AggregateParameter stockitemBarcode = null; 
		    private Talratix.Data.Core.AggregateParameter type = null; 
		    private Talratix.Data.Core.AggregateParameter id = null; 
	
		    /// <summary>
		    /// Each read creates a new AggregateParameter from the physical column name and adds it
		    /// to the entity's Query through AddAggregateParameter.
		    /// </summary>
		    public class AggregateParameterTearOff
		    {
			    #region Constructor
			
			    public AggregateParameterTearOff(AggregateClause aggregateClause)
			    {
				    this.aggregateClause = aggregateClause;
			    }
			
			    #endregion
    		
			    #region AggregateParameter TearOff's
			    public Talratix.Data.Core.AggregateParameter BorrowerBarcode
			    {
				    get
				    {
					    Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_BorrowerMemos.ColumnNames.BorrowerBarcode);
					    this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.AggregateParameter BorrowerId
			    {
				    get
				    {
					    Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_BorrowerMemos.ColumnNames.BorrowerId);
					    this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.AggregateParameter MemoData
			    {
				    get
				    {
					    Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_BorrowerMemos.ColumnNames.MemoData);
					    this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.AggregateParameter Display
			    {
				    get
				    {
					    Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_BorrowerMemos.ColumnNames.Display);
					    this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.AggregateParameter EffectiveDate
			    {
				    get
				    {
					    Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_BorrowerMemos.ColumnNames.EffectiveDate);
					    this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.AggregateParameter EndDate
			    {
				    get
				    {
					    Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_BorrowerMemos.ColumnNames.EndDate);
					    this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.AggregateParameter StockitemBarcode
			    {
				    get
				    {
					    Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_BorrowerMemos.ColumnNames.StockitemBarcode);
					    this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.AggregateParameter Type
			    {
				    get
				    {
					    Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_BorrowerMemos.ColumnNames.Type);
					    this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.AggregateParameter Id
			    {
				    get
				    {
					    Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_BorrowerMemos.ColumnNames.Id);
					    this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
					    return parameter;
				    }
			    }

			    #endregion
    		
			    /// <summary>
			    /// Private here, unlike the public field in the where tear-off. Only this tear-off
			    /// uses it, to reach the entity.
			    /// </summary>
			    private AggregateClause aggregateClause;
		    }
    		
		    /// <summary>
		    /// Created on first use and reused by every cached getter of this clause.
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

		    private AggregateParameterTearOff tearOff;
	    }
		
		/// <summary>
		/// Built lazily and cleared by FlushData, in the same way as Where.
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

		private AggregateClause aggregateClause;
		#endregion
		
		#region Having Clause
		
		/// <summary>
		/// Third copy of the same pattern. It produces HavingParameter objects registered through
		/// AddHavingParameter and, like the aggregate clause, needs only the column name.
		/// </summary>
		public class HavingClause
	    {
		    public HavingClause(Talratix.Data.Core.DataEntity entity)
		    {
			    this.entity = entity;
		    }
		
		    /// <summary>
		    /// The first read registers the having parameter for BM_BOR_BAR_NO; later reads return
		    /// the cached one.
		    /// </summary>
		    public Talratix.Data.Core.HavingParameter BorrowerBarcode 
		    { 
			    get 
			    {
				    if(borrowerBarcode == null)
				    {
					    borrowerBarcode = TearOff.BorrowerBarcode;
                    }
				    return borrowerBarcode;
                }
            }

		    public Talratix.Data.Core.HavingParameter BorrowerId 
		    { 
			    get 
			    {
				    if(borrowerId == null)
				    {
					    borrowerId = TearOff.BorrowerId;
                    }
				    return borrowerId;
                }
            }

		    public Talratix.Data.Core.HavingParameter MemoData 
		    { 
			    get 
			    {
				    if(memoData == null)
				    {
					    memoData = TearOff.MemoData;
                    }
				    return memoData;
                }
            }

		    public Talratix.Data.Core.HavingParameter Display 
		    { 
			    get 
			    {
				    if(display == null)
				    {
					    display = TearOff.Display;
                    }
				    return display;
                }
            }

		    public Talratix.Data.Core.HavingParameter EffectiveDate 
		    { 
			    get 
			    {
				    if(effectiveDate == null)
				    {
					    effectiveDate = TearOff.EffectiveDate;
                    }
				    return effectiveDate;
                }
            }

		    public Talratix.Data.Core.HavingParameter EndDate 
		    { 
			    get 
			    {
				    if(endDate == null)
				    {
					    endDate = TearOff.EndDate;
                    }
				    return endDate;
                }
            }

		    public Talratix.Data.Core.HavingParameter StockitemBarcode 
		    { 
			    get 
			    {
				    if(stockitemBarcode == null)
				    {
					    stockitemBarcode = TearOff.StockitemBarcode;
                    }
				    return stockitemBarcode;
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

		    private Talratix.Data.Core.DataEntity entity;
		    private Talratix.Data.Core.HavingParameter borrowerBarcode = null; 
		    private Talratix.Data.Core.HavingParameter borrowerId = null; 
		    private Talratix.Data.Core.HavingParameter memoData = null; 
		    private Talratix.Data.Core.HavingParameter display = null; 
		    private Talratix.Data.Core.HavingParameter effectiveDate = null; 
		    private Talratix.Data.Core.HavingParameter endDate = null; 
		    private Talratix.Data.Core.HavingParameter stockitemBarcode = null; 
		    private Talratix.Data.Core.HavingParameter type = null; 
		    private Talratix.Data.Core.HavingParameter id = null; 
	
		    /// <summary>
		    /// Unlike the cached getters, every read here registers another having parameter with
		    /// the query.
		    /// </summary>
		    public class HavingParameterTearOff
		    {
			    #region Constructor
			
			    public HavingParameterTearOff(HavingClause havingClause)
			    {
				    this.havingClause = havingClause;
			    }
			
			    #endregion
    		
			    #region HavingParameter TearOff's
			    public Talratix.Data.Core.HavingParameter BorrowerBarcode
			    {
				    get
				    {
					    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerMemos.ColumnNames.BorrowerBarcode);
					    this.havingClause.entity.Query.AddHavingParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.HavingParameter BorrowerId
			    {
				    get
				    {
					    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerMemos.ColumnNames.BorrowerId);
					    this.havingClause.entity.Query.AddHavingParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.HavingParameter MemoData
			    {
				    get
				    {
					    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerMemos.ColumnNames.MemoData);
					    this.havingClause.entity.Query.AddHavingParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.HavingParameter Display
			    {
				    get
				    {
					    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerMemos.ColumnNames.Display);
					    this.havingClause.entity.Query.AddHavingParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.HavingParameter EffectiveDate
			    {
				    get
				    {
					    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerMemos.ColumnNames.EffectiveDate);
					    this.havingClause.entity.Query.AddHavingParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.HavingParameter EndDate
			    {
				    get
				    {
					    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerMemos.ColumnNames.EndDate);
					    this.havingClause.entity.Query.AddHavingParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.HavingParameter StockitemBarcode
			    {
				    get
				    {
					    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerMemos.ColumnNames.StockitemBarcode);
					    this.havingClause.entity.Query.AddHavingParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.HavingParameter Type
			    {
				    get
				    {
					    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerMemos.ColumnNames.Type);
					    this.havingClause.entity.Query.AddHavingParameter(parameter);
					    return parameter;
				    }
			    }

			    public Talratix.Data.Core.HavingParameter Id
			    {
				    get
				    {
					    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerMemos.ColumnNames.Id);
					    this.havingClause.entity.Query.AddHavingParameter(parameter);
					    return parameter;
				    }
			    }

			    #endregion
    		
			    private HavingClause havingClause;
		    }
    		
		    /// <summary>
		    /// One tear-off per having clause, created when a column is first requested.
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

		    private HavingParameterTearOff tearOff;
	    }
	    
	    
		/// <summary>
		/// Built lazily and reset by FlushData, so having parameters do not outlive a flush.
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

		private HavingClause havingClause;
		#endregion
		
		/// <summary>
		/// Drops the three clause objects before calling the base flush. The next Where, Aggregate
		/// or Having access then builds a new clause with empty caches instead of returning
		/// parameters that were registered earlier.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
		
			base.FlushData();
		}
		
		#region Friendly Names
		
		/// <summary>
		/// Takes a physical column name and looks up the ColumnDBNames property of that name, so
		/// BM_TYPE gives Type. The match is case-sensitive. An unknown name, including a friendly
		/// name passed by mistake, yields an empty string rather than an exception.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
			if (prop == null)
			{
                return String.Empty;
            }
            
            // The properties are static, so GetValue takes null as its target object.
            return (string)prop.GetValue(null, null);
        }
		
		/// <summary>
		/// The reverse lookup through ColumnNames: BorrowerBarcode gives BM_BOR_BAR_NO. Any name
		/// that is not a property there, physical names included, gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);
			if (prop == null)
			{
                return String.Empty;
            }
            
            return (string)prop.GetValue(null, null);
        }
		#endregion
		
		#region Get Code Columns
		
		/// <summary>
		/// Returns the lookup metadata for one column, matched by friendly name against the static
		/// properties of _BorrowerMemosCodes. Only Type has such a property. Every other column,
		/// and every column when CodeColumns is off, gets an empty dictionary, never null.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumn = new Dictionary<string, string>();
			if(this.CodeColumns)
			{
			    PropertyInfo prop = typeof(_BorrowerMemosCodes).GetProperty(colName);
			    if (prop != null)
			    {
				    // Each read of the static property builds a new dictionary, so the caller owns
				    // what is returned.
				    codeColumn = (Dictionary<string, string>)prop.GetValue(null, null);
                }
			}
			return codeColumn;
		}
		#endregion
		
		#region Get Code Columns Data
		
		/// <summary>
		/// Loads the code-to-description pairs for one column. It does nothing unless CodeColumns
		/// is on and the metadata passed in is non-empty. When called from GetTableAndCodeValues,
		/// that means only the Type column reaches the database.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,
			string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();
			
			if(this.CodeColumns && codes.Count > 0)
			{
                // The code-values class is found as a nested type and built through reflection
                // with its four-string constructor. The connection strings for all four databases
                // are handed over, although the Type lookup reads only the LOCAL one.
                Type entityType = typeof(_BorrowerMemos);
                
                Type entityTypeCodes = entityType.GetNestedType("_BorrowerMemosCodeValues");
                
                object[] args = new object[4]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
                
                Type[] argTypes = new Type[4] { typeof(string), typeof(string), typeof(string), typeof(string) };
                
                object classType = entityTypeCodes.GetConstructor(argTypes).Invoke(args);
                
			    // The property is found by the same friendly column name, so colName must name a
			    // property of _BorrowerMemosCodeValues. Reading it runs the lookup. A new instance
			    // is built on every call, so no result is reused between calls.
			    PropertyInfo prop = typeof(_BorrowerMemosCodeValues).GetProperty(colName);
			    Dictionary<object, object> codeData = (Dictionary<object, object>)prop.GetValue(classType, null);
			    
			    // An empty lookup adds nothing, leaving the result as empty as when code columns
			    // are off.
			    if(codeData.Count > 0)
			    {
			        codeValues.Add(colName, codeData);
			    }
            }
            
            return codeValues;
        }
		#endregion
		
		#region Get Table
		/// <summary>
		/// Describes the columns without touching the database. It builds one Column for each
		/// property of the OLE DB Parameters class, in the order reflection returns those
		/// properties, and every column gets empty code values.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			
			PropertyInfo[] props = typeof(Parameters).GetProperties();
			
			if(props.Length > 0)
			{
				for(int i = 0; i < props.Length; i++)
				{
					// The property name is the friendly name; GetColumnDBName turns it into the
					// physical name for the Column.
					string colName = props[i].Name;
					string dbName = GetColumnDBName(colName);
					
					// Reading the property builds a throwaway parameter only to learn its type
					// facts. For example, BorrowerBarcode gives DbType String, size 25, precision
					// 0 and scale 0, while BorrowerId gives Int32 with size 0.
					OleDbParameter parameter = (OleDbParameter)props[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int dataLength = parameter.Size;
					int colPrecision = parameter.Precision;
    				int colScale = parameter.Scale;
    				
    				// Code metadata is still filled in, so callers can see that Type is a coded
    				// column even though no descriptions are loaded.
    				Dictionary<string, string> codes = GetCodeColumn(colName);
    				
    				CodeValues codeValues = new CodeValues();
			            
    				Column column = new Column(dbName, colName, dataType, dataLength, colPrecision, colScale, codes, codeValues);
    				columns.Add(column);
				}
			}
			
			// The table is described under the friendly name BorrowerMemos and the physical name
			// BOR_MEMOS, in the LIB database.
			Table table = new Table("BorrowerMemos", "BOR_MEMOS", TalratixDatabase.LIB.ToString(), true, columns);
				
			return table;
		}
		#endregion
		
		#region Get Table and Code Values
		/// <summary>
		/// Follows the same steps as GetTable, except that each column's code values are loaded
		/// through GetCodeColumnData. That queries the LOCAL database for Type and returns empty
		/// values for the other eight columns without a query.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			
			PropertyInfo[] props = typeof(Parameters).GetProperties();
			
			if(props.Length > 0)
			{
				for(int i = 0; i < props.Length; i++)
				{
					string colName = props[i].Name;
					string dbName = GetColumnDBName(colName);
					
					OleDbParameter parameter = (OleDbParameter)props[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int dataLength = parameter.Size;
					int colPrecision = parameter.Precision;
    				int colScale = parameter.Scale;
    				
    				Dictionary<string, string> codes = GetCodeColumn(colName);
    				
    				// The four connection strings are passed on untouched to GetCodeColumnData for
    				// every column, even those with no codes.
    				CodeValues codeValues = GetCodeColumnData(colName, codes,
			            connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
			            
    				Column column = new Column(dbName, colName, dataType, dataLength, colPrecision, colScale, codes, codeValues);
    				columns.Add(column);
				}
			}
			
			Table table = new Table("BorrowerMemos", "BOR_MEMOS", TalratixDatabase.LIB.ToString(), true, columns);
				
			return table;
		}
		#endregion

		/// <summary>
		/// OLE DB binds question-mark placeholders strictly by position and ignores parameter
		/// names, so parameters must be added in the same order as the column list. Each
		/// SourceColumn names, by physical name, the data table column that a data adapter reads
		/// the value from.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder query = new StringBuilder();
			query.AppendLine("Insert Into " + this.Table);
			// The column list and the nine placeholders below must stay in step with the nine Add
			// calls that follow.
			query.AppendLine("(BM_BOR_BAR_NO, BM_BOR_NO, BM_DATA, BM_DISPLAY, BM_EFF_DATE, BM_END_DATE, BM_STK_ITEM_NO, BM_TYPE, BM_UNIQUE_NO)");
			query.AppendLine("Values");
			query.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = query.ToString();
			
			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.BorrowerBarcode;
			// Current is the row's present value, which for a newly added row is its only version.
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.BorrowerId);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.BorrowerId;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.MemoData);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.MemoData;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.Display);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Display;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.EffectiveDate);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.EffectiveDate;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.EndDate);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.EndDate;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.StockitemBarcode);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.StockitemBarcode;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.Type);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Type;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;	
			
			return cmd;
		}
		
		/// <summary>
		/// Sets every column, Id included, and finds the row through the placeholder after Where.
		/// That makes ten placeholders and ten parameters in all.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder query = new StringBuilder();
			query.AppendLine("Update " + this.Table);
			query.AppendLine("Set ");
			query.AppendLine("BM_BOR_BAR_NO = ?,");
			query.AppendLine("BM_BOR_NO = ?,");
			query.AppendLine("BM_DATA = ?,");
			query.AppendLine("BM_DISPLAY = ?,");
			query.AppendLine("BM_EFF_DATE = ?,");
			query.AppendLine("BM_END_DATE = ?,");
			query.AppendLine("BM_STK_ITEM_NO = ?,");
			query.AppendLine("BM_TYPE = ?,");
			query.AppendLine("BM_UNIQUE_NO = ?");
			query.AppendLine("Where");
			query.AppendLine("BM_UNIQUE_NO = ?");
			
			cmd.CommandText = query.ToString();
			
			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.BorrowerBarcode;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.BorrowerId);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.BorrowerId;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.MemoData);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.MemoData;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.Display);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Display;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.EffectiveDate);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.EffectiveDate;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.EndDate);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.EndDate;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.StockitemBarcode);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.StockitemBarcode;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.Type);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Type;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;	
			// Id is added a second time as a new parameter bound to the Original version. A row
			// whose Id was edited is still matched by the key it had when loaded, while the Set
			// list writes the new key. For example, an Id changed from A1 to B2 gives BM_UNIQUE_NO
			// = B2 in the Set list and BM_UNIQUE_NO = A1 in the Where line.
			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Matches the row on its Original Id only, because a row marked deleted no longer exposes
		/// a Current version for a data adapter to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder query = new StringBuilder();			
			query.AppendLine("Delete From " + this.Table);
			query.AppendLine("Where");
			query.AppendLine("BM_UNIQUE_NO = ?");
			
			cmd.CommandText = query.ToString();
			
			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// Oracle version of the insert, using numbered :1 to :9 placeholders. ODP.NET binds by
		/// position unless BindByName is set, and this command leaves it at its default, so the add
		/// order must again follow the column list and the "@" names play no part.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder query = new StringBuilder();
			query.AppendLine("Insert Into " + this.Table);
			query.AppendLine("(BM_BOR_BAR_NO, BM_BOR_NO, BM_DATA, BM_DISPLAY, BM_EFF_DATE, BM_END_DATE, BM_STK_ITEM_NO, BM_TYPE, BM_UNIQUE_NO)");
			query.AppendLine("Values");
			query.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
			
			cmd.CommandText = query.ToString();
			
			OracleParameter parameter = null;
			parameter = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.BorrowerBarcode;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.BorrowerId);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.BorrowerId;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.MemoData);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.MemoData;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.Display);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Display;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.EffectiveDate);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.EffectiveDate;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.EndDate);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.EndDate;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.StockitemBarcode;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.Type);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Type;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.Id);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;	
			
			return cmd;
		}
		
		/// <summary>
		/// Same shape as the OLE DB update, with :10 as the key placeholder filled from the
		/// Original Id.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder query = new StringBuilder();
			query.AppendLine("Update " + this.Table);
			query.AppendLine("Set ");
			query.AppendLine("BM_BOR_BAR_NO = :1,");
			query.AppendLine("BM_BOR_NO = :2,");
			query.AppendLine("BM_DATA = :3,");
			query.AppendLine("BM_DISPLAY = :4,");
			query.AppendLine("BM_EFF_DATE = :5,");
			query.AppendLine("BM_END_DATE = :6,");
			query.AppendLine("BM_STK_ITEM_NO = :7,");
			query.AppendLine("BM_TYPE = :8,");
			query.AppendLine("BM_UNIQUE_NO = :9");
			query.AppendLine("Where");
			query.AppendLine("BM_UNIQUE_NO = :10");
			
			cmd.CommandText = query.ToString();
			
			OracleParameter parameter = null;
			parameter = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.BorrowerBarcode;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.BorrowerId);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.BorrowerId;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.MemoData);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.MemoData;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.Display);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Display;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.EffectiveDate);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.EffectiveDate;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.EndDate);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.EndDate;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.StockitemBarcode);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.StockitemBarcode;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.Type);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Type;
			parameter.SourceVersion = DataRowVersion.Current;	
			parameter = cmd.Parameters.Add(ParametersOracle.Id);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;	
			// This must stay the last parameter added so that it lines up with :10.
			parameter = cmd.Parameters.Add(ParametersOracle.Id);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// A single positional :1 bound to the Original Id, as in the OLE DB delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder query = new StringBuilder();			
			query.AppendLine("Delete From " + this.Table);
			query.AppendLine("Where");
			query.AppendLine("BM_UNIQUE_NO = :1");
			
			cmd.CommandText = query.ToString();
			
			OracleParameter parameter = null;
			parameter = cmd.Parameters.Add(ParametersOracle.Id);
			parameter.SourceColumn = _BorrowerMemos.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		#region Set Table Columns as Friendly Names
		
		/// <summary>
		/// Renames the loaded columns to friendly names. When asked, it also adds a text column
		/// beside each coded column holding the readable description for each row. The return value
		/// is simply the number of rows in the data table. A selected table that is passed in is
		/// used as it is; otherwise GetTableAndCodeValues builds one, which queries the database.
		/// </summary>
		public int SetCodeColumns(bool addCodes,
			string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS,
			Table seletedTable)
		{
			string friendlyName = string.Empty;
			// Step one: each column whose name is a physical name in ColumnDBNames gets its
			// friendly name, so BM_TYPE becomes Type. Any other column keeps its name, including
			// columns already renamed by an earlier call, so repeating this step changes nothing.
			for(int i = 0; i < this.DataTable.Columns.Count; i++)
			{
	            friendlyName  = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
	            
	            if(!String.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
			}
			
			// CodeColumns and addCodes must both be true for a description column to be added;
			// otherwise the method ends after renaming.
			if(this.CodeColumns)
			{
			    // Add new code description columns
			    if(addCodes)
			    {
			        // Passing a table from an earlier GetTableAndCodeValues call avoids repeating
			        // the lookup queries. A table from GetTable has empty code values, so with it
			        // no description column is added.
			        if(seletedTable == null)
		            {
			            seletedTable = GetTableAndCodeValues(
				            connectionStringCAT,
				            connectionStringLIB,
				            connectionStringLOCAL,
				            connectionStringSTATS);
				    }
				    
				    // Holds one CodeValues entry for each description column added, keyed by that
				    // new column's name.
				    List<CodeValues> codeValuesList = new List<CodeValues>();
				        
				    for(int i = 0; i < seletedTable.Columns.Count; i++)
				    {
					    Column column = seletedTable.Columns[i];
					    bool createColumn = false;
					    // A column qualifies only if it has loaded codes and its friendly name is
					    // present in the data table, which the renaming above has arranged for
					    // columns that were loaded.
					    if((column.CodeValues.Codes.Count > 0) &&
					        (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
				        {
				            createColumn = false;
				            
				            // If every code equals its description there is nothing to translate
				            // and no column is added; one differing pair is enough. For example,
				            // codes A to A and B to Bravo create a column, while A to A and B to B
				            // do not.
				            foreach(KeyValuePair<string, string> kvp in column.CodeValues.Codes)
				            {
				                if(!kvp.Key.Equals(kvp.Value))
				                {
				                    createColumn = true;
				                    break;
				                }
				            }
				            
				            if(createColumn)
				            {
					            // The new column takes the friendly name plus Desc, such as
					            // TypeDesc. The same name keys the saved code values so the row
					            // pass below can find them.
					            DataColumn dataColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
					            this.DataTable.Columns.Add(dataColumn);

					            CodeValues codeValues = new CodeValues();
					            codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
					            codeValuesList.Add(codeValues);
					        }
				        }
				    }
				    
				    // Second pass, run only when at least one description column was added. Every
				    // row is visited, and each column whose name ends in Desc is checked.
				    if(codeValuesList.Count > 0)
				    {
				        string code = String.Empty;
                        string colDesc = String.Empty;
                        string codeDesc = String.Empty;
                        
				        for(int i = 0; i < this.DataTable.Rows.Count; i++)
				        {
					        DataRow row = this.DataTable.Rows[i];
					        for(int j = 0; j < this.DataTable.Columns.Count; j++)
					        {
					            colDesc = this.DataTable.Columns[j].ColumnName;
					            
						        if(colDesc.EndsWith("Desc"))
						        {
							        // The name match ignores case. A column that merely ends in
							        // Desc without having been added here finds no code values and
							        // is left untouched.
							        CodeValues codeValues = codeValuesList.Find(delegate(CodeValues c) {return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());} );

							        if(codeValues != null)
							        {
								        // Cutting off the last four characters recovers the coded
								        // column's name, so TypeDesc gives Type.
								        code = colDesc.Remove(colDesc.Length - 4);

                                        // The cast fails on a database null, and the lookup fails
                                        // on a code that has no description. In either case the
                                        // catch copies the raw value of the coded column into the
                                        // description column instead.
                                        try
                                        {
                                            codeDesc = (string)row[code];
                                        
								            row[colDesc] = codeValues.Codes[codeDesc];
								        }
								        catch
								        {
								            row[colDesc] = row[code];
								        }
							        }
						        }
				            }
				        }
				    }
				}
			}

			// The row count is returned whether or not any column was renamed or added.
			return this.DataTable.Rows.Count;
		}
		#endregion

		#region _BorrowerMemosCodes Class

		/// <summary>
		/// Static metadata for each coded column, with one property per column named by its
		/// friendly name. GetCodeColumn finds these by reflection. A column listed here also needs
		/// a property of the same name in _BorrowerMemosCodeValues, which GetCodeColumnData reads.
		/// </summary>
		public class _BorrowerMemosCodes
		{
		    public static Dictionary<string,string> Type
		    {
		        get
		        {
		            // Built fresh on each read. Db names the database to search. Table, Column and
		            // ColumnDesc describe the lookup in friendly terms, while the Db-suffixed
		            // entries give the physical table, code column and description column that the
		            // lookup query uses.
		            Dictionary<string,string> codes = new Dictionary<string,string>();
		            codes.Add("Db", "LOCAL");
		            codes.Add("Table", "MemoTypes");
		            codes.Add("Column", "Code");
		            codes.Add("ColumnDesc", "Name");
		            codes.Add("TableDb", "LIB_MEMOS");
		            codes.Add("ColumnDb", "LM_TYPE");
		            codes.Add("ColumnDescDb", "LM_DESC");
		            return codes;
		        }
		    }

		}
		#endregion

		#region _BorrowerMemosCodeValues Class

		/// <summary>
		/// Loads code-to-description pairs from the database for each coded column, using
		/// connection strings held by the DataEntityCodes base. GetCodeColumnData creates it
		/// through the four-string constructor.
		/// </summary>
		public class _BorrowerMemosCodeValues : Talratix.Data.Core.DataEntityCodes
		{
		    private Dictionary<object, object> typeValues;
		    private string db = String.Empty;

		    #region Constructors
		    /// <summary>
		    /// Leaves the connection strings as the base class sets them, so a lookup through this
		    /// instance depends on those defaults.
		    /// </summary>
		    public _BorrowerMemosCodeValues()
		    {
		        db = String.Empty;
		    }

		    /// <summary>
		    /// Stores all four connection strings on the base, where GetConnectString later picks
		    /// one by database name.
		    /// </summary>
		    public _BorrowerMemosCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		    {
		        db = String.Empty;
		        ConnectStringCAT = connectionStringCAT;
		        ConnectStringLIB = connectionStringLIB;
		        ConnectStringLOCAL = connectionStringLOCAL;
		        ConnectStringSTATS = connectionStringSTATS;
		    }

		    #endregion

		    #region Generate Lookup

		    /// <summary>
		    /// Loaded once per instance, on the first read, by reading LM_TYPE as the code and
		    /// LM_DESC as the description from LIB_MEMOS over the LOCAL connection string. If
		    /// GetLookup returns null, the field stays null and the next read queries again.
		    /// </summary>
		    public Dictionary<object, object> Type
		    {
		        get 
		        {
		            if(typeValues == null)
		            {
		                // The table and column names come from the metadata in
		                // _BorrowerMemosCodes, each read building a new metadata dictionary.
		                _BorrowerMemos_CodesLookup code = new _BorrowerMemos_CodesLookup(_BorrowerMemos._BorrowerMemosCodes.Type["TableDb"]);
		                typeValues = code.GetLookup(this.GetConnectString("LOCAL"),
		                    _BorrowerMemos._BorrowerMemosCodes.Type["ColumnDb"], _BorrowerMemos._BorrowerMemosCodes.Type["ColumnDescDb"]);
		            }
		            return typeValues; 
		        }
		    }

		    #endregion
		}
		#endregion
	}
}
