/*
 * Maps rows of the STK_LOAN_TYPES table onto a data-entity subclass and exposes each of its nine
 * columns as a typed property that the base class reads and writes by database column name. The
 * nested Where, Aggregate and Having clause objects hand out column-specific parameters and
 * register them on the entity's Query as they are requested. FlushData drops those cached clauses.
 * Two static name tables translate between property-style names and database column names in both
 * directions, and reflection over them and over the OleDb parameter class builds Table/Column
 * metadata and renames DataTable columns for display. Insert, update and delete commands are built
 * once with "?" placeholders for OleDb and once with ":n" placeholders for Oracle, all keyed on
 * STL_LOAN_TYPE.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
using OracleConnection = Oracle.ManagedDataAccess.Client.OracleConnection;
using OracleCommand = Oracle.ManagedDataAccess.Client.OracleCommand;
using OracleDataAdapter = Oracle.ManagedDataAccess.Client.OracleDataAdapter;
using OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType;
using OracleParameter = Oracle.ManagedDataAccess.Client.OracleParameter;

using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talratix.Data.Core;
using Talratix;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so callers work with a concrete subclass. Everything here hinges on the
	/// constructor settings below and on the ColumnNames and Parameters tables near the end of the
	/// class.
	/// </summary>
	public abstract class _StockitemLoanTypes : DataEntity
	{
		public _StockitemLoanTypes()
		{
			// The command builders concatenate this value straight into their SQL text ("Insert
			// Into " + Table), so it must be a bare table name.
			this.Table = "STK_LOAN_TYPES";
			this.IsView = false;
			// GetTable and GetTableAndCodeValues report LOCAL as well, independently of this
			// field, so the two must be kept in step by hand.
			this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
			// With this false, GetCodeColumn returns an empty dictionary and GetCodeColumnData
			// returns an empty CodeValues. SetCodeColumns then only renames DataTable columns and
			// never adds "Desc" columns.
			this.CodeColumns = false;
		}  

		#region Public Properties

		#region AllowRenew
		/// <summary>
		/// Backed by STL_ALLOW_RENEW. Its parameters declare a width of 1 character, so the value
		/// is a single-character flag string rather than a bool.
		/// </summary>
		public string AllowRenew
		{
            get { return base.GetString(ColumnNames.AllowRenew); }
			set  { base.SetString(ColumnNames.AllowRenew, value); }
		}
		#endregion
		
		#region DefaultDays
		/// <summary>
		/// Backed by STL_DEFAULT_DAYS. The Nullable&lt;int&gt; type means callers must handle a
		/// missing value rather than assume a number.
		/// </summary>
		public Nullable<int> DefaultDays
		{
            get { return base.GetInt(ColumnNames.DefaultDays); }
			set  { base.SetInt(ColumnNames.DefaultDays, value); }
		}
		#endregion
		
		#region DefaultHours
		public Nullable<int> DefaultHours
		{
            get { return base.GetInt(ColumnNames.DefaultHours); }
			set  { base.SetInt(ColumnNames.DefaultHours, value); }
		}
		#endregion
		
		#region Name
		/// <summary>
		/// Despite the property name, this reads and writes STL_LOAN_DESC, which its parameters
		/// size at 25 characters.
		/// </summary>
		public string Name
		{
            get { return base.GetString(ColumnNames.Name); }
			set  { base.SetString(ColumnNames.Name, value); }
		}
		#endregion
		
		#region LoanQuantity
		public Nullable<int> LoanQuantity
		{
            get { return base.GetInt(ColumnNames.LoanQuantity); }
			set  { base.SetInt(ColumnNames.LoanQuantity, value); }
		}
		#endregion
		
		#region Code
		/// <summary>
		/// Backed by STL_LOAN_TYPE, at most 3 characters. It is the only column the update and
		/// delete commands use in their WHERE clauses, so it acts as the row key.
		/// </summary>
		public string Code
		{
            get { return base.GetString(ColumnNames.Code); }
			set  { base.SetString(ColumnNames.Code, value); }
		}
		#endregion
		
		#region NeverForLoan
		public string NeverForLoan
		{
            get { return base.GetString(ColumnNames.NeverForLoan); }
			set  { base.SetString(ColumnNames.NeverForLoan, value); }
		}
		#endregion
		
		#region OvernightOnly
		public string OvernightOnly
		{
            get { return base.GetString(ColumnNames.OvernightOnly); }
			set  { base.SetString(ColumnNames.OvernightOnly, value); }
		}
		#endregion
		
		#region RenewQuantity
		/// <summary>
		/// Backed by STL_TIMES_RENEW, not by a column called RENEW_QTY. ColumnNames is the
		/// authority for every property-to-column pairing.
		/// </summary>
		public Nullable<int> RenewQuantity
		{
            get { return base.GetInt(ColumnNames.RenewQuantity); }
			set  { base.SetInt(ColumnNames.RenewQuantity, value); }
		}
		#endregion
		
		#endregion	
		
		#region WhereParameter TearOff's
		/// <summary>
		/// Tied to one entity. Each column property below creates its parameter on first read and
		/// then caches it, so reading Where.Code twice yields one parameter and one registration on
		/// the entity's Query.
		/// </summary>
		public class WhereClause
		{
		    public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Created once per WhereClause and reused. It is the uncached path behind the cached
			/// properties further down.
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

			#region WhereParameter TearOff's
			/// <summary>
			/// Unlike the WhereClause properties, every read of a property here builds a brand-new
			/// WhereParameter and adds it to the Query. Reading TearOff.Code twice therefore
			/// registers two separate conditions on the same column.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
		
				public WhereParameter AllowRenew
				{
					get
					{
						// Assigned in exactly one of the two branches below, so a parameter always
						// reaches AddWhereParameter.
						WhereParameter param;
						// The provider is inferred from the connection string: text containing
						// "CONNECT_DATA=", as an Oracle connect descriptor does, selects an
						// Oracle-typed parameter. Anything else gets the OleDb-typed one. The same
						// test is repeated for every column.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.AllowRenew, _StockitemLoanTypes.ParametersOracle.AllowRenew);
                        }
                        else
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.AllowRenew, _StockitemLoanTypes.Parameters.AllowRenew);
                        }
                        // Registration happens inside the getter, so merely reading this property
                        // adds a condition to the query even if the returned object is never
                        // configured.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}       
		
				public WhereParameter DefaultDays
				{
					get
					{
						WhereParameter param;
						// Same provider test as above. Here DefaultDays gets OracleDbType.Int32 or
						// OleDbType.Integer instead of a sized character type.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.DefaultDays, _StockitemLoanTypes.ParametersOracle.DefaultDays);
                        }
                        else
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.DefaultDays, _StockitemLoanTypes.Parameters.DefaultDays);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}       
		
				public WhereParameter DefaultHours
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.DefaultHours, _StockitemLoanTypes.ParametersOracle.DefaultHours);
                        }
                        else
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.DefaultHours, _StockitemLoanTypes.Parameters.DefaultHours);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}       
		
				public WhereParameter Name
				{
					get
					{
						WhereParameter param;
						// Name binds STL_LOAN_DESC, so a filter on Name compares against the
						// description column sized at 25 characters.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.Name, _StockitemLoanTypes.ParametersOracle.Name);
                        }
                        else
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.Name, _StockitemLoanTypes.Parameters.Name);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}       
		
				public WhereParameter LoanQuantity
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.LoanQuantity, _StockitemLoanTypes.ParametersOracle.LoanQuantity);
                        }
                        else
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.LoanQuantity, _StockitemLoanTypes.Parameters.LoanQuantity);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}       
		
				public WhereParameter Code
				{
					get
					{
						WhereParameter param;
						// Filtering on Code targets STL_LOAN_TYPE, the same column the update and
						// delete commands use as their key.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.Code, _StockitemLoanTypes.ParametersOracle.Code);
                        }
                        else
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.Code, _StockitemLoanTypes.Parameters.Code);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}       
		
				public WhereParameter NeverForLoan
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.NeverForLoan, _StockitemLoanTypes.ParametersOracle.NeverForLoan);
                        }
                        else
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.NeverForLoan, _StockitemLoanTypes.Parameters.NeverForLoan);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}       
		
				public WhereParameter OvernightOnly
				{
					get
					{
						WhereParameter param;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.OvernightOnly, _StockitemLoanTypes.ParametersOracle.OvernightOnly);
                        }
                        else
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.OvernightOnly, _StockitemLoanTypes.Parameters.OvernightOnly);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}       
		
				public WhereParameter RenewQuantity
				{
					get
					{
						WhereParameter param;
						// RenewQuantity filters STL_TIMES_RENEW. Its parameter is integer-typed on
						// both providers.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.RenewQuantity, _StockitemLoanTypes.ParametersOracle.RenewQuantity);
                        }
                        else
                        {
                            param = new WhereParameter(_StockitemLoanTypes.ColumnNames.RenewQuantity, _StockitemLoanTypes.Parameters.RenewQuantity);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
					}
				}       
		
				/// <summary>
				/// Public back-reference set by the constructor. Every property above reaches the
				/// entity's ConnectionString and Query through it, so it must not be null.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
		
			#region Where Properties
			#region AllowRenew
			/// <summary>
			/// On first read this delegates to TearOff.AllowRenew, which registers the parameter.
			/// Later reads return the cached object without registering again.
			/// </summary>
			public WhereParameter AllowRenew
			{ 
				get 
				{
					if(allowRenew == null)
					{
						allowRenew = TearOff.AllowRenew;
					}
					
					return allowRenew;
				}
			}
			#endregion
		
			#region DefaultDays
			public WhereParameter DefaultDays
			{ 
				get 
				{
					if(defaultDays == null)
					{
						defaultDays = TearOff.DefaultDays;
					}
					
					return defaultDays;
				}
			}
			#endregion
		
			#region DefaultHours
			/// <summary>
			/// Same caching pattern: only the first read of DefaultHours adds a parameter to the
			/// query.
			/// </summary>
			public WhereParameter DefaultHours
			{ 
				get 
				{
					if(defaultHours == null)
					{
						defaultHours = TearOff.DefaultHours;
					}
					
					return defaultHours;
				}
			}
			#endregion
		
			#region Name
			public WhereParameter Name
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
			#endregion
		
			#region LoanQuantity
			public WhereParameter LoanQuantity
			{ 
				get 
				{
					if(loanQuantity == null)
					{
						loanQuantity = TearOff.LoanQuantity;
					}
					
					return loanQuantity;
				}
			}
			#endregion
		
			#region Code
			/// <summary>
			/// The first read of Where.Code adds a condition on STL_LOAN_TYPE. After that, the same
			/// object is handed back, so repeated configuration changes that one condition.
			/// </summary>
			public WhereParameter Code
			{ 
				get 
				{
					if(code == null)
					{
						code = TearOff.Code;
					}
					
					return code;
				}
			}
			#endregion
		
			#region NeverForLoan
			public WhereParameter NeverForLoan
			{ 
				get 
				{
					if(neverForLoan == null)
					{
						neverForLoan = TearOff.NeverForLoan;
					}
					
					return neverForLoan;
				}
			}
			#endregion
		
			#region OvernightOnly
			public WhereParameter OvernightOnly
			{ 
				get 
				{
					if(overnightOnly == null)
					{
						overnightOnly = TearOff.OvernightOnly;
					}
					
					return overnightOnly;
				}
			}
			#endregion
		
			#region RenewQuantity
			/// <summary>
			/// The last cached property follows the same rule. The cache lasts until FlushData
			/// discards the whole WhereClause.
			/// </summary>
			public WhereParameter RenewQuantity
			{ 
				get 
				{
					if(renewQuantity == null)
					{
						renewQuantity = TearOff.RenewQuantity;
					}
					
					return renewQuantity;
				}
			}
			#endregion
		
			/// <summary>
			/// Read by the nested tear-off for ConnectionString and Query. Nested types can read
			/// this private field of their enclosing class.
			/// </summary>
			private DataEntity entity;
			private WhereParameter allowRenew;
			private WhereParameter defaultDays;
			private WhereParameter defaultHours;
			private WhereParameter name;
			private WhereParameter loanQuantity;
			private WhereParameter code;
			private WhereParameter neverForLoan;
			private WhereParameter overnightOnly;
			private WhereParameter renewQuantity;
			/// <summary>
			/// Null until the TearOff property is first read.
			/// </summary>
			private WhereParameterTearOff tearOff;
			#endregion
		}
	
		/// <summary>
		/// Lazily creates one WhereClause per entity. After FlushData clears the field, the next
		/// read builds a fresh clause whose cached parameters start empty again.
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

		#region AggregateParameter TearOff's
		/// <summary>
		/// Follows the same clause/tear-off/cache pattern as WhereClause, but with no provider
		/// test: an AggregateParameter is built from the column name alone.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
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

			#region AggregateParameter TearOff's
			/// <summary>
			/// Each property read creates and registers a new AggregateParameter. Use the cached
			/// AggregateClause properties to get one shared instance per column.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

		
				public AggregateParameter AllowRenew
				{
					get
					{
						// Only the database column name (here STL_ALLOW_RENEW) is passed, so the
						// same parameter serves both OleDb and Oracle connections.
						AggregateParameter param = new AggregateParameter(_StockitemLoanTypes.ColumnNames.AllowRenew);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}        
		
				public AggregateParameter DefaultDays
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_StockitemLoanTypes.ColumnNames.DefaultDays);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}        
		
				public AggregateParameter DefaultHours
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_StockitemLoanTypes.ColumnNames.DefaultHours);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}        
		
				public AggregateParameter Name
				{
					get
					{
						// Aggregating on Name targets STL_LOAN_DESC, the description column.
						AggregateParameter param = new AggregateParameter(_StockitemLoanTypes.ColumnNames.Name);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}        
		
				public AggregateParameter LoanQuantity
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_StockitemLoanTypes.ColumnNames.LoanQuantity);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}        
		
				public AggregateParameter Code
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_StockitemLoanTypes.ColumnNames.Code);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}        
		
				public AggregateParameter NeverForLoan
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_StockitemLoanTypes.ColumnNames.NeverForLoan);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}        
		
				public AggregateParameter OvernightOnly
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_StockitemLoanTypes.ColumnNames.OvernightOnly);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}        
		
				public AggregateParameter RenewQuantity
				{
					get
					{
						AggregateParameter param = new AggregateParameter(_StockitemLoanTypes.ColumnNames.RenewQuantity);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}        
		
				/// <summary>
				/// Private, yet the owning clause's private entity field is still readable through
				/// it because this type is nested inside AggregateClause.
				/// </summary>
				private AggregateClause aggregateClause;
			}
			#endregion	
		
			#region Aggregate Properties
			#region AllowRenew
			/// <summary>
			/// The first read creates and registers the aggregate parameter through TearOff. Later
			/// reads reuse it until FlushData clears the clause.
			/// </summary>
			public AggregateParameter AllowRenew
			{ 
				get 
				{
					if(allowRenew == null)
					{
						allowRenew = TearOff.AllowRenew;
					}
					
					return allowRenew;
				}
			}
			#endregion
		
			#region DefaultDays
			public AggregateParameter DefaultDays
			{ 
				get 
				{
					if(defaultDays == null)
					{
						defaultDays = TearOff.DefaultDays;
					}
					
					return defaultDays;
				}
			}
			#endregion
		
			#region DefaultHours
			public AggregateParameter DefaultHours
			{ 
				get 
				{
					if(defaultHours == null)
					{
						defaultHours = TearOff.DefaultHours;
					}
					
					return defaultHours;
				}
			}
			#endregion
		
			#region Name
			public AggregateParameter Name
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
			#endregion
		
			#region LoanQuantity
			/// <summary>
			/// LoanQuantity aggregates over STL_LOAN_QTY. As with every cached property here, only
			/// the first read touches the query.
			/// </summary>
			public AggregateParameter LoanQuantity
			{ 
				get 
				{
					if(loanQuantity == null)
					{
						loanQuantity = TearOff.LoanQuantity;
					}
					
					return loanQuantity;
				}
			}
			#endregion
		
			#region Code
			public AggregateParameter Code
			{ 
				get 
				{
					if(code == null)
					{
						code = TearOff.Code;
					}
					
					return code;
				}
			}
			#endregion
		
			#region NeverForLoan
			public AggregateParameter NeverForLoan
			{ 
				get 
				{
					if(neverForLoan == null)
					{
						neverForLoan = TearOff.NeverForLoan;
					}
					
					return neverForLoan;
				}
			}
			#endregion
		
			#region OvernightOnly
			public AggregateParameter OvernightOnly
			{ 
				get 
				{
					if(overnightOnly == null)
					{
						overnightOnly = TearOff.OvernightOnly;
					}
					
					return overnightOnly;
				}
			}
			#endregion
		
			#region RenewQuantity
			public AggregateParameter RenewQuantity
			{ 
				get 
				{
					if(renewQuantity == null)
					{
						renewQuantity = TearOff.RenewQuantity;
					}
					
					return renewQuantity;
				}
			}
			#endregion
		
			/// <summary>
			/// Holds the entity whose Query receives every aggregate parameter created through this
			/// clause.
			/// </summary>
			private DataEntity entity;
			private AggregateParameter allowRenew;
			private AggregateParameter defaultDays;
			private AggregateParameter defaultHours;
			private AggregateParameter name;
			private AggregateParameter loanQuantity;
			private AggregateParameter code;
			private AggregateParameter neverForLoan;
			private AggregateParameter overnightOnly;
			private AggregateParameter renewQuantity;
			private AggregateParameterTearOff tearOff;
			#endregion
		}

		/// <summary>
		/// Lazily created and cleared by FlushData, exactly like Where.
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
		
		#region HavingParameter TearOff's
		/// <summary>
		/// Same structure as AggregateClause, producing HavingParameter objects registered through
		/// AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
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

			#region HavingParameter TearOff's
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
		
				public HavingParameter AllowRenew
				{
					get
					{
						// A new HavingParameter is built and registered on each read of this
						// tear-off property. The cached HavingClause property avoids duplicates.
						HavingParameter param = new HavingParameter(_StockitemLoanTypes.ColumnNames.AllowRenew);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public HavingParameter DefaultDays
				{
					get
					{
						HavingParameter param = new HavingParameter(_StockitemLoanTypes.ColumnNames.DefaultDays);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public HavingParameter DefaultHours
				{
					get
					{
						HavingParameter param = new HavingParameter(_StockitemLoanTypes.ColumnNames.DefaultHours);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public HavingParameter Name
				{
					get
					{
						HavingParameter param = new HavingParameter(_StockitemLoanTypes.ColumnNames.Name);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public HavingParameter LoanQuantity
				{
					get
					{
						HavingParameter param = new HavingParameter(_StockitemLoanTypes.ColumnNames.LoanQuantity);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public HavingParameter Code
				{
					get
					{
						// Having on Code refers to STL_LOAN_TYPE, the key column.
						HavingParameter param = new HavingParameter(_StockitemLoanTypes.ColumnNames.Code);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public HavingParameter NeverForLoan
				{
					get
					{
						HavingParameter param = new HavingParameter(_StockitemLoanTypes.ColumnNames.NeverForLoan);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public HavingParameter OvernightOnly
				{
					get
					{
						HavingParameter param = new HavingParameter(_StockitemLoanTypes.ColumnNames.OvernightOnly);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				public HavingParameter RenewQuantity
				{
					get
					{
						HavingParameter param = new HavingParameter(_StockitemLoanTypes.ColumnNames.RenewQuantity);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
		
				private HavingClause havingClause;
			}
			#endregion	

			#region Having Properties
			#region AllowRenew
			/// <summary>
			/// Caches the first HavingParameter for this column, so only one having entry is added
			/// per clause lifetime.
			/// </summary>
			public HavingParameter AllowRenew
			{ 
				get 
				{
					if(allowRenew == null)
					{
						allowRenew = TearOff.AllowRenew;
					}
					
					return allowRenew;
				}
			}
			#endregion	
			
			#region DefaultDays
			public HavingParameter DefaultDays
			{ 
				get 
				{
					if(defaultDays == null)
					{
						defaultDays = TearOff.DefaultDays;
					}
					
					return defaultDays;
				}
			}
			#endregion	
			
			#region DefaultHours
			public HavingParameter DefaultHours
			{ 
				get 
				{
					if(defaultHours == null)
					{
						defaultHours = TearOff.DefaultHours;
					}
					
					return defaultHours;
				}
			}
			#endregion	
			
			#region Name
			public HavingParameter Name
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
			#endregion	
			
			#region LoanQuantity
			public HavingParameter LoanQuantity
			{ 
				get 
				{
					if(loanQuantity == null)
					{
						loanQuantity = TearOff.LoanQuantity;
					}
					
					return loanQuantity;
				}
			}
			#endregion	
			
			#region Code
			public HavingParameter Code
			{ 
				get 
				{
					if(code == null)
					{
						code = TearOff.Code;
					}
					
					return code;
				}
			}
			#endregion	
			
			#region NeverForLoan
			public HavingParameter NeverForLoan
			{ 
				get 
				{
					if(neverForLoan == null)
					{
						neverForLoan = TearOff.NeverForLoan;
					}
					
					return neverForLoan;
				}
			}
			#endregion	
			
			#region OvernightOnly
			public HavingParameter OvernightOnly
			{ 
				get 
				{
					if(overnightOnly == null)
					{
						overnightOnly = TearOff.OvernightOnly;
					}
					
					return overnightOnly;
				}
			}
			#endregion	
			
			#region RenewQuantity
			public HavingParameter RenewQuantity
			{ 
				get 
				{
					if(renewQuantity == null)
					{
						renewQuantity = TearOff.RenewQuantity;
					}
					
					return renewQuantity;
				}
			}
			#endregion	
			
			/// <summary>
			/// Back-reference the nested tear-off uses to reach the entity's Query.
			/// </summary>
			private DataEntity entity;
			private HavingParameter allowRenew;
			private HavingParameter defaultDays;
			private HavingParameter defaultHours;
			private HavingParameter name;
			private HavingParameter loanQuantity;
			private HavingParameter code;
			private HavingParameter neverForLoan;
			private HavingParameter overnightOnly;
			private HavingParameter renewQuantity;
			private HavingParameterTearOff tearOff;
			#endregion
		}

		/// <summary>
		/// One HavingClause per entity until FlushData resets the field.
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
		/// Clears the three cached clause objects before the base flush. Later reads of Where,
		/// Aggregate or Having then build new parameters and register them again, instead of
		/// returning cached objects that were added to the query before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			
			base.FlushData();
		}	

		/// <summary>
        /// GetColumnFriendlyName(string colName)
        /// Returns the Column Friendly Name to display on the grid
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // Reflection maps a database column name to its property-style name, for example
            // "STL_LOAN_DESC" to "Name". The lookup is case-sensitive, so "stl_loan_desc" or an
            // unknown name yields String.Empty, and a null colName makes GetProperty throw
            // ArgumentNullException.
            System.Reflection.PropertyInfo pi = typeof(_StockitemLoanTypes.ColumnDBNames).GetProperty(colName);
            if (pi == null)
            {
                return String.Empty;
            }
            else
            {
                // The properties are static, so the target object is null. Every ColumnDBNames
                // property returns a string, so the cast cannot fail.
                return (string)pi.GetValue(null, null);
            }
        }

		/// <summary>
        /// GetColumnDBName(string colName)
        /// Returns the Column DB Name for the friendly name
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            // The reverse lookup against ColumnNames, for example "Name" to "STL_LOAN_DESC".
            // GetTable relies on the Parameters and ColumnNames property names being identical,
            // because it feeds one into this method.
            System.Reflection.PropertyInfo pi = typeof(_StockitemLoanTypes.ColumnNames).GetProperty(colName);
            if (pi == null)
            {
                return String.Empty;
            }
            else
            {
                return (string)pi.GetValue(null, null);
            }
        }

		/// <summary>
        /// GetCodeColumn(string colName)
        /// Returns Dictionary from Code Table that have code that equal to parent. 
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // A new, empty dictionary is the default, so callers never receive null, even when
            // CodeColumns is false or no matching property exists.
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                // Looks for a static property named exactly like the column on
                // _StockitemLoanTypesCodes. A column without one leaves the dictionary empty.
                System.Reflection.PropertyInfo pi = typeof(_StockitemLoanTypes._StockitemLoanTypesCodes).GetProperty(colName);
                if (pi != null)
                {
                    codes = (Dictionary<string, string>)pi.GetValue(null, null);
                }
            }
            return codes;
        }


		/// <summary>
        /// GetTable()
        /// Returns Talratix.Data.Core.Table  
        /// </summary>
        /// <returns>Talratix.Data.Core.Table</returns>
        public Talratix.Data.Core.Table GetTable()
        {
			// Builds column metadata purely from the static Parameters class, so adding or
			// removing a property there changes the column list without touching this method.
			List<Column> columns = new List<Column>();
			// Each GetValue call below runs a getter that creates a fresh OleDbParameter.
			// Type.GetProperties does not guarantee declaration order, so the resulting column
			// order should not be relied on.
			PropertyInfo[] pis = typeof(_StockitemLoanTypes.Parameters).GetProperties();

            // With no properties, the loop is skipped and a Table with an empty column list is
            // still returned.
            if (pis.Length > 0)
            {
                for (int i = 0; i < pis.Length; i++)
				{
					//get the information for the column from the Parameters Properties in the current DataEntity	
					string colName = pis[i].Name;
					// Turns the property name into the database column name, for example
					// "RenewQuantity" into "STL_TIMES_RENEW". A property missing from ColumnNames
					// would produce String.Empty here.
					string dbColName = this.GetColumnDBName(colName);
                    OleDbParameter par = (OleDbParameter)pis[i].GetValue(null, null);
					// The DbType is derived from the OleDbType set in Parameters: VarWChar becomes
					// "String" and Integer becomes "Int32".
					string type = par.DbType.ToString();
					// The size is 1, 3 or 25 for the character columns and 0 for the integer ones,
					// whose parameters are created without a size. Precision and scale stay at
					// their defaults because Parameters never sets them.
					int size = par.Size;
					int precision = par.Precision;
					int scale = par.Scale;
					
					//get the list of Codes for the current column.
                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
					// An empty CodeValues is used here, so GetTable never opens a connection.
					// GetTableAndCodeValues fills this argument from the database instead.
					CodeValues columnCodeValues = new CodeValues();

					Column column = new Column(dbColName, colName, type, size, precision, scale, codes, columnCodeValues);
					columns.Add(column);
				}
            }
            // The table name and LOCAL database are fixed literals repeated from the constructor,
            // not read from the Table or DatabaseValue fields.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("StockitemLoanTypes", "STK_LOAN_TYPES", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
            
            return table;
        }  

		/// <summary>
        /// GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        /// Returns Talratix.Data.Core.Table  
		/// Returns column information plus the Code columns and the values that needs to be popullated in the combobox or array
        /// </summary>
        /// <returns>Talratix.Data.Core.Table</returns>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
			// Same column walk as GetTable. The only difference is the code-value lookup, which
			// receives the four connection strings.
			List<Column> columns = new List<Column>();
			PropertyInfo[] pis = typeof(_StockitemLoanTypes.Parameters).GetProperties();

            if (pis.Length > 0)
            {
                for (int i = 0; i < pis.Length; i++)
				{
					//get the information for the column from the Parameters Properties in the current DataEntity	
					string colName = pis[i].Name;
					string dbColName = this.GetColumnDBName(colName);
                    OleDbParameter par = (OleDbParameter)pis[i].GetValue(null, null);
					string type = par.DbType.ToString();
					int size = par.Size;
					int precision = par.Precision;
					int scale = par.Scale;
					
					//get the list of Codes for the current column.
                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
					// Reaches the database only when CodeColumns is true and the column has a
					// non-empty code dictionary. Otherwise it returns an empty CodeValues without
					// using the connection strings.
					CodeValues columnCodeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column column = new Column(dbColName, colName, type, size, precision, scale, codes, columnCodeValues);
					columns.Add(column);
				}
            }
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("StockitemLoanTypes", "STK_LOAN_TYPES", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
            
            return table;
        } 

		/// <summary>
        /// GetCodeColumnData(string colName, Dictionary codes, connection strings)
        /// Returns Dictionary from Code Table that have code that equal to parent. 
		/// Dictionary that contain all Code Value based on the Column 
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
			// Returned as-is when the guard below fails, so callers always get a CodeValues
			// object, possibly empty.
			CodeValues codesColumns = new CodeValues();

            // The && short-circuits, so codes is only dereferenced when CodeColumns is true. A
            // null codes throws only in that case.
            if (this.CodeColumns  && codes.Count > 0)
			{
				Type currentDataEntity = typeof(_StockitemLoanTypes);
				// GetNestedType finds only public nested types by default.
				// _StockitemLoanTypesCodeValues is public, so the lookup succeeds.
				Type classType = currentDataEntity.GetNestedType("_StockitemLoanTypesCodeValues");

				object[] param = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };

				//Invoke the _StockitemLoanTypesCodeValues constructor to get all the values for the codes to populate the combo boxes
				Type[] types = new Type[] { typeof(String), typeof(String), typeof(String), typeof(String) };
				// Looks up the constructor that takes exactly four strings. As shown, it stores
				// the connection strings in the DataEntityCodes connection properties. If that
				// signature changes, GetConstructor returns null and Invoke throws.
				object obj = classType.GetConstructor(types).Invoke(param);

				// If the code-value object has no property named colName, prop is null and the
				// next line throws NullReferenceException. The property value must also be a
				// Dictionary<object, object> for the cast to succeed.
				PropertyInfo prop = typeof(_StockitemLoanTypes._StockitemLoanTypesCodeValues).GetProperty(colName);
				Dictionary<object, object> CodeDictionary = (Dictionary<object, object>)prop.GetValue(obj, null);

                // Empty dictionaries are skipped, so a column without code values adds no entry
                // under colName.
                if (CodeDictionary.Count > 0)
                {
                    codesColumns.Add(colName, CodeDictionary);
                }
			}

            return codesColumns;
        }
		
		/// <summary>
		/// SetCodeColumns(bool addCodes, connection strings, Table seletedTable)
		/// add a code columns based on the column name, if the friendly name is the same as the column name then
		/// it does not need to add a code column.  Y/N gets displayed as Y.
		/// </summary>
		/// <param name="bool addCodes: True if it should add codes to the data grid, otherwise false"></param>
		/// <param name="string connectionStringCAT: The connection strings"></param>
		/// <param name="string connectionStringLIB: The connection strings"></param>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{	
			// Holds the result of each lookup. An empty string means no mapping was found for that
			// column.
			string friendlyName = String.Empty;
			
			//Replaced the Table Column Name with the Friendly Name
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Renames database columns to property-style names, for example "STL_ALLOW_RENEW"
                // to "AllowRenew". A column that has already been renamed, such as "AllowRenew",
                // matches no ColumnDBNames property, so running this loop again leaves it
                // unchanged.
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            //in the current DataEntity check to see if it contains CodeColumns
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass an already-built Table to avoid repeating the database
                    // lookups. Only a null triggers GetTableAndCodeValues.
                    if (seletedTable == null)
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    List<CodeValues> targetCodes = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count;  i++)
					{
						Column column = seletedTable.Columns[i];

                        bool isValidCodeValue = false;
						// Only columns that have code values and whose FriendlyName exists among
						// the DataTable columns, as renamed by the loop above, are considered for
						// a description column.
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							
							isValidCodeValue = false;
							//Check if the values are different, (ie: Y/N or M/F) then you don't need to add extra column
							//sample: Column: (AllowRenewalY, AllowRenewalY), do not add code
							foreach (KeyValuePair<string, string> kvp in column.CodeValues.Codes)
							{
								// A description column is added only if at least one code differs
								// from its meaning. For example, {"Y":"Y","N":"N"} adds nothing,
								// while {"Y":"Yes","N":"N"} adds one on the first pair.
								if (!kvp.Key.Equals(kvp.Value))
								{
									isValidCodeValue = true;
									break;
								}
							}

							if (isValidCodeValue)
							{
								//add special column starting with the FriendlyName + "Desc" that contains the meaning for the code based on the CodeColumn
								DataColumn codeColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                // DataColumnCollection.Add throws DuplicateNameException if the
                                // name already exists, so adding codes twice to the same DataTable
                                // fails here.
                                DataTable.Columns.Add(codeColumn);

								CodeValues codeValues = new CodeValues();
								// The code map is keyed by the new "Desc" column name, which is
								// what the row loop below searches for.
								codeValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								targetCodes.Add(codeValues);
							}
						}                           
					}
                    if (targetCodes.Count > 0)
                    {
                        string parentColumn = String.Empty;
                        string parentValue = String.Empty;
                        string colDesc = String.Empty;
                        string childValue = String.Empty;

                        // Fills the description columns row by row. On each row, every column
                        // whose name ends in "Desc" is matched against targetCodes.
                        for (int rowIndex = 0; rowIndex < this.DataTable.Rows.Count; rowIndex++)
                        {
                            DataRow dr = this.DataTable.Rows[rowIndex];
                            for (int colIndex = 0; colIndex < this.DataTable.Columns.Count; colIndex++)
                            {
								colDesc = this.DataTable.Columns[colIndex].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									// The match ignores case because both sides are upper-cased. A
									// column that merely ends in "Desc" without a matching entry
									// gets null and is left untouched.
									CodeValues codes = targetCodes.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

									if (codes != null)
									{
										// Strips the four-character "Desc" suffix to find the
										// source column, for example "AllowRenewDesc" becomes
										// "AllowRenew".
										parentColumn = colDesc.Remove(colDesc.Length - 4);
										//replace the Code Value with the code meaning on the new column.
										try
										{
											// A DBNull or non-string value fails the cast, and a
											// code missing from the map throws
											// KeyNotFoundException. Both land in the catch below.
											// With {"Y":"Yes"}, a value of "Y" becomes "Yes".
											parentValue = (string)dr[parentColumn];
											dr[colDesc] = codes.Codes[parentValue];
										}
										catch 
										{
											// Falls back to copying the raw value, so an unmapped
											// code "X" shows as "X" and a DBNull stays DBNull.
											dr[colDesc] = dr[parentColumn];
										}
									}
                                }                                    
                            }
                        }
                    }
                }
            }			

			// Returns the row count whether or not any columns were renamed or added.
			return this.DataTable.Rows.Count;
		}
		
		/// <summary>
        /// CreateInsertCommand()
        /// Returns Sql Insert Command  
        /// </summary>
        /// <returns>Sql Insert Command </returns>
		protected override OleDbCommand CreateInsertCommand()
		{
			// OleDb placeholders are positional, so the order of the Add calls below must match
			// the column list in the SQL exactly.
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sbSql = new StringBuilder();
			sbSql.AppendLine("Insert Into " + Table);
			// The column order (allow renew, days, hours, description, quantity, type,
			// never-for-loan, overnight, times renew) is mirrored one-to-one by the nine parameter
			// additions below.
			sbSql.AppendLine("(STL_ALLOW_RENEW, STL_DEFAULT_DAYS, STL_DEFAULT_HOURS, STL_LOAN_DESC, STL_LOAN_QTY, STL_LOAN_TYPE, STL_NEVER_FOR_LOAN, STL_OVERNIGHT_ONLY, STL_TIMES_RENEW)");
			sbSql.AppendLine("Values");
			sbSql.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");		
			
			cmd.CommandText = sbSql.ToString();

			OleDbParameter param = null;
			// Each read of Parameters.X constructs a new OleDbParameter. This matters because an
			// OleDbParameter can belong to only one collection, and adding one that is already in
			// another collection throws ArgumentException.
			param = cmd.Parameters.Add(Parameters.AllowRenew);
			// SourceColumn binds by database column name, so when a DataAdapter saves a row it
			// reads a column named STL_ALLOW_RENEW from it.
			param.SourceColumn = ColumnNames.AllowRenew;
			// Current supplies the edited values, which is what an insert needs.
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DefaultDays);
			param.SourceColumn = ColumnNames.DefaultDays;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DefaultHours);
			param.SourceColumn = ColumnNames.DefaultHours;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LoanQuantity);
			param.SourceColumn = ColumnNames.LoanQuantity;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.NeverForLoan);
			param.SourceColumn = ColumnNames.NeverForLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.OvernightOnly);
			param.SourceColumn = ColumnNames.OvernightOnly;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.RenewQuantity);
			param.SourceColumn = ColumnNames.RenewQuantity;
			param.SourceVersion = DataRowVersion.Current;		
			
			return cmd;
		}

		/// <summary>
        /// CreateUpdateCommand()
        /// Returns Sql Update Command  
        /// </summary>
        /// <returns>Sql Update Command </returns>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sbSql = new StringBuilder();
			// Ten placeholders in total: nine SET values followed by the key in the WHERE clause,
			// added in that same order below.
			sbSql.AppendLine("Update " + Table);          
			sbSql.AppendLine("Set ");
			sbSql.AppendLine("STL_ALLOW_RENEW = ?,");
			sbSql.AppendLine("STL_DEFAULT_DAYS = ?,");
			sbSql.AppendLine("STL_DEFAULT_HOURS = ?,");
			sbSql.AppendLine("STL_LOAN_DESC = ?,");
			sbSql.AppendLine("STL_LOAN_QTY = ?,");
			// The key column is also in the SET list, so an edited Code is written back. For
			// example, a row loaded as "ABC" and changed to "XYZ" runs SET STL_LOAN_TYPE = 'XYZ'
			// WHERE STL_LOAN_TYPE = 'ABC'.
			sbSql.AppendLine("STL_LOAN_TYPE = ?,");
			sbSql.AppendLine("STL_NEVER_FOR_LOAN = ?,");
			sbSql.AppendLine("STL_OVERNIGHT_ONLY = ?,");
			sbSql.AppendLine("STL_TIMES_RENEW = ?");
			sbSql.AppendLine("Where");
			sbSql.AppendLine("STL_LOAN_TYPE = ?");		
			
			cmd.CommandText = sbSql.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.AllowRenew);
			param.SourceColumn = ColumnNames.AllowRenew;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DefaultDays);
			param.SourceColumn = ColumnNames.DefaultDays;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.DefaultHours);
			param.SourceColumn = ColumnNames.DefaultHours;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.LoanQuantity);
			param.SourceColumn = ColumnNames.LoanQuantity;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.NeverForLoan);
			param.SourceColumn = ColumnNames.NeverForLoan;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.OvernightOnly);
			param.SourceColumn = ColumnNames.OvernightOnly;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.RenewQuantity);
			param.SourceColumn = ColumnNames.RenewQuantity;
			param.SourceVersion = DataRowVersion.Current;
			// The tenth parameter reuses the Code column but reads its Original version, so the
			// WHERE clause finds the row by the key it had when loaded, not by the edited value.
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;		
			
			return cmd;	  	
		}

		/// <summary>
        /// CreateDeleteCommand()
        /// Returns Sql Delete Command  
        /// </summary>
        /// <returns>Sql Delete Command </returns>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();			
			StringBuilder sbSql = new StringBuilder();
			// Rows are matched on STL_LOAN_TYPE alone, so a delete removes every row that shares
			// the original code.
			sbSql.AppendLine("Delete From " + Table);
			sbSql.AppendLine("Where");
			sbSql.AppendLine("STL_LOAN_TYPE = ?");						

			cmd.CommandText = sbSql.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			// Original is required because a DataRow in the Deleted state has no Current version,
			// and reading it would throw.
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Oracle uses numbered :1 to :9 placeholders. ODP.NET binds by position unless BindByName
		/// is set, so the order of the Add calls, not the "@" parameter names, decides which value
		/// fills each placeholder.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("Insert Into " + Table);
			sbSql.AppendLine("(STL_ALLOW_RENEW, STL_DEFAULT_DAYS, STL_DEFAULT_HOURS, STL_LOAN_DESC, STL_LOAN_QTY, STL_LOAN_TYPE, STL_NEVER_FOR_LOAN, STL_OVERNIGHT_ONLY, STL_TIMES_RENEW)");
			sbSql.AppendLine("Values");
			sbSql.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
            cmd.CommandText = sbSql.ToString();

            // Keeps the references returned by Add so that SourceColumn and SourceVersion can be
            // set on each one. The array size must equal the number of placeholders.
            OracleParameter[] param = new OracleParameter[9];
            param[0] = cmd.Parameters.Add(ParametersOracle.AllowRenew);
            param[0].SourceColumn = ColumnNames.AllowRenew;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.DefaultDays);
            param[1].SourceColumn = ColumnNames.DefaultDays;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(ParametersOracle.DefaultHours);
            param[2].SourceColumn = ColumnNames.DefaultHours;
            param[2].SourceVersion = DataRowVersion.Current;
            param[3] = cmd.Parameters.Add(ParametersOracle.Name);
            param[3].SourceColumn = ColumnNames.Name;
            param[3].SourceVersion = DataRowVersion.Current;
            param[4] = cmd.Parameters.Add(ParametersOracle.LoanQuantity);
            param[4].SourceColumn = ColumnNames.LoanQuantity;
            param[4].SourceVersion = DataRowVersion.Current;
            // Index 5 is the key column and carries the Current value, so the inserted row gets
            // the code the user entered.
            param[5] = cmd.Parameters.Add(ParametersOracle.Code);
            param[5].SourceColumn = ColumnNames.Code;
            param[5].SourceVersion = DataRowVersion.Current;
            param[6] = cmd.Parameters.Add(ParametersOracle.NeverForLoan);
            param[6].SourceColumn = ColumnNames.NeverForLoan;
            param[6].SourceVersion = DataRowVersion.Current;
            param[7] = cmd.Parameters.Add(ParametersOracle.OvernightOnly);
            param[7].SourceColumn = ColumnNames.OvernightOnly;
            param[7].SourceVersion = DataRowVersion.Current;
            param[8] = cmd.Parameters.Add(ParametersOracle.RenewQuantity);
            param[8].SourceColumn = ColumnNames.RenewQuantity;
            param[8].SourceVersion = DataRowVersion.Current;

            return cmd;
        }


        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("Update " + Table);
            sbSql.AppendLine("Set ");
			sbSql.AppendLine("STL_ALLOW_RENEW = :1,");
			sbSql.AppendLine("STL_DEFAULT_DAYS = :2,");
			sbSql.AppendLine("STL_DEFAULT_HOURS = :3,");
			sbSql.AppendLine("STL_LOAN_DESC = :4,");
			sbSql.AppendLine("STL_LOAN_QTY = :5,");
			sbSql.AppendLine("STL_LOAN_TYPE = :6,");
			sbSql.AppendLine("STL_NEVER_FOR_LOAN = :7,");
			sbSql.AppendLine("STL_OVERNIGHT_ONLY = :8,");
			sbSql.AppendLine("STL_TIMES_RENEW = :9");
			sbSql.AppendLine("Where");
			// :10 is the original key, matching the tenth parameter added below with
			// DataRowVersion.Original.
			sbSql.AppendLine("STL_LOAN_TYPE = :10");
            cmd.CommandText = sbSql.ToString();

            OracleParameter[] param = new OracleParameter[10];
            param[0] = cmd.Parameters.Add(ParametersOracle.AllowRenew);
            param[0].SourceColumn = ColumnNames.AllowRenew;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.DefaultDays);
            param[1].SourceColumn = ColumnNames.DefaultDays;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(ParametersOracle.DefaultHours);
            param[2].SourceColumn = ColumnNames.DefaultHours;
            param[2].SourceVersion = DataRowVersion.Current;
            param[3] = cmd.Parameters.Add(ParametersOracle.Name);
            param[3].SourceColumn = ColumnNames.Name;
            param[3].SourceVersion = DataRowVersion.Current;
            param[4] = cmd.Parameters.Add(ParametersOracle.LoanQuantity);
            param[4].SourceColumn = ColumnNames.LoanQuantity;
            param[4].SourceVersion = DataRowVersion.Current;
            param[5] = cmd.Parameters.Add(ParametersOracle.Code);
            param[5].SourceColumn = ColumnNames.Code;
            param[5].SourceVersion = DataRowVersion.Current;
            param[6] = cmd.Parameters.Add(ParametersOracle.NeverForLoan);
            param[6].SourceColumn = ColumnNames.NeverForLoan;
            param[6].SourceVersion = DataRowVersion.Current;
            param[7] = cmd.Parameters.Add(ParametersOracle.OvernightOnly);
            param[7].SourceColumn = ColumnNames.OvernightOnly;
            param[7].SourceVersion = DataRowVersion.Current;
            param[8] = cmd.Parameters.Add(ParametersOracle.RenewQuantity);
            param[8].SourceColumn = ColumnNames.RenewQuantity;
            param[8].SourceVersion = DataRowVersion.Current;
            // Same Original-version key as the OleDb update, so renaming a code still finds the
            // stored row.
            param[9] = cmd.Parameters.Add(ParametersOracle.Code);
            param[9].SourceColumn = ColumnNames.Code;
            param[9].SourceVersion = DataRowVersion.Original;

            return cmd;
        }


        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("Delete From " + Table);
            sbSql.AppendLine("Where");
			// A single positional bind holds the original STL_LOAN_TYPE, taken from
			// DataRowVersion.Original for the same reason as the OleDb delete.
			sbSql.AppendLine("STL_LOAN_TYPE = :1");

            cmd.CommandText = sbSql.ToString();

            OracleParameter[] param = new OracleParameter[1];
            param[0] = cmd.Parameters.Add(ParametersOracle.Code);
            param[0].SourceColumn = ColumnNames.Code;
            param[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

		
		/// <summary>
		/// The property-to-column table. It is used by the entity getters and setters, the filter
		/// parameters and every SourceColumn binding, and it is read by reflection in
		/// GetColumnDBName. Its property names must stay identical to those in Parameters.
		/// </summary>
		public class ColumnNames
		{
            public static string AllowRenew
            {
                get { return "STL_ALLOW_RENEW"; }
            }
			public static string DefaultDays
			{
				get { return "STL_DEFAULT_DAYS"; }
			}
            public static string DefaultHours
            {
                get { return "STL_DEFAULT_HOURS"; }
            }
            /// <summary>
            /// "Name" maps to the description column, not to a column literally named name.
            /// </summary>
            public static string Name
            {
                get { return "STL_LOAN_DESC"; }
            }
            public static string LoanQuantity
            {
                get { return "STL_LOAN_QTY"; }
            }
            /// <summary>
            /// "Code" maps to STL_LOAN_TYPE, the key used by all update and delete commands.
            /// </summary>
            public static string Code
            {
                get { return "STL_LOAN_TYPE"; }
            }
            public static string NeverForLoan
            {
                get { return "STL_NEVER_FOR_LOAN"; }
            }
            public static string OvernightOnly
            {
                get { return "STL_OVERNIGHT_ONLY"; }
            }
            public static string RenewQuantity
            {
                get { return "STL_TIMES_RENEW"; }
            }
		}
	
		/// <summary>
		/// The exact inverse of ColumnNames, read by reflection in GetColumnFriendlyName. Each
		/// property name is a database column and each value is the matching ColumnNames property
		/// name, so the two tables must be changed together.
		/// </summary>
		public class ColumnDBNames
		{
            public static string STL_ALLOW_RENEW
            {
                get { return "AllowRenew"; }
            }
            public static string STL_DEFAULT_DAYS
            {
                get { return "DefaultDays"; }
            }
            public static string STL_DEFAULT_HOURS
            {
                get { return "DefaultHours"; }
            }
            public static string STL_LOAN_DESC
            {
                get { return "Name"; }
            }
            public static string STL_LOAN_QTY
            {
                get { return "LoanQuantity"; }
            }
            public static string STL_LOAN_TYPE
            {
                get { return "Code"; }
            }
            public static string STL_NEVER_FOR_LOAN
            {
                get { return "NeverForLoan"; }
            }
            public static string STL_OVERNIGHT_ONLY
            {
                get { return "OvernightOnly"; }
            }
            public static string STL_TIMES_RENEW
            {
                get { return "RenewQuantity"; }
            }
		}
		
		/// <summary>
		/// OleDb type and size per column. GetTable enumerates these properties to build its
		/// metadata, so every property added here becomes a Column there and must also exist in
		/// ColumnNames.
		/// </summary>
		protected class Parameters
		{
            public static OleDbParameter AllowRenew
            {
                // A VarWChar of size 1. GetTable reports this column as DbType String with size 1.
                get { return new OleDbParameter("@STL_ALLOW_RENEW", OleDbType.VarWChar, 1); }
            }
            public static OleDbParameter DefaultDays
            {
                get { return new OleDbParameter("@STL_DEFAULT_DAYS", OleDbType.Integer); }
            }
            public static OleDbParameter DefaultHours
            {
                get { return new OleDbParameter("@STL_DEFAULT_HOURS", OleDbType.Integer); }
            }
            public static OleDbParameter Name
            {
                get { return new OleDbParameter("@STL_LOAN_DESC", OleDbType.VarWChar, 25); }
            }
            public static OleDbParameter LoanQuantity
            {
                get { return new OleDbParameter("@STL_LOAN_QTY", OleDbType.Integer); }
            }
            public static OleDbParameter Code
            {
                // Sized at 3 characters. It is used for both the SET value and the WHERE key of
                // the OleDb update and delete.
                get { return new OleDbParameter("@STL_LOAN_TYPE", OleDbType.VarWChar, 3); }
            }
            public static OleDbParameter NeverForLoan
            {
                get { return new OleDbParameter("@STL_NEVER_FOR_LOAN", OleDbType.VarWChar, 1); }
            }
            public static OleDbParameter OvernightOnly
            {
                get { return new OleDbParameter("@STL_OVERNIGHT_ONLY", OleDbType.VarWChar, 1); }
            }
            public static OleDbParameter RenewQuantity
            {
                get { return new OleDbParameter("@STL_TIMES_RENEW", OleDbType.Integer); }
            }
		}
		
		/// <summary>
		/// The Oracle counterparts of Parameters, with the same names, order and sizes. They are
		/// used by the ":n" commands and by the Where tear-off when the connection string contains
		/// "CONNECT_DATA=".
		/// </summary>
		protected class ParametersOracle
        {
            public static OracleParameter AllowRenew
            {
                get { return new OracleParameter("@STL_ALLOW_RENEW", OracleDbType.NVarchar2, 1); }
            }
            public static OracleParameter DefaultDays
            {
                get { return new OracleParameter("@STL_DEFAULT_DAYS", OracleDbType.Int32); }
            }
            public static OracleParameter DefaultHours
            {
                get { return new OracleParameter("@STL_DEFAULT_HOURS", OracleDbType.Int32); }
            }
            public static OracleParameter Name
            {
                get { return new OracleParameter("@STL_LOAN_DESC", OracleDbType.NVarchar2, 25); }
            }
            public static OracleParameter LoanQuantity
            {
                get { return new OracleParameter("@STL_LOAN_QTY", OracleDbType.Int32); }
            }
            public static OracleParameter Code
            {
                // NVarchar2 of size 3, matching the OleDb Code parameter, so both providers apply
                // the same width to the key.
                get { return new OracleParameter("@STL_LOAN_TYPE", OracleDbType.NVarchar2, 3); }
            }
            public static OracleParameter NeverForLoan
            {
                get { return new OracleParameter("@STL_NEVER_FOR_LOAN", OracleDbType.NVarchar2, 1); }
            }
            public static OracleParameter OvernightOnly
            {
                get { return new OracleParameter("@STL_OVERNIGHT_ONLY", OracleDbType.NVarchar2, 1); }
            }
            public static OracleParameter RenewQuantity
            {
                get { return new OracleParameter("@STL_TIMES_RENEW", OracleDbType.Int32); }
            }
        }

		//code for the combox
		public class _StockitemLoanTypesCodes
        {
        }
        
		//array values, it contains ColumnName/friendlyValue
        public class _StockitemLoanTypesCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Cleared by both constructors. Nothing else in this type reads it.
            /// </summary>
            private string tabAbb = string.Empty;

            /// <summary>
            /// The parameterless constructor sets no connection strings. GetCodeColumnData never
            /// uses it, because it asks for the four-string signature.
            /// </summary>
            public _StockitemLoanTypesCodeValues()
            {
                this.tabAbb = string.Empty;
            }

            /// <summary>
            /// This signature is what GetCodeColumnData locates by reflection. Its four arguments
            /// are stored in the DataEntityCodes connection properties in CAT, LIB, LOCAL, STATS
            /// order.
            /// </summary>
            public _StockitemLoanTypesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.tabAbb = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
            
        }
	}
}
