/*
 * Maps rows of the ACCNO_HDR table onto a DataEntity subclass. Typed properties read and write row
 * values through the base class, keyed by the database column names held in ColumnNames. Where,
 * Aggregate and Having each build their clause object lazily. Reading one of its per-column
 * properties the first time creates a parameter and registers it on the entity's Query, and later
 * reads return that cached parameter. Insert, update and delete commands are built for OleDb and
 * for Oracle with positional placeholders, so the order in which parameters are added must match
 * the SQL text. Reflection over the nested name, parameter and code classes converts between
 * database and friendly column names, describes the table as Column objects, and fills extra
 * "Desc" columns from code lookups. FlushData drops the cached clause objects so the next query
 * starts from new ones.
 */
#region Using Directives

using Talratix.Data.Core;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Xml.Serialization;
using Oracle.ManagedDataAccess.Client;


using Talratix.Data;

#endregion

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'ACCNO_HDR' table
	/// </summary>

	public abstract class _AccountNumberHeader : Talratix.Data.Core.DataEntity
	{
		#region Constructor


		/// <summary>
		/// Fixes the table metadata the base class works from. UniqueIdColumn ANH_UNIQUE is the
		/// same column the update and delete commands use as their key. CodeColumns set to true is
		/// the switch that GetCodeColumn, GetCodeColumnData and SetCodeColumns check before doing
		/// any code lookup work. DatabaseValue LIB is also the database name GetTable reports.
		/// </summary>
		public _AccountNumberHeader()
		{
		    this.Table = "ACCNO_HDR";
		    this.IsView = false;
		    // The LIB value chosen here matches the database string that GetTable and
		    // GetTableAndCodeValues put into the Table they return.
		    this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
		    // If this is turned off, GetCodeColumn returns empty dictionaries and SetCodeColumns
		    // only renames columns, so no Desc columns are ever added.
		    this.CodeColumns = true;
		    // ANH_UNIQUE is the column behind the Id property, and its Original row value is the
		    // WHERE key in both update commands and both delete commands.
		    this.UniqueIdColumn = "ANH_UNIQUE";
		    this.SystabTable = "FIN_SYSTAB";
		    this.SystabColumn = "FIN_NUMBER";
		}
		#endregion

		#region Public Properties
		#region ActualAmount
		/// <summary>
		/// The value comes from column ANH_ACTUAL through the base decimal accessors. The key is
		/// ColumnNames.ActualAmount and not the property name, so renaming this property does not
		/// change which column is read or written.
		/// </summary>
		public System.Decimal? ActualAmount
		{
			get
			{
				return base.GetDecimal(ColumnNames.ActualAmount);
			}
			set
			{
				base.SetDecimal(ColumnNames.ActualAmount, value);
			}
		}
		#endregion

		#region BudgetAmount
		/// <summary>
		/// Reads and writes ANH_BUDGET through the same nullable decimal accessors. The matching
		/// parameters declare precision 10 and scale 2 for this column.
		/// </summary>
		public System.Decimal? BudgetAmount
		{
			get
			{
				return base.GetDecimal(ColumnNames.BudgetAmount);
			}
			set
			{
				base.SetDecimal(ColumnNames.BudgetAmount, value);
			}
		}
		#endregion

		#region CommitAmount
		/// <summary>
		/// Reads and writes ANH_COMMIT. Like the other two amounts it has no code lookup, so
		/// GetCodeColumn returns an empty dictionary for it.
		/// </summary>
		public System.Decimal? CommitAmount
		{
			get
			{
				return base.GetDecimal(ColumnNames.CommitAmount);
			}
			set
			{
				base.SetDecimal(ColumnNames.CommitAmount, value);
			}
		}
		#endregion

		#region Name
		/// <summary>
		/// Despite the property name, the key is ColumnNames.Name, which is ANH_DESC. The
		/// parameters for this column declare a width of 50 characters.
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
		#endregion

		#region GroupCodeLevel1
		/// <summary>
		/// Reads and writes ANH_GROUP1. It is a code column whose lookup comes from ACCNO_GROUP in
		/// the LIB database, so SetCodeColumns can add a GroupCodeLevel1Desc column next to it.
		/// </summary>
		public System.String GroupCodeLevel1
		{
			get
			{
				return base.GetString(ColumnNames.GroupCodeLevel1);
			}
			set
			{
				base.SetString(ColumnNames.GroupCodeLevel1, value);
			}
		}
		#endregion

		#region GroupCodeLevel2
		/// <summary>
		/// Reads and writes ANH_GROUP2. It uses the same ACCNO_GROUP lookup descriptor as level 1,
		/// and its parameters are declared 10 characters wide.
		/// </summary>
		public System.String GroupCodeLevel2
		{
			get
			{
				return base.GetString(ColumnNames.GroupCodeLevel2);
			}
			set
			{
				base.SetString(ColumnNames.GroupCodeLevel2, value);
			}
		}
		#endregion

		#region GroupCodeLevel3
		/// <summary>
		/// Reads and writes ANH_GROUP3. It has the same lookup and the same 10-character width as
		/// the other group levels.
		/// </summary>
		public System.String GroupCodeLevel3
		{
			get
			{
				return base.GetString(ColumnNames.GroupCodeLevel3);
			}
			set
			{
				base.SetString(ColumnNames.GroupCodeLevel3, value);
			}
		}
		#endregion

		#region GroupCodeLevel4
		/// <summary>
		/// Reads and writes ANH_GROUP4. This is the last of the four group levels that share the
		/// ACCNO_GROUP lookup descriptor.
		/// </summary>
		public System.String GroupCodeLevel4
		{
			get
			{
				return base.GetString(ColumnNames.GroupCodeLevel4);
			}
			set
			{
				base.SetString(ColumnNames.GroupCodeLevel4, value);
			}
		}
		#endregion

		#region LibraryGroup
		/// <summary>
		/// Reads and writes ANH_LIB_GROUP, which is 30 characters wide. Unlike the group levels,
		/// its code lookup is taken from the LOCAL connection and the LIB_GROUPS table.
		/// </summary>
		public System.String LibraryGroup
		{
			get
			{
				return base.GetString(ColumnNames.LibraryGroup);
			}
			set
			{
				base.SetString(ColumnNames.LibraryGroup, value);
			}
		}
		#endregion

		#region Id
		/// <summary>
		/// Id is backed by ANH_UNIQUE, the UniqueIdColumn. Changing it on a loaded row makes the
		/// update command write the new value while it matches the row by the original one.
		/// </summary>
		public System.Int32? Id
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
		#endregion

		#region FinancialYear
		/// <summary>
		/// Reads and writes ANH_YEAR as a nullable int. Its code lookup comes from FIN_YEAR. When
		/// SetCodeColumns looks up a year, it first turns the number into text.
		/// </summary>
		public System.Int32? FinancialYear
		{
			get
			{
				return base.GetInt(ColumnNames.FinancialYear);
			}
			set
			{
				base.SetInt(ColumnNames.FinancialYear, value);
			}
		}
		#endregion

		#endregion

		#region Where Clause
		/// <summary>
		/// Builds filter conditions for this entity's query. It holds the owning entity, creates
		/// one tear-off on demand, and caches one WhereParameter per column. Asking for the same
		/// column again returns the parameter that was already registered, so no duplicate
		/// condition is added.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
	
			/// <summary>
			/// The tear-off reaches this private field through its whereClause back-reference to
			/// read ConnectionString and Query. This works because nested classes can see the
			/// private members of the class that contains them.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;

            /// <summary>
            /// The tear-off is created once per WhereClause and then reused. Its own properties are
            /// not cached, however, so each read through TearOff registers another parameter.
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

			#region WhereParameterTearOff's
            /// <summary>
            /// Every property read here builds a new WhereParameter and adds it to the entity's
            /// query. Reading TearOff.Name twice therefore puts two ANH_DESC conditions on the
            /// query, unlike reading Where.Name twice, which adds one.
            /// </summary>
            public class WhereParameterTearOff
            {
				public WhereParameterTearOff(WhereClause whereClause)
                {
					this.whereClause = whereClause;
			    }

#region ActualAmount
				public Talratix.Data.Core.WhereParameter ActualAmount
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        // The parameter definition is chosen from the connection string text. If
                        // it contains "CONNECT_DATA=", the Oracle parameter is used, and otherwise
                        // the OleDb one. String.Contains is ordinal and case-sensitive, so a
                        // string that spells it "connect_data=" takes the OleDb branch.
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.ActualAmount, _AccountNumberHeader.ParametersOracle.ActualAmount);
                        else
						    parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.ActualAmount, _AccountNumberHeader.Parameters.ActualAmount);
                        // Registration happens inside the getter, so simply reading this property,
                        // even in a debugger watch, adds a condition to the query.
                        whereClause.entity.Query.AddWhereParameter(parameter); 
                        return parameter;
					}
				}
#endregion

#region BudgetAmount
				/// <summary>
				/// This follows the same pattern as ActualAmount, here for ANH_BUDGET. The provider
				/// choice is made again on every read from the current connection string.
				/// </summary>
				public Talratix.Data.Core.WhereParameter BudgetAmount
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.BudgetAmount, _AccountNumberHeader.ParametersOracle.BudgetAmount);
                        else
						    parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.BudgetAmount, _AccountNumberHeader.Parameters.BudgetAmount);
                        whereClause.entity.Query.AddWhereParameter(parameter); 
                        return parameter;
					}
				}
#endregion

#region CommitAmount
				/// <summary>
				/// Builds and registers a condition on ANH_COMMIT, using the Oracle or OleDb
				/// decimal definition with precision 10 and scale 2.
				/// </summary>
				public Talratix.Data.Core.WhereParameter CommitAmount
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.CommitAmount, _AccountNumberHeader.ParametersOracle.CommitAmount);
                        else
						    parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.CommitAmount, _AccountNumberHeader.Parameters.CommitAmount);
                        whereClause.entity.Query.AddWhereParameter(parameter); 
                        return parameter;
					}
				}
#endregion

#region Name
				/// <summary>
				/// Filters on ANH_DESC. The selected parameter definition carries the 50-character
				/// width for either provider.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Name
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.Name, _AccountNumberHeader.ParametersOracle.Name);
                        else
						    parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.Name, _AccountNumberHeader.Parameters.Name);
                        whereClause.entity.Query.AddWhereParameter(parameter); 
                        return parameter;
					}
				}
#endregion

#region GroupCodeLevel1
				/// <summary>
				/// Filters on ANH_GROUP1 and registers a new condition on every read of this
				/// tear-off property.
				/// </summary>
				public Talratix.Data.Core.WhereParameter GroupCodeLevel1
				{
					get
			        {
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.GroupCodeLevel1, _AccountNumberHeader.ParametersOracle.GroupCodeLevel1);
                        else
						    parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.GroupCodeLevel1, _AccountNumberHeader.Parameters.GroupCodeLevel1);
                        whereClause.entity.Query.AddWhereParameter(parameter); 
                        return parameter;
					}
				}
#endregion

#region GroupCodeLevel2
				/// <summary>
				/// Filters on ANH_GROUP2 and registers a new condition on each read.
				/// </summary>
				public Talratix.Data.Core.WhereParameter GroupCodeLevel2
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.GroupCodeLevel2, _AccountNumberHeader.ParametersOracle.GroupCodeLevel2);
                        else
						    parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.GroupCodeLevel2, _AccountNumberHeader.Parameters.GroupCodeLevel2);
                        whereClause.entity.Query.AddWhereParameter(parameter); 
                        return parameter;
					}
				}
#endregion

#region GroupCodeLevel3
				/// <summary>
				/// Filters on ANH_GROUP3 and registers a new condition on each read.
				/// </summary>
				public Talratix.Data.Core.WhereParameter GroupCodeLevel3
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.GroupCodeLevel3, _AccountNumberHeader.ParametersOracle.GroupCodeLevel3);
                        else
						    parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.GroupCodeLevel3, _AccountNumberHeader.Parameters.GroupCodeLevel3);
                        whereClause.entity.Query.AddWhereParameter(parameter); 
                        return parameter;
					}
				}
#endregion

#region GroupCodeLevel4
				/// <summary>
				/// Filters on ANH_GROUP4 and registers a new condition on each read.
				/// </summary>
				public Talratix.Data.Core.WhereParameter GroupCodeLevel4
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.GroupCodeLevel4, _AccountNumberHeader.ParametersOracle.GroupCodeLevel4);
                        else
						    parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.GroupCodeLevel4, _AccountNumberHeader.Parameters.GroupCodeLevel4);
                        whereClause.entity.Query.AddWhereParameter(parameter); 
                        return parameter;
					}
				}
#endregion

#region LibraryGroup
				/// <summary>
				/// Filters on ANH_LIB_GROUP and registers a new condition on each read. Both
				/// parameter definitions declare 30 characters.
				/// </summary>
				public Talratix.Data.Core.WhereParameter LibraryGroup
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.LibraryGroup, _AccountNumberHeader.ParametersOracle.LibraryGroup);
                        else
						    parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.LibraryGroup, _AccountNumberHeader.Parameters.LibraryGroup);
                        whereClause.entity.Query.AddWhereParameter(parameter); 
                        return parameter;
					}
				}
#endregion

#region Id
				/// <summary>
				/// Filters on ANH_UNIQUE, the entity's unique id column, and registers a new
				/// condition on each read.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.Id, _AccountNumberHeader.ParametersOracle.Id);
                        else
						    parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.Id, _AccountNumberHeader.Parameters.Id);
                        whereClause.entity.Query.AddWhereParameter(parameter); 
                        return parameter;
					}
				}
#endregion

#region FinancialYear
				/// <summary>
				/// Filters on ANH_YEAR as an Int32 or Integer parameter, depending on the
				/// connection string.
				/// </summary>
				public Talratix.Data.Core.WhereParameter FinancialYear
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.FinancialYear, _AccountNumberHeader.ParametersOracle.FinancialYear);
                        else
						    parameter = new Talratix.Data.Core.WhereParameter(_AccountNumberHeader.ColumnNames.FinancialYear, _AccountNumberHeader.Parameters.FinancialYear);
                        whereClause.entity.Query.AddWhereParameter(parameter); 
                        return parameter;
					}
				}
#endregion

				/// <summary>
				/// This back-reference is set by the constructor and is the tear-off's only route
				/// to the entity, its connection string and its query.
				/// </summary>
				public _AccountNumberHeader.WhereClause whereClause;
			}
	
			#endregion

		    /// <summary>
		    /// On first read, the parameter is fetched from the tear-off, which registers it, and
		    /// is stored. Later reads return the stored parameter with no further registration, so
		    /// Where.ActualAmount adds at most one condition per WhereClause until FlushData
		    /// discards it.
		    /// </summary>
		    public Talratix.Data.Core.WhereParameter ActualAmount 
		    { 
		    	get 
		        {
		    		if(actualAmount == null)
		    		{
		    			actualAmount = TearOff.ActualAmount;
		    		}
		    		return actualAmount;
		    	}
		    }
		
		    /// <summary>
		    /// Caches the ANH_BUDGET condition. A null field means the condition has not been
		    /// requested yet.
		    /// </summary>
		    public Talratix.Data.Core.WhereParameter BudgetAmount 
		    { 
		    	get 
		        {
		    		if(budgetAmount == null)
		    		{
		    			budgetAmount = TearOff.BudgetAmount;
		    		}
		    		return budgetAmount;
		    	}
		    }
		
		    /// <summary>
		    /// Caches the ANH_COMMIT condition. The first access registers it and later accesses
		    /// reuse it.
		    /// </summary>
		    public Talratix.Data.Core.WhereParameter CommitAmount 
		    { 
		    	get 
		        {
		    		if(commitAmount == null)
		    		{
		    			commitAmount = TearOff.CommitAmount;
		    		}
		    		return commitAmount;
		    	}
		    }
		
		    /// <summary>
		    /// Caches the ANH_DESC condition, reached through the property named Name.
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
		    /// Caches the ANH_GROUP1 condition, so repeated reads add only one filter.
		    /// </summary>
		    public Talratix.Data.Core.WhereParameter GroupCodeLevel1 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel1 == null)
		    		{
		    			groupCodeLevel1 = TearOff.GroupCodeLevel1;
		    		}
		    		return groupCodeLevel1;
		    	}
		    }
		
		    /// <summary>
		    /// Caches the ANH_GROUP2 condition, so repeated reads add only one filter.
		    /// </summary>
		    public Talratix.Data.Core.WhereParameter GroupCodeLevel2 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel2 == null)
		    		{
		    			groupCodeLevel2 = TearOff.GroupCodeLevel2;
		    		}
		    		return groupCodeLevel2;
		    	}
		    }
		
		    /// <summary>
		    /// Caches the ANH_GROUP3 condition, so repeated reads add only one filter.
		    /// </summary>
		    public Talratix.Data.Core.WhereParameter GroupCodeLevel3 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel3 == null)
		    		{
		    			groupCodeLevel3 = TearOff.GroupCodeLevel3;
		    		}
		    		return groupCodeLevel3;
		    	}
		    }
		
		    /// <summary>
		    /// Caches the ANH_GROUP4 condition, so repeated reads add only one filter.
		    /// </summary>
		    public Talratix.Data.Core.WhereParameter GroupCodeLevel4 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel4 == null)
		    		{
		    			groupCodeLevel4 = TearOff.GroupCodeLevel4;
		    		}
		    		return groupCodeLevel4;
		    	}
		    }
		
		    /// <summary>
		    /// Caches the ANH_LIB_GROUP condition, so repeated reads add only one filter.
		    /// </summary>
		    public Talratix.Data.Core.WhereParameter LibraryGroup 
		    { 
		    	get 
		        {
		    		if(libraryGroup == null)
		    		{
		    			libraryGroup = TearOff.LibraryGroup;
		    		}
		    		return libraryGroup;
		    	}
		    }
		
		    /// <summary>
		    /// Caches the ANH_UNIQUE condition, so repeated reads add only one filter.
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
		
		    /// <summary>
		    /// Caches the ANH_YEAR condition, so repeated reads add only one filter.
		    /// </summary>
		    public Talratix.Data.Core.WhereParameter FinancialYear 
		    { 
		    	get 
		        {
		    		if(financialYear == null)
		    		{
		    			financialYear = TearOff.FinancialYear;
		    		}
		    		return financialYear;
		    	}
		    }

			/// <summary>
			/// This stays null until TearOff is first read. It lives as long as this WhereClause
			/// does.
			/// </summary>
			private _AccountNumberHeader.WhereClause.WhereParameterTearOff tearOff;
		
		    /// <summary>
		    /// There is one slot per column. Null means that column's condition has not been
		    /// requested yet on this WhereClause, and once a slot is set it is never cleared here.
		    /// </summary>
		    private Talratix.Data.Core.WhereParameter actualAmount;
		    private Talratix.Data.Core.WhereParameter budgetAmount;
		    private Talratix.Data.Core.WhereParameter commitAmount;
		    private Talratix.Data.Core.WhereParameter name;
		    private Talratix.Data.Core.WhereParameter groupCodeLevel1;
		    private Talratix.Data.Core.WhereParameter groupCodeLevel2;
		    private Talratix.Data.Core.WhereParameter groupCodeLevel3;
		    private Talratix.Data.Core.WhereParameter groupCodeLevel4;
		    private Talratix.Data.Core.WhereParameter libraryGroup;
		    private Talratix.Data.Core.WhereParameter id;
		    private Talratix.Data.Core.WhereParameter financialYear;
		}
		#endregion

		#region Where Property
		/// <summary>
		/// The WhereClause is created lazily and kept for this entity. FlushData sets the field
		/// back to null, so the next access after a flush builds a new clause with empty caches.
		/// </summary>
		public _AccountNumberHeader.WhereClause Where
		{
			get
			{
                if (whereClause == null)
                {
                    whereClause = new _AccountNumberHeader.WhereClause(this);
                }
		
				return whereClause;
			}
		}
		
		/// <summary>
		/// This is the backing field for Where. FlushData clears it.
		/// </summary>
		private _AccountNumberHeader.WhereClause whereClause;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregate parameters. The difference is that each
		/// AggregateParameter is built from the column name alone, with no OleDb or Oracle branch.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
	
			/// <summary>
			/// The tear-off reads this entity's Query through its aggregateClause back-reference.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;

            /// <summary>
            /// Created once per AggregateClause. Reading its properties directly bypasses the
            /// per-column cache below.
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

			#region AggregateParameterTearOff's
            /// <summary>
            /// Every property read creates an AggregateParameter for one database column and adds
            /// it to the entity's query. Repeated reads therefore stack up repeated aggregate
            /// parameters.
            /// </summary>
            public class AggregateParameterTearOff
            {
				public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
					this.aggregateClause = aggregateClause;
			    }

#region ActualAmount
				public Talratix.Data.Core.AggregateParameter ActualAmount
				{
					get
					{
						// Only the column name (ANH_ACTUAL) is given here. Anything else the
						// aggregate needs is set on the returned parameter by the caller.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.ActualAmount);	
						aggregateClause.entity.Query.AddAggregateParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region BudgetAmount
				public Talratix.Data.Core.AggregateParameter BudgetAmount
				{
					get
					{
						// Registers a new aggregate on ANH_BUDGET on every read.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.BudgetAmount);	
						aggregateClause.entity.Query.AddAggregateParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region CommitAmount
				public Talratix.Data.Core.AggregateParameter CommitAmount
				{
					get
					{
						// Registers a new aggregate on ANH_COMMIT on every read.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.CommitAmount);	
						aggregateClause.entity.Query.AddAggregateParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region Name
				public Talratix.Data.Core.AggregateParameter Name
				{
					get
					{
						// Registers a new aggregate on ANH_DESC on every read.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Name);	
						aggregateClause.entity.Query.AddAggregateParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region GroupCodeLevel1
				public Talratix.Data.Core.AggregateParameter GroupCodeLevel1
				{
					get
			        {
						// Registers a new aggregate on ANH_GROUP1 on every read.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.GroupCodeLevel1);	
						aggregateClause.entity.Query.AddAggregateParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region GroupCodeLevel2
				public Talratix.Data.Core.AggregateParameter GroupCodeLevel2
				{
					get
					{
						// Registers a new aggregate on ANH_GROUP2 on every read.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.GroupCodeLevel2);	
						aggregateClause.entity.Query.AddAggregateParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region GroupCodeLevel3
				public Talratix.Data.Core.AggregateParameter GroupCodeLevel3
				{
					get
					{
						// Registers a new aggregate on ANH_GROUP3 on every read.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.GroupCodeLevel3);	
						aggregateClause.entity.Query.AddAggregateParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region GroupCodeLevel4
				public Talratix.Data.Core.AggregateParameter GroupCodeLevel4
				{
					get
					{
						// Registers a new aggregate on ANH_GROUP4 on every read.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.GroupCodeLevel4);	
						aggregateClause.entity.Query.AddAggregateParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region LibraryGroup
				public Talratix.Data.Core.AggregateParameter LibraryGroup
				{
					get
					{
						// Registers a new aggregate on ANH_LIB_GROUP on every read.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.LibraryGroup);	
						aggregateClause.entity.Query.AddAggregateParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region Id
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						// Registers a new aggregate on ANH_UNIQUE on every read.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Id);	
						aggregateClause.entity.Query.AddAggregateParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region FinancialYear
				public Talratix.Data.Core.AggregateParameter FinancialYear
				{
					get
					{
						// Registers a new aggregate on ANH_YEAR on every read.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.FinancialYear);	
						aggregateClause.entity.Query.AddAggregateParameter(parameter);	
						return parameter;
					}
				}
#endregion

                /// <summary>
                /// This back-reference is assigned only in the constructor and gives access to the
                /// entity's Query.
                /// </summary>
                private _AccountNumberHeader.AggregateClause aggregateClause;
			}
	
			#endregion

		    /// <summary>
		    /// The first read registers the aggregate through the tear-off and caches it, and later
		    /// reads return that same object. This limits each column to one aggregate parameter
		    /// per AggregateClause.
		    /// </summary>
		    public Talratix.Data.Core.AggregateParameter ActualAmount 
		    { 
		    	get 
		        {
		    		if(actualAmount == null)
		    		{
		    			actualAmount = TearOff.ActualAmount;
		    		}
		    		return actualAmount;
		    	}
		    }
		
		    /// <summary>
		    /// Cached aggregate for ANH_BUDGET. It is registered only on first access.
		    /// </summary>
		    public Talratix.Data.Core.AggregateParameter BudgetAmount 
		    { 
		    	get 
		        {
		    		if(budgetAmount == null)
		    		{
		    			budgetAmount = TearOff.BudgetAmount;
		    		}
		    		return budgetAmount;
		    	}
		    }
		
		    /// <summary>
		    /// Cached aggregate for ANH_COMMIT. It is registered only on first access.
		    /// </summary>
		    public Talratix.Data.Core.AggregateParameter CommitAmount 
		    { 
		    	get 
		        {
		    		if(commitAmount == null)
		    		{
		    			commitAmount = TearOff.CommitAmount;
		    		}
		    		return commitAmount;
		    	}
		    }
		
		    /// <summary>
		    /// Cached aggregate for ANH_DESC. It is registered only on first access.
		    /// </summary>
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
		
		    /// <summary>
		    /// Cached aggregate for ANH_GROUP1. It is registered only on first access.
		    /// </summary>
		    public Talratix.Data.Core.AggregateParameter GroupCodeLevel1 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel1 == null)
		    		{
		    			groupCodeLevel1 = TearOff.GroupCodeLevel1;
		    		}
		    		return groupCodeLevel1;
		    	}
		    }
		
		    /// <summary>
		    /// Cached aggregate for ANH_GROUP2. It is registered only on first access.
		    /// </summary>
		    public Talratix.Data.Core.AggregateParameter GroupCodeLevel2 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel2 == null)
		    		{
		    			groupCodeLevel2 = TearOff.GroupCodeLevel2;
		    		}
		    		return groupCodeLevel2;
		    	}
		    }
		
		    /// <summary>
		    /// Cached aggregate for ANH_GROUP3. It is registered only on first access.
		    /// </summary>
		    public Talratix.Data.Core.AggregateParameter GroupCodeLevel3 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel3 == null)
		    		{
		    			groupCodeLevel3 = TearOff.GroupCodeLevel3;
		    		}
		    		return groupCodeLevel3;
		    	}
		    }
		
		    /// <summary>
		    /// Cached aggregate for ANH_GROUP4. It is registered only on first access.
		    /// </summary>
		    public Talratix.Data.Core.AggregateParameter GroupCodeLevel4 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel4 == null)
		    		{
		    			groupCodeLevel4 = TearOff.GroupCodeLevel4;
		    		}
		    		return groupCodeLevel4;
		    	}
		    }
		
		    /// <summary>
		    /// Cached aggregate for ANH_LIB_GROUP. It is registered only on first access.
		    /// </summary>
		    public Talratix.Data.Core.AggregateParameter LibraryGroup 
		    { 
		    	get 
		        {
		    		if(libraryGroup == null)
		    		{
		    			libraryGroup = TearOff.LibraryGroup;
		    		}
		    		return libraryGroup;
		    	}
		    }
		
		    /// <summary>
		    /// Cached aggregate for ANH_UNIQUE. It is registered only on first access.
		    /// </summary>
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
		    /// Cached aggregate for ANH_YEAR. It is registered only on first access.
		    /// </summary>
		    public Talratix.Data.Core.AggregateParameter FinancialYear 
		    { 
		    	get 
		        {
		    		if(financialYear == null)
		    		{
		    			financialYear = TearOff.FinancialYear;
		    		}
		    		return financialYear;
		    	}
		    }

			/// <summary>
			/// This stays null until TearOff is first read.
			/// </summary>
			private _AccountNumberHeader.AggregateClause.AggregateParameterTearOff tearOff;
		
		    /// <summary>
		    /// There is one cached aggregate per column, and null means it has not been requested.
		    /// These slots reset only when FlushData discards the whole AggregateClause.
		    /// </summary>
		    private Talratix.Data.Core.AggregateParameter actualAmount;
		    private Talratix.Data.Core.AggregateParameter budgetAmount;
		    private Talratix.Data.Core.AggregateParameter commitAmount;
		    private Talratix.Data.Core.AggregateParameter name;
		    private Talratix.Data.Core.AggregateParameter groupCodeLevel1;
		    private Talratix.Data.Core.AggregateParameter groupCodeLevel2;
		    private Talratix.Data.Core.AggregateParameter groupCodeLevel3;
		    private Talratix.Data.Core.AggregateParameter groupCodeLevel4;
		    private Talratix.Data.Core.AggregateParameter libraryGroup;
		    private Talratix.Data.Core.AggregateParameter id;
		    private Talratix.Data.Core.AggregateParameter financialYear;
		}
		#endregion

		#region AggregateClause Property
		/// <summary>
		/// Built on first access and reused until FlushData clears the backing field.
		/// </summary>
		public _AccountNumberHeader.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _AccountNumberHeader.AggregateClause(this);
				}
		
				return aggregateClause;
			}
		}
		/// <summary>
		/// This is the backing field for Aggregate.
		/// </summary>
		private _AccountNumberHeader.AggregateClause aggregateClause;
		#endregion

		#region HavingClause
		/// <summary>
		/// Same structure as AggregateClause, but it registers HavingParameter objects through
		/// Query.AddHavingParameter. Like aggregates, each is built from the database column name
		/// only.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
	
			/// <summary>
			/// The tear-off reads this entity's Query through its havingClause back-reference.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;

            /// <summary>
            /// Lazily created once per HavingClause. Its properties register a new having parameter
            /// each time they are read.
            /// </summary>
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

			#region HavingParameterTearOff's
            /// <summary>
            /// Each getter constructs a HavingParameter for one column and adds it to the query
            /// immediately, so two reads produce two having entries.
            /// </summary>
            public class HavingParameterTearOff
            {
				public HavingParameterTearOff(HavingClause havingClause)
                {
					this.havingClause = havingClause;
			    }

#region ActualAmount
				public Talratix.Data.Core.HavingParameter ActualAmount
				{
					get
					{
						// Having entry on ANH_ACTUAL, added on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.ActualAmount);	
						havingClause.entity.Query.AddHavingParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region BudgetAmount
				public Talratix.Data.Core.HavingParameter BudgetAmount
				{
					get
					{
						// Having entry on ANH_BUDGET, added on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.BudgetAmount);	
						havingClause.entity.Query.AddHavingParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region CommitAmount
				public Talratix.Data.Core.HavingParameter CommitAmount
				{
					get
					{
						// Having entry on ANH_COMMIT, added on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.CommitAmount);	
						havingClause.entity.Query.AddHavingParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region Name
				public Talratix.Data.Core.HavingParameter Name
				{
					get
					{
						// Having entry on ANH_DESC, added on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Name);	
						havingClause.entity.Query.AddHavingParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region GroupCodeLevel1
				public Talratix.Data.Core.HavingParameter GroupCodeLevel1
				{
					get
			        {
						// Having entry on ANH_GROUP1, added on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.GroupCodeLevel1);	
						havingClause.entity.Query.AddHavingParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region GroupCodeLevel2
				public Talratix.Data.Core.HavingParameter GroupCodeLevel2
				{
					get
					{
						// Having entry on ANH_GROUP2, added on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.GroupCodeLevel2);	
						havingClause.entity.Query.AddHavingParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region GroupCodeLevel3
				public Talratix.Data.Core.HavingParameter GroupCodeLevel3
				{
					get
					{
						// Having entry on ANH_GROUP3, added on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.GroupCodeLevel3);	
						havingClause.entity.Query.AddHavingParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region GroupCodeLevel4
				public Talratix.Data.Core.HavingParameter GroupCodeLevel4
				{
					get
					{
						// Having entry on ANH_GROUP4, added on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.GroupCodeLevel4);	
						havingClause.entity.Query.AddHavingParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region LibraryGroup
				public Talratix.Data.Core.HavingParameter LibraryGroup
				{
					get
					{
						// Having entry on ANH_LIB_GROUP, added on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LibraryGroup);	
						havingClause.entity.Query.AddHavingParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region Id
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						// Having entry on ANH_UNIQUE, added on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Id);	
						havingClause.entity.Query.AddHavingParameter(parameter);	
						return parameter;
					}
				}
#endregion

#region FinancialYear
				public Talratix.Data.Core.HavingParameter FinancialYear
				{
					get
					{
						// Having entry on ANH_YEAR, added on every read.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.FinancialYear);	
						havingClause.entity.Query.AddHavingParameter(parameter);	
						return parameter;
					}
				}
#endregion

                /// <summary>
                /// This is set by the constructor and used to reach the entity's Query.
                /// </summary>
                private _AccountNumberHeader.HavingClause havingClause;
			}
	
			#endregion
		
		    /// <summary>
		    /// The first access registers a having parameter through the tear-off and stores it,
		    /// and later accesses return the stored one. This gives at most one having entry per
		    /// column per HavingClause.
		    /// </summary>
		    public Talratix.Data.Core.HavingParameter ActualAmount 
		    { 
		    	get 
		        {
		    		if(actualAmount == null)
		    		{
		    			actualAmount = TearOff.ActualAmount;
		    		}
		    		return actualAmount;
		    	}
		    }
		
		    /// <summary>
		    /// Cached having parameter for ANH_BUDGET.
		    /// </summary>
		    public Talratix.Data.Core.HavingParameter BudgetAmount 
		    { 
		    	get 
		        {
		    		if(budgetAmount == null)
		    		{
		    			budgetAmount = TearOff.BudgetAmount;
		    		}
		    		return budgetAmount;
		    	}
		    }
		
		    /// <summary>
		    /// Cached having parameter for ANH_COMMIT.
		    /// </summary>
		    public Talratix.Data.Core.HavingParameter CommitAmount 
		    { 
		    	get 
		        {
		    		if(commitAmount == null)
		    		{
		    			commitAmount = TearOff.CommitAmount;
		    		}
		    		return commitAmount;
		    	}
		    }
		
		    /// <summary>
		    /// Cached having parameter for ANH_DESC.
		    /// </summary>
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
		
		    /// <summary>
		    /// Cached having parameter for ANH_GROUP1.
		    /// </summary>
		    public Talratix.Data.Core.HavingParameter GroupCodeLevel1 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel1 == null)
		    		{
		    			groupCodeLevel1 = TearOff.GroupCodeLevel1;
		    		}
		    		return groupCodeLevel1;
		    	}
		    }
		
		    /// <summary>
		    /// Cached having parameter for ANH_GROUP2.
		    /// </summary>
		    public Talratix.Data.Core.HavingParameter GroupCodeLevel2 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel2 == null)
		    		{
		    			groupCodeLevel2 = TearOff.GroupCodeLevel2;
		    		}
		    		return groupCodeLevel2;
		    	}
		    }
		
		    /// <summary>
		    /// Cached having parameter for ANH_GROUP3.
		    /// </summary>
		    public Talratix.Data.Core.HavingParameter GroupCodeLevel3 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel3 == null)
		    		{
		    			groupCodeLevel3 = TearOff.GroupCodeLevel3;
		    		}
		    		return groupCodeLevel3;
		    	}
		    }
		
		    /// <summary>
		    /// Cached having parameter for ANH_GROUP4.
		    /// </summary>
		    public Talratix.Data.Core.HavingParameter GroupCodeLevel4 
		    { 
		    	get 
		        {
		    		if(groupCodeLevel4 == null)
		    		{
		    			groupCodeLevel4 = TearOff.GroupCodeLevel4;
		    		}
		    		return groupCodeLevel4;
		    	}
		    }
		
		    /// <summary>
		    /// Cached having parameter for ANH_LIB_GROUP.
		    /// </summary>
		    public Talratix.Data.Core.HavingParameter LibraryGroup 
		    { 
		    	get 
		        {
		    		if(libraryGroup == null)
		    		{
		    			libraryGroup = TearOff.LibraryGroup;
		    		}
		    		return libraryGroup;
		    	}
		    }
		
		    /// <summary>
		    /// Cached having parameter for ANH_UNIQUE.
		    /// </summary>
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
		
		    /// <summary>
		    /// Cached having parameter for ANH_YEAR.
		    /// </summary>
		    public Talratix.Data.Core.HavingParameter FinancialYear 
		    { 
		    	get 
		        {
		    		if(financialYear == null)
		    		{
		    			financialYear = TearOff.FinancialYear;
		    		}
		    		return financialYear;
		    	}
		    }

			/// <summary>
			/// This stays null until TearOff is first read.
			/// </summary>
			private _AccountNumberHeader.HavingClause.HavingParameterTearOff tearOff;
		
		    /// <summary>
		    /// There is one slot per column. Null means the column has not been requested on this
		    /// HavingClause.
		    /// </summary>
		    private Talratix.Data.Core.HavingParameter actualAmount;
		    private Talratix.Data.Core.HavingParameter budgetAmount;
		    private Talratix.Data.Core.HavingParameter commitAmount;
		    private Talratix.Data.Core.HavingParameter name;
		    private Talratix.Data.Core.HavingParameter groupCodeLevel1;
		    private Talratix.Data.Core.HavingParameter groupCodeLevel2;
		    private Talratix.Data.Core.HavingParameter groupCodeLevel3;
		    private Talratix.Data.Core.HavingParameter groupCodeLevel4;
		    private Talratix.Data.Core.HavingParameter libraryGroup;
		    private Talratix.Data.Core.HavingParameter id;
		    private Talratix.Data.Core.HavingParameter financialYear;
		}
		#endregion
		
		#region HavingClause Property
		/// <summary>
		/// Lazily creates the HavingClause for this entity. It is reset to null by FlushData.
		/// </summary>
		public _AccountNumberHeader.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _AccountNumberHeader.HavingClause(this);
				}
		
				return havingClause;
			}
		}
		
		/// <summary>
		/// This is the backing field for Having.
		/// </summary>
		private _AccountNumberHeader.HavingClause havingClause;
		#endregion

        /// <summary>
        /// Drops the three clause objects before the base flush runs. Without this, cached
        /// parameters from the previous query would be handed out again instead of being created
        /// and registered afresh on the next access.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
            base.FlushData();
        }

        #region Get DB to Friendly Column names

        /// <summary>
        /// Turns a database column name into its friendly name by reading the static property of
        /// the same name on ColumnDBNames. For example, "ANH_DESC" gives "Name". An unknown name
        /// gives an empty string, and because Type.GetProperty is case-sensitive by default,
        /// "anh_desc" also gives an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo propInfo = typeof(_AccountNumberHeader.ColumnDBNames).GetProperty(colName);
            if (propInfo == null)
            {
                return string.Empty;
            }
            // The properties are static, so there is no instance to pass, and the value is always
            // one of the literal strings in ColumnDBNames.
            return (string)propInfo.GetValue(null, null);
        }

        /// <summary>
        /// This is the reverse of GetColumnFriendlyName, using ColumnNames. For example,
        /// "FinancialYear" gives "ANH_YEAR", and a name with no matching property gives an empty
        /// string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo propInfo = typeof(_AccountNumberHeader.ColumnNames).GetProperty(colName);
            if (propInfo == null)
            {
                return string.Empty;
            }
            return (string)propInfo.GetValue(null, null);
        }

        #endregion 

        #region Get Code Columns

        /// <summary>
        /// Returns the lookup descriptor for a friendly column name, such as the seven-entry
        /// dictionary for "GroupCodeLevel1". Amounts, Name and Id have no property on the code
        /// class, so they get an empty dictionary, and so does every column when CodeColumns is
        /// false. Each call returns a freshly built dictionary.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> colCodes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo propInfo = typeof(_AccountNumberHeader._AccountNumberHeaderCodes).GetProperty(colName);
                if (propInfo != null)
                {
                    colCodes = (Dictionary<string, string>)propInfo.GetValue(null, null);
                }
            }
            return colCodes;
        }

        #endregion

        #region GetTable

        /// <summary>
        /// Describes the table without loading any code values. Each public static property of
        /// Parameters becomes one Column, built from the friendly name, the database name and the
        /// parameter's type, size, precision and scale. Reflection does not promise declaration
        /// order, so the column order is whatever GetProperties returns.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();

            // The property names of Parameters are the friendly names, so they must also exist on
            // ColumnNames for GetColumnDBName to resolve them. Otherwise dbColName comes back
            // empty.
            PropertyInfo[] properties = typeof(_AccountNumberHeader.Parameters).GetProperties();

            if (properties.Length > 0)
            {
                string friendlyColName = string.Empty;
                string dbColName = string.Empty;
                string colType = string.Empty;
                int colSize = 0;
                int colPrecision = 0;
                int colScale = 0;
                Talratix.Data.Core.Column newColumn;
                Dictionary<string, string> codes;
                for (int i = 0; i < properties.Length; i++)
                {
                    friendlyColName = properties[i].Name;
                    dbColName = this.GetColumnDBName(friendlyColName);

                    // Each getter returns a new OleDbParameter. For ActualAmount, this gives
                    // DbType "Decimal", Size 0, Precision 10 and Scale 2. For Name, it gives
                    // "String" with Size 50, since VarWChar corresponds to DbType.String.
                    System.Data.OleDb.OleDbParameter val = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);

                    colType = val.DbType.ToString();
                    colSize = val.Size;
                    colPrecision = val.Precision;
                    colScale = val.Scale;

                    // For code columns this attaches the descriptor, and for the rest an empty
                    // dictionary.
                    codes = this.GetCodeColumn(friendlyColName);

                    // An empty CodeValues is attached, so callers of GetTable get no lookup
                    // values, only the descriptors.
                    Talratix.Data.Core.CodeValues myCodeValues = new Talratix.Data.Core.CodeValues();

                    newColumn = new Talratix.Data.Core.Column(dbColName, friendlyColName, colType, colSize,
                                                        colPrecision, colScale, codes, myCodeValues);
                    cols.Add(newColumn);
                }
            }

            // The "LIB" string comes from the enum's ToString, which keeps it matching the
            // DatabaseValue set in the constructor.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("AccountNumberHeader", "ACCNO_HDR", DataEntity.TalratixDatabase.LIB.ToString(), true, cols);
            return table;
        }

        #endregion

        #region GetTableAndCodeValues

        /// <summary>
        /// Same walk as GetTable, but each column also gets its lookup values through
        /// GetCodeColumnData and the four connection strings. Each call there creates its own
        /// code-values instance, so the four group levels each run their own GetLookup against
        /// ACCNO_GROUP rather than sharing one result.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();

            PropertyInfo[] properties = typeof(_AccountNumberHeader.Parameters).GetProperties();

            if (properties.Length > 0)
            {
                string friendlyColName = string.Empty;
                string dbColName = string.Empty;
                string colType = string.Empty;
                int colSize = 0;
                int colPrecision = 0;
                int colScale = 0;
                Talratix.Data.Core.Column newColumn;
                Dictionary<string, string> codes;
                for (int i = 0; i < properties.Length; i++)
                {
                    friendlyColName = properties[i].Name;
                    dbColName = this.GetColumnDBName(friendlyColName);

                    OleDbParameter val = (OleDbParameter)properties[i].GetValue(null, null);

                    colType = val.DbType.ToString();
                    colSize = val.Size;
                    colPrecision = val.Precision;
                    colScale = val.Scale;

                    codes = this.GetCodeColumn(friendlyColName);

                    // For columns with an empty descriptor, GetCodeColumnData returns an empty
                    // CodeValues without touching the connection strings.
                    Talratix.Data.Core.CodeValues myCodeValues = this.GetCodeColumnData(friendlyColName, codes,
                                                              connectionStringCAT,
                                                              connectionStringLIB,
                                                              connectionStringLOCAL,
                                                              connectionStringSTATS);

                    newColumn = new Talratix.Data.Core.Column(dbColName, friendlyColName, colType, colSize,
                                                        colPrecision, colScale, codes, myCodeValues);
                    cols.Add(newColumn);
                }
            }

            // The Table is built exactly as in GetTable. The only difference is that the columns
            // carry loaded code values.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("AccountNumberHeader", "ACCNO_HDR", DataEntity.TalratixDatabase.LIB.ToString(), true, cols);
            return table;
        }

        #endregion

        #region Get Code Column Data

        /// <summary>
        /// Loads one column's lookup values. It finds the nested _AccountNumberHeaderCodeValues
        /// type by name, invokes its four-string constructor by reflection, and reads the property
        /// whose name equals colName. The result is added under colName only when it has entries.
        /// When CodeColumns is false or codes is empty, it returns an empty CodeValues.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues vals = new CodeValues();
            if (this.CodeColumns)
            { 
                // The codes dictionary comes from GetCodeColumn, so this gate lets through only
                // the six columns that have descriptors. The same six names have properties on the
                // code-values class.
                if (codes.Count > 0)
                {
                    Type thisType = typeof(_AccountNumberHeader);

                    Type codeClass = thisType.GetNestedType("_AccountNumberHeaderCodeValues");

                    object[] param = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };

                    Type[] parmaType = { typeof(string), typeof(string), typeof(string), typeof(string) };

                    // The argument types must match the constructor's four strings exactly. If
                    // that constructor's signature changes, GetConstructor finds nothing and this
                    // call fails at run time.
                    object instanceOfMyType = codeClass.GetConstructor(parmaType).Invoke(param);

                    PropertyInfo newLookupClassPropInfo = typeof(_AccountNumberHeader._AccountNumberHeaderCodeValues).GetProperty(colName);
                    // Reading the property runs its lazy lookup for this new instance only. The
                    // instance is then discarded, so nothing is cached across calls.
                    Dictionary<object, object> values = (Dictionary<object, object>)newLookupClassPropInfo.GetValue(instanceOfMyType, null);
                    // An empty lookup leaves vals empty. SetCodeColumns then skips the column,
                    // because it requires at least one code.
                    if (values.Count > 0)
                        vals.Add(colName, values);
                }
            }
            return vals;
        }
        #endregion

        #region setCodeColumns

        /// <summary>
        /// Prepares the loaded DataTable for display. First it renames every mapped column from its
        /// database name to its friendly name. Then, when CodeColumns and addCodes are both set, it
        /// adds a "&lt;Friendly&gt;Desc" string column for each suitable code column and fills it
        /// row by row from the lookups. It returns the row count in every case.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            string friendlyColName = string.Empty;
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Columns with no entry in ColumnDBNames, such as computed ones, keep their names.
                // The later Contains check works only because this renaming runs first.
                friendlyColName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyColName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyColName;
                }
            }

            //Lets Sort any Code Columns
            if (this.CodeColumns)
            {
                // Create temp Code Value list for filtering
                if (addCodes)
                {
                    // Passing a table already built by GetTableAndCodeValues avoids loading every
                    // lookup again. With null, all lookups are loaded here.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(
                            connectionStringCAT,
                            connectionStringLIB,
                            connectionStringLOCAL,
                            connectionStringSTATS
                          );
                    }

                    //Create temporary list of code values to generate desc column 
                    List<Talratix.Data.Core.CodeValues> tempList = new List<Data.Core.CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column col = seletedTable.Columns[i];

                        bool validForCodes = false;
                        // A column is a candidate only if its lookup returned entries and its
                        // friendly-named column is present in the DataTable.
                        if (col.CodeValues.Codes.Count > 0)
                        {
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                validForCodes = false;
                                // A Desc column is added only if at least one code maps to a
                                // different text. For example, codes {"A":"Admin"} qualify, while
                                // a lookup where every key equals its value is skipped, because
                                // the description would just repeat the code.
                                foreach (KeyValuePair<string, string> val in col.CodeValues.Codes)
                                {
                                    if (!val.Key.Equals(val.Value))
                                    {
                                        validForCodes = true;
                                        break;
                                    }
                                }

                                //No lets add a Desec column
                                if (validForCodes)
                                {
                                    // For GroupCodeLevel1, this gives a column named
                                    // "GroupCodeLevel1Desc". Adding the same name twice on one
                                    // DataTable would make Columns.Add throw, so calling again
                                    // with addCodes set on an already processed table is not
                                    // supported by this path.
                                    DataColumn descColumn = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(descColumn);
                                    CodeValues newValues = new CodeValues();
                                    // The codes are keyed by the Desc column name so that the row
                                    // loop can match each Desc column back to its lookup.
                                    newValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                    tempList.Add(newValues);
                                }
                            }
                            
                        }
                    }
                    
                    //tempList is now a temp list of col with codes that need translating to a desc
                    if (tempList.Count > 0)
                    {
                        DataRow row;
                        string aloneColName = string.Empty;
                        string colDesc = string.Empty;
                        string tempStr = string.Empty;
                        // This visits every row and every column. Any column whose name ends in
                        // "Desc" is checked against tempList case-insensitively, but only columns
                        // created above find a match.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            row = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    //Lets find this col in the list
                                    CodeValues aCol = tempList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (aCol != null)
                                    {
                                        //Get the real value
                                        aloneColName = colDesc.Remove(colDesc.Length - 4);
                                        //Set colDesc
                                        try
                                        {
                                            // The value is read as text, so an int year matches its
                                            // key; the indexer throws for a code that is not in the
                                            // lookup (or DBNull). In every such case the catch
                                            // copies the raw value instead of a description.
                                            tempStr = Convert.ToString(row[aloneColName]);
                                            row[colDesc] = aCol.Codes[tempStr];
                                        }
                                        catch
                                        {
                                            //Just set it to the normal val
                                            row[colDesc] = row[aloneColName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // This returns the number of rows, not the number of Desc columns added, and it does
            // so whether or not any codes were processed.
            return this.DataTable.Rows.Count;
        }
        #endregion

        #region CreateInsertCommand

        /// <summary>
        /// The OleDb insert uses positional ? placeholders. The eleven parameters must therefore be
        /// added in the same order as the column list, from ANH_ACTUAL through ANH_YEAR. ANH_UNIQUE
        /// is inserted from the row's current Id value rather than generated here.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmdI = new OleDbCommand();
		
		    StringBuilder sp = new StringBuilder();
		    sp.AppendLine("Insert Into " + this.Table);
            sp.AppendLine("(ANH_ACTUAL, ANH_BUDGET, ANH_COMMIT, ANH_DESC, ANH_GROUP1, ANH_GROUP2, ANH_GROUP3, ANH_GROUP4, ANH_LIB_GROUP, ANH_UNIQUE, ANH_YEAR)");
            sp.AppendLine("Values");
            sp.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
		    
		    cmdI.CommandText = sp.ToString();
		
			OleDbParameter p = null;
		    // Each Parameters getter returns a new instance, so this command does not share
		    // parameter objects with other commands. SourceColumn uses the database column name to
		    // pull the value from the row being saved.
		    p = cmdI.Parameters.Add(Parameters.ActualAmount);
		    p.SourceColumn = _AccountNumberHeader.ColumnNames.ActualAmount;
		    p.SourceVersion = DataRowVersion.Current;
		    
		    p = cmdI.Parameters.Add(Parameters.BudgetAmount);
		    p.SourceColumn = _AccountNumberHeader.ColumnNames.BudgetAmount;
		    p.SourceVersion = DataRowVersion.Current;
		    
		    p = cmdI.Parameters.Add(Parameters.CommitAmount);
		    p.SourceColumn = _AccountNumberHeader.ColumnNames.CommitAmount;
		    p.SourceVersion = DataRowVersion.Current;
		    
		    p = cmdI.Parameters.Add(Parameters.Name);
		    p.SourceColumn = _AccountNumberHeader.ColumnNames.Name;
		    p.SourceVersion = DataRowVersion.Current;
		    
		    p = cmdI.Parameters.Add(Parameters.GroupCodeLevel1);
		    p.SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel1;
		    p.SourceVersion = DataRowVersion.Current;
		    
		    p = cmdI.Parameters.Add(Parameters.GroupCodeLevel2);
		    p.SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel2;
		    p.SourceVersion = DataRowVersion.Current;
		    
		    p = cmdI.Parameters.Add(Parameters.GroupCodeLevel3);
		    p.SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel3;
		    p.SourceVersion = DataRowVersion.Current;
		    
		    p = cmdI.Parameters.Add(Parameters.GroupCodeLevel4);
		    p.SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel4;
		    p.SourceVersion = DataRowVersion.Current;
		    
		    p = cmdI.Parameters.Add(Parameters.LibraryGroup);
		    p.SourceColumn = _AccountNumberHeader.ColumnNames.LibraryGroup;
		    p.SourceVersion = DataRowVersion.Current;
		    
		    // The Id value is written from the row's Current version, so the caller must set Id
		    // before the row is inserted.
		    p = cmdI.Parameters.Add(Parameters.Id);
		    p.SourceColumn = _AccountNumberHeader.ColumnNames.Id;
		    p.SourceVersion = DataRowVersion.Current;
		    
		    p = cmdI.Parameters.Add(Parameters.FinancialYear);
		    p.SourceColumn = _AccountNumberHeader.ColumnNames.FinancialYear;
		    p.SourceVersion = DataRowVersion.Current;
		    
		    return cmdI;
		}
		#endregion
		
		#region CreateUpdateCommand
        /// <summary>
        /// The SET list writes all eleven columns, including ANH_UNIQUE, and the twelfth
        /// placeholder matches the row by its key. Binding is by position, so the order of the Add
        /// calls below must follow the ? order in the text.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmdU = new OleDbCommand();

            StringBuilder sp = new StringBuilder();
            sp.AppendLine("Update " + this.Table);
            sp.AppendLine("Set ");
            sp.AppendLine("ANH_ACTUAL = ?,");
            sp.AppendLine("ANH_BUDGET = ?,");
            sp.AppendLine("ANH_COMMIT = ?,");
            sp.AppendLine("ANH_DESC = ?,");
            sp.AppendLine("ANH_GROUP1 = ?,");
            sp.AppendLine("ANH_GROUP2 = ?,");
            sp.AppendLine("ANH_GROUP3 = ?,");
            sp.AppendLine("ANH_GROUP4 = ?,");
            sp.AppendLine("ANH_LIB_GROUP = ?,");
            sp.AppendLine("ANH_UNIQUE = ?,");
            sp.AppendLine("ANH_YEAR = ?");
            sp.AppendLine("Where");
            sp.AppendLine("ANH_UNIQUE = ?");

            cmdU.CommandText = sp.ToString();

            OleDbParameter p = null;
            p = cmdU.Parameters.Add(Parameters.ActualAmount);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.ActualAmount;
            p.SourceVersion = DataRowVersion.Current;

            p = cmdU.Parameters.Add(Parameters.BudgetAmount);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.BudgetAmount;
            p.SourceVersion = DataRowVersion.Current;

            p = cmdU.Parameters.Add(Parameters.CommitAmount);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.CommitAmount;
            p.SourceVersion = DataRowVersion.Current;

            p = cmdU.Parameters.Add(Parameters.Name);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.Name;
            p.SourceVersion = DataRowVersion.Current;

            p = cmdU.Parameters.Add(Parameters.GroupCodeLevel1);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel1;
            p.SourceVersion = DataRowVersion.Current;

            p = cmdU.Parameters.Add(Parameters.GroupCodeLevel2);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel2;
            p.SourceVersion = DataRowVersion.Current;

            p = cmdU.Parameters.Add(Parameters.GroupCodeLevel3);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel3;
            p.SourceVersion = DataRowVersion.Current;

            p = cmdU.Parameters.Add(Parameters.GroupCodeLevel4);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel4;
            p.SourceVersion = DataRowVersion.Current;

            p = cmdU.Parameters.Add(Parameters.LibraryGroup);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.LibraryGroup;
            p.SourceVersion = DataRowVersion.Current;

            p = cmdU.Parameters.Add(Parameters.Id);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Current;

            p = cmdU.Parameters.Add(Parameters.FinancialYear);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.FinancialYear;
            p.SourceVersion = DataRowVersion.Current;

            // This second Id parameter uses the Original row version. For a row loaded with Id 5
            // and changed to 7, the command sets ANH_UNIQUE = 7 where ANH_UNIQUE = 5, so the
            // existing row is still found.
            p = cmdU.Parameters.Add(Parameters.Id);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Original;

            return cmdU;
        }
		#endregion
		
		#region CreateDeleteCommand
        /// <summary>
        /// Deletes by the Original Id, so a row whose Id was edited before deletion still removes
        /// the record that was loaded.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmdD = new OleDbCommand();

            StringBuilder sp = new StringBuilder();
            sp.AppendLine("Delete From " + this.Table);
            sp.AppendLine("Where");
            sp.AppendLine("ANH_UNIQUE = ?");

            cmdD.CommandText = sp.ToString();

            OleDbParameter p = null;
            p = cmdD.Parameters.Add(Parameters.Id);
            p.SourceColumn = _AccountNumberHeader.ColumnNames.Id;
            p.SourceVersion = DataRowVersion.Original;

            return cmdD;
        }
		#endregion

        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmdI = new OracleCommand();

            StringBuilder sp = new StringBuilder();
            sp.AppendLine("Insert Into " + this.Table);
            sp.AppendLine("(ANH_ACTUAL, ANH_BUDGET, ANH_COMMIT, ANH_DESC, ANH_GROUP1, ANH_GROUP2, ANH_GROUP3, ANH_GROUP4, ANH_LIB_GROUP, ANH_UNIQUE, ANH_YEAR)");
            sp.AppendLine("Values");
            sp.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11)");

            cmdI.CommandText = sp.ToString();

            // The array only holds references to the added parameters so their source column and
            // version can be set. The command's own collection is what is used at run time.
            OracleParameter[] p = new OracleParameter[11];
            p[0] = cmdI.Parameters.Add(ParametersOracle.ActualAmount);
            p[0].SourceColumn = _AccountNumberHeader.ColumnNames.ActualAmount;
            p[0].SourceVersion = DataRowVersion.Current;

            p[1] = cmdI.Parameters.Add(ParametersOracle.BudgetAmount);
            p[1].SourceColumn = _AccountNumberHeader.ColumnNames.BudgetAmount;
            p[1].SourceVersion = DataRowVersion.Current;

            p[2] = cmdI.Parameters.Add(ParametersOracle.CommitAmount);
            p[2].SourceColumn = _AccountNumberHeader.ColumnNames.CommitAmount;
            p[2].SourceVersion = DataRowVersion.Current;

            p[3] = cmdI.Parameters.Add(ParametersOracle.Name);
            p[3].SourceColumn = _AccountNumberHeader.ColumnNames.Name;
            p[3].SourceVersion = DataRowVersion.Current;

            p[4] = cmdI.Parameters.Add(ParametersOracle.GroupCodeLevel1);
            p[4].SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel1;
            p[4].SourceVersion = DataRowVersion.Current;

            p[5] = cmdI.Parameters.Add(ParametersOracle.GroupCodeLevel2);
            p[5].SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel2;
            p[5].SourceVersion = DataRowVersion.Current;

            p[6] = cmdI.Parameters.Add(ParametersOracle.GroupCodeLevel3);
            p[6].SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel3;
            p[6].SourceVersion = DataRowVersion.Current;

            p[7] = cmdI.Parameters.Add(ParametersOracle.GroupCodeLevel4);
            p[7].SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel4;
            p[7].SourceVersion = DataRowVersion.Current;

            p[8] = cmdI.Parameters.Add(ParametersOracle.LibraryGroup);
            p[8].SourceColumn = _AccountNumberHeader.ColumnNames.LibraryGroup;
            p[8].SourceVersion = DataRowVersion.Current;

            p[9] = cmdI.Parameters.Add(ParametersOracle.Id);
            p[9].SourceColumn = _AccountNumberHeader.ColumnNames.Id;
            p[9].SourceVersion = DataRowVersion.Current;

            p[10] = cmdI.Parameters.Add(ParametersOracle.FinancialYear);
            p[10].SourceColumn = _AccountNumberHeader.ColumnNames.FinancialYear;
            p[10].SourceVersion = DataRowVersion.Current;

            return cmdI;
        }

        /// <summary>
        /// This is the Oracle update. Placeholders :1 to :11 carry the row's current values, and
        /// :12 is the Original Id used to find the row, mirroring the OleDb version.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmdU = new OracleCommand();

            StringBuilder sp = new StringBuilder();
            sp.AppendLine("Update " + this.Table);
            sp.AppendLine("Set ");
            sp.AppendLine("ANH_ACTUAL = :1,");
            sp.AppendLine("ANH_BUDGET = :2,");
            sp.AppendLine("ANH_COMMIT = :3,");
            sp.AppendLine("ANH_DESC = :4,");
            sp.AppendLine("ANH_GROUP1 = :5,");
            sp.AppendLine("ANH_GROUP2 = :6,");
            sp.AppendLine("ANH_GROUP3 = :7,");
            sp.AppendLine("ANH_GROUP4 = :8,");
            sp.AppendLine("ANH_LIB_GROUP = :9,");
            sp.AppendLine("ANH_UNIQUE = :10,");
            sp.AppendLine("ANH_YEAR = :11");
            sp.AppendLine("Where");
            sp.AppendLine("ANH_UNIQUE = :12");

            cmdU.CommandText = sp.ToString();

            OracleParameter[] p = new OracleParameter[12];
            p[0] = cmdU.Parameters.Add(ParametersOracle.ActualAmount);
            p[0].SourceColumn = _AccountNumberHeader.ColumnNames.ActualAmount;
            p[0].SourceVersion = DataRowVersion.Current;

            p[1] = cmdU.Parameters.Add(ParametersOracle.BudgetAmount);
            p[1].SourceColumn = _AccountNumberHeader.ColumnNames.BudgetAmount;
            p[1].SourceVersion = DataRowVersion.Current;

            p[2] = cmdU.Parameters.Add(ParametersOracle.CommitAmount);
            p[2].SourceColumn = _AccountNumberHeader.ColumnNames.CommitAmount;
            p[2].SourceVersion = DataRowVersion.Current;

            p[3] = cmdU.Parameters.Add(ParametersOracle.Name);
            p[3].SourceColumn = _AccountNumberHeader.ColumnNames.Name;
            p[3].SourceVersion = DataRowVersion.Current;

            p[4] = cmdU.Parameters.Add(ParametersOracle.GroupCodeLevel1);
            p[4].SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel1;
            p[4].SourceVersion = DataRowVersion.Current;

            p[5] = cmdU.Parameters.Add(ParametersOracle.GroupCodeLevel2);
            p[5].SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel2;
            p[5].SourceVersion = DataRowVersion.Current;

            p[6] = cmdU.Parameters.Add(ParametersOracle.GroupCodeLevel3);
            p[6].SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel3;
            p[6].SourceVersion = DataRowVersion.Current;

            p[7] = cmdU.Parameters.Add(ParametersOracle.GroupCodeLevel4);
            p[7].SourceColumn = _AccountNumberHeader.ColumnNames.GroupCodeLevel4;
            p[7].SourceVersion = DataRowVersion.Current;

            p[8] = cmdU.Parameters.Add(ParametersOracle.LibraryGroup);
            p[8].SourceColumn = _AccountNumberHeader.ColumnNames.LibraryGroup;
            p[8].SourceVersion = DataRowVersion.Current;

            p[9] = cmdU.Parameters.Add(ParametersOracle.Id);
            p[9].SourceColumn = _AccountNumberHeader.ColumnNames.Id;
            p[9].SourceVersion = DataRowVersion.Current;

            p[10] = cmdU.Parameters.Add(ParametersOracle.FinancialYear);
            p[10].SourceColumn = _AccountNumberHeader.ColumnNames.FinancialYear;
            p[10].SourceVersion = DataRowVersion.Current;

            // This is the key for the WHERE clause. Because it uses the Original version, an
            // edited Id still matches the row as it was loaded.
            p[11] = cmdU.Parameters.Add(ParametersOracle.Id);
            p[11].SourceColumn = _AccountNumberHeader.ColumnNames.Id;
            p[11].SourceVersion = DataRowVersion.Original;

            return cmdU;
        }

        /// <summary>
        /// The Oracle delete binds the Original Id to :1, matching CreateDeleteCommand.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmdD = new OracleCommand();

            StringBuilder sp = new StringBuilder();
            sp.AppendLine("Delete From " + this.Table);
            sp.AppendLine("Where");
            sp.AppendLine("ANH_UNIQUE = :1");

            cmdD.CommandText = sp.ToString();

            OracleParameter[] p = new OracleParameter[1];
            p[0] = cmdD.Parameters.Add(ParametersOracle.Id);
            p[0].SourceColumn = _AccountNumberHeader.ColumnNames.Id;
            p[0].SourceVersion = DataRowVersion.Original;

            return cmdD;
        }

        #region ColumnNames
        /// <summary>
        /// Maps friendly names to database column names. It is used as keys for the base accessors,
        /// for SourceColumn, and in the where, aggregate and having parameters. GetColumnDBName
        /// finds entries by reflecting on the property name, so each property name must equal a
        /// property name in Parameters.
        /// </summary>
        public class ColumnNames
		{
            public static string ActualAmount
            {
                get { return "ANH_ACTUAL"; }
            }
            public static string BudgetAmount
            {
                get { return "ANH_BUDGET"; }
            }
            public static string CommitAmount
            {
                get { return "ANH_COMMIT"; }
            }
            public static string Name
            {
                get { return "ANH_DESC"; }
            }
            public static string GroupCodeLevel1
            {
                get { return "ANH_GROUP1"; }
            }
            public static string GroupCodeLevel2
            {
                get { return "ANH_GROUP2"; }
            }
            public static string GroupCodeLevel3
            {
                get { return "ANH_GROUP3"; }
            }
            public static string GroupCodeLevel4
            {
                get { return "ANH_GROUP4"; }
            }
            public static string LibraryGroup
            {
                get { return "ANH_LIB_GROUP"; }
            }
            public static string Id
            {
                get { return "ANH_UNIQUE"; }
            }
            public static string FinancialYear
            {
                get { return "ANH_YEAR"; }
            }
		}
		#endregion

        #region ColumnFriendlyNames
        /// <summary>
        /// This is the reverse of ColumnNames, used by GetColumnFriendlyName. Its property names
        /// must match the database column names exactly, case included, for SetCodeColumns to
        /// rename DataTable columns.
        /// </summary>
        public class ColumnDBNames
        {
            public static string ANH_ACTUAL
            {
                get { return "ActualAmount"; }
            }
            public static string ANH_BUDGET
            {
                get { return "BudgetAmount"; }
            }
            public static string ANH_COMMIT
            {
                get { return "CommitAmount"; }
            }
            public static string ANH_DESC
            {
                get { return "Name"; }
            }
            public static string ANH_GROUP1
            {
                get { return "GroupCodeLevel1"; }
            }
            public static string ANH_GROUP2
            {
                get { return "GroupCodeLevel2"; }
            }
            public static string ANH_GROUP3
            {
                get { return "GroupCodeLevel3"; }
            }
            public static string ANH_GROUP4
            {
                get { return "GroupCodeLevel4"; }
            }
            public static string ANH_LIB_GROUP
            {
                get { return "LibraryGroup"; }
            }
            public static string ANH_UNIQUE
            {
                get { return "Id"; }
            }
            public static string ANH_YEAR
            {
                get { return "FinancialYear"; }
            }
        }
        #endregion

        #region Parameters

        /// <summary>
        /// These are the OleDb parameter definitions used by the OleDb commands, by the non-Oracle
        /// where branch, and by GetTable, which reads their type, size, precision and scale. Every
        /// getter builds a new parameter, so callers may change the one they receive.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter ActualAmount
            {
                get { 
                    // With precision 10 and scale 2, the largest value is 99999999.99, which is
                    // eight digits before the point and two after.
                    OleDbParameter parameter = new OleDbParameter("@ANH_ACTUAL", OleDbType.Decimal);
                    parameter.Precision = 10;
                    parameter.Scale = 2;
                    return parameter;
                }
            }
            public static OleDbParameter BudgetAmount
            {
                get { 
                    OleDbParameter parameter = new OleDbParameter("@ANH_BUDGET", OleDbType.Decimal);
                    parameter.Precision = 10;
                    parameter.Scale = 2;
                    return parameter;
                }
            }
            public static OleDbParameter CommitAmount
            {
                get { 
                    OleDbParameter parameter = new OleDbParameter("@ANH_COMMIT", OleDbType.Decimal);
                    parameter.Precision = 10;
                    parameter.Scale = 2;
                    return parameter;
                }
            }
            public static OleDbParameter Name
            {
                // ANH_DESC, the column behind the Name property, is declared as 50 wide
                // characters.
                get { return new OleDbParameter("@ANH_DESC", OleDbType.VarWChar, 50); }
            }
            public static OleDbParameter GroupCodeLevel1
            {
                // Each group level is declared 10 wide characters.
                get { return new OleDbParameter("@ANH_GROUP1", OleDbType.VarWChar, 10); }
            }
            public static OleDbParameter GroupCodeLevel2
            {
                get { return new OleDbParameter("@ANH_GROUP2", OleDbType.VarWChar, 10); }
            }
            public static OleDbParameter GroupCodeLevel3
            {
                get { return new OleDbParameter("@ANH_GROUP3", OleDbType.VarWChar, 10); }
            }
            public static OleDbParameter GroupCodeLevel4
            {
                get { return new OleDbParameter("@ANH_GROUP4", OleDbType.VarWChar, 10); }
            }
            public static OleDbParameter LibraryGroup
            {
                // ANH_LIB_GROUP is declared 30 wide characters.
                get { return new OleDbParameter("@ANH_LIB_GROUP", OleDbType.VarWChar, 30); }
            }
            public static OleDbParameter Id
            {
                // Id and FinancialYear are plain Integer parameters, which is why GetTable reports
                // them with DbType Int32 and Size 0.
                get { return new OleDbParameter("@ANH_UNIQUE", OleDbType.Integer); }
            }
            public static OleDbParameter FinancialYear
            {
                get { return new OleDbParameter("@ANH_YEAR", OleDbType.Integer); }
            }
        }
        #endregion 

        /// <summary>
        /// These are the Oracle counterparts of Parameters, with the same widths, precision and
        /// scale. They are used by the Oracle commands and by the where tear-off when the
        /// connection string contains "CONNECT_DATA=".
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter ActualAmount
            {
                get { 
                    OracleParameter parameter = new OracleParameter("@ANH_ACTUAL", OracleDbType.Decimal);
                    parameter.Precision = 10;
                    parameter.Scale = 2;
                    return parameter;
                }
            }
            public static OracleParameter BudgetAmount
            {
                get { 
                    OracleParameter parameter = new OracleParameter("@ANH_BUDGET", OracleDbType.Decimal);
                    parameter.Precision = 10;
                    parameter.Scale = 2;
                    return parameter;
                }
            }
            public static OracleParameter CommitAmount
            {
                get { 
                    OracleParameter parameter = new OracleParameter("@ANH_COMMIT", OracleDbType.Decimal);
                    parameter.Precision = 10;
                    parameter.Scale = 2;
                    return parameter;
                }
            }
            public static OracleParameter Name
            {
                get { return new OracleParameter("@ANH_DESC", OracleDbType.NVarchar2, 50); }
            }
            public static OracleParameter GroupCodeLevel1
            {
                get { return new OracleParameter("@ANH_GROUP1", OracleDbType.NVarchar2, 10); }
            }
            public static OracleParameter GroupCodeLevel2
            {
                get { return new OracleParameter("@ANH_GROUP2", OracleDbType.NVarchar2, 10); }
            }
            public static OracleParameter GroupCodeLevel3
            {
                get { return new OracleParameter("@ANH_GROUP3", OracleDbType.NVarchar2, 10); }
            }
            public static OracleParameter GroupCodeLevel4
            {
                get { return new OracleParameter("@ANH_GROUP4", OracleDbType.NVarchar2, 10); }
            }
            public static OracleParameter LibraryGroup
            {
                get { return new OracleParameter("@ANH_LIB_GROUP", OracleDbType.NVarchar2, 30); }
            }
            public static OracleParameter Id
            {
                get { return new OracleParameter("@ANH_UNIQUE", OracleDbType.Int32); }
            }
            public static OracleParameter FinancialYear
            {
                get { return new OracleParameter("@ANH_YEAR", OracleDbType.Int32); }
            }
        }

        #region CodeTables
        /// <summary>
        /// Describes where each code column's lookup lives. Db names the connection, TableDb,
        /// ColumnDb and ColumnDescDb name the database objects, and Table, Column and ColumnDesc
        /// give their friendly forms. Only six columns appear here, so only those six can receive
        /// code values or Desc columns.
        /// </summary>
        public class _AccountNumberHeaderCodes
        {
            /// <summary>
            /// GroupCodeLevel1 through GroupCodeLevel4 share this same descriptor. Any change to
            /// the lookup source has to be repeated for all four.
            /// </summary>
            public static Dictionary<string, string> GroupCodeLevel1
            {
                get
                {
                    return new Dictionary<string, string> 
                    {
                        {"Db", "LIB"},
                        {"Table", "AccountNumberGroup"},
                        {"Column", "Code"},
                        {"ColumnDesc", "Name"},
                        {"TableDb", "ACCNO_GROUP"},
                        {"ColumnDb", "ACCNO_CODE"},
                        {"ColumnDescDb", "ACCNO_CODE_DESC"}
                    };
                }
            }
            public static Dictionary<string, string> GroupCodeLevel2
            {
                get
                {
                    return new Dictionary<string, string> 
                    {
                        {"Db", "LIB"},
                        {"Table", "AccountNumberGroup"},
                        {"Column", "Code"},
                        {"ColumnDesc", "Name"},
                        {"TableDb", "ACCNO_GROUP"},
                        {"ColumnDb", "ACCNO_CODE"},
                        {"ColumnDescDb", "ACCNO_CODE_DESC"}
                    };
                }
            }
            public static Dictionary<string, string> GroupCodeLevel3
            {
                get
                {
                    return new Dictionary<string, string> 
                    {
                        {"Db", "LIB"},
                        {"Table", "AccountNumberGroup"},
                        {"Column", "Code"},
                        {"ColumnDesc", "Name"},
                        {"TableDb", "ACCNO_GROUP"},
                        {"ColumnDb", "ACCNO_CODE"},
                        {"ColumnDescDb", "ACCNO_CODE_DESC"}
                    };
                }
            }
            public static Dictionary<string, string> GroupCodeLevel4
            {
                get
                {
                    return new Dictionary<string, string> 
                    {
                        {"Db", "LIB"},
                        {"Table", "AccountNumberGroup"},
                        {"Column", "Code"},
                        {"ColumnDesc", "Name"},
                        {"TableDb", "ACCNO_GROUP"},
                        {"ColumnDb", "ACCNO_CODE"},
                        {"ColumnDescDb", "ACCNO_CODE_DESC"}
                    };
                }
            }
            /// <summary>
            /// This column reads from the LOCAL database rather than LIB. Both Column and
            /// ColumnDesc name LG_GROUP.
            /// </summary>
            public static Dictionary<string, string> LibraryGroup
            {
                get
                {
                    return new Dictionary<string, string> 
                    {
                        {"Db", "LOCAL"},
                        {"Table", "LibraryGroups"},
                        {"Column", "Code"},
                        {"ColumnDesc", "Code"},
                        {"TableDb", "LIB_GROUPS"},
                        {"ColumnDb", "LG_GROUP"},
                        {"ColumnDescDb", "LG_GROUP"}
                    };
                }
            }
            /// <summary>
            /// The FinancialYear lookup uses FY_YEAR for both the code and its description column.
            /// </summary>
            public static Dictionary<string, string> FinancialYear
            {
                get
                {
                    return new Dictionary<string, string> 
                    {
                        {"Db", "LIB"},
                        {"Table", "FinancialYear"},
                        {"Column", "Year"},
                        {"ColumnDesc", "Year"},
                        {"TableDb", "FIN_YEAR"},
                        {"ColumnDb", "FY_YEAR"},
                        {"ColumnDescDb", "FY_YEAR"}
                    };
                }
            }
        }
        //Now the code values for each column
        public class _AccountNumberHeaderCodeValues : DataEntityCodes
        {
            /// <summary>
            /// The parameterless constructor leaves all connection strings unset. Only the
            /// four-string constructor is used by GetCodeColumnData.
            /// </summary>
            public _AccountNumberHeaderCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// Stores the four connection strings for GetConnectString to choose from by database
            /// name. GetCodeColumnData reaches this constructor by reflection using exactly these
            /// four string parameter types.
            /// </summary>
            public _AccountNumberHeaderCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            /// <summary>
            /// There is one lazily loaded lookup per code column. Each is filled on the first read
            /// of its property and then reused for the life of this instance.
            /// </summary>
            private Dictionary<object, object> groupCodeLevel1Values;
            private Dictionary<object, object> groupCodeLevel2Values;
            private Dictionary<object, object> groupCodeLevel3Values;
            private Dictionary<object, object> groupCodeLevel4Values;
            private Dictionary<object, object> libraryGroupValues;
            private Dictionary<object, object> financialYearValues;

            private string db = string.Empty;

            /// <summary>
            /// On first read, this looks up ACCNO_GROUP over the LIB connection, using the code and
            /// description column names from the descriptor. Later reads return the stored
            /// dictionary. The table name is written here as a literal, so it must be kept in step
            /// with the descriptor's TableDb.
            /// </summary>
            public Dictionary<object, object> GroupCodeLevel1
            {
                get
                {
                    if (groupCodeLevel1Values == null)
                    {
                        _AccountNumberHeader_CodesLookup myLookUp = new _AccountNumberHeader_CodesLookup("ACCNO_GROUP");

                        groupCodeLevel1Values = myLookUp.GetLookup(
                                                       this.GetConnectString("LIB"),
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.GroupCodeLevel1["ColumnDb"],
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.GroupCodeLevel1["ColumnDescDb"]);
                    }
                    return groupCodeLevel1Values;
                }
            }
            /// <summary>
            /// This is the same lookup as level 1, but with its own cache. A single instance
            /// therefore still runs GetLookup once per group level.
            /// </summary>
            public Dictionary<object, object> GroupCodeLevel2
            {
                get
                {
                    if (groupCodeLevel2Values == null)
                    {
                        _AccountNumberHeader_CodesLookup myLookUp = new _AccountNumberHeader_CodesLookup("ACCNO_GROUP");

                        groupCodeLevel2Values = myLookUp.GetLookup(
                                                       this.GetConnectString("LIB"),
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.GroupCodeLevel2["ColumnDb"],
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.GroupCodeLevel2["ColumnDescDb"]);
                    }
                    return groupCodeLevel2Values;
                }
            }
            /// <summary>
            /// Loads the ACCNO_GROUP lookup for level 3 through the LIB connection on first access.
            /// </summary>
            public Dictionary<object, object> GroupCodeLevel3
            {
                get
                {
                    if (groupCodeLevel3Values == null)
                    {
                        _AccountNumberHeader_CodesLookup myLookUp = new _AccountNumberHeader_CodesLookup("ACCNO_GROUP");

                        groupCodeLevel3Values = myLookUp.GetLookup(
                                                       this.GetConnectString("LIB"),
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.GroupCodeLevel3["ColumnDb"],
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.GroupCodeLevel3["ColumnDescDb"]);
                    }
                    return groupCodeLevel3Values;
                }
            }
            /// <summary>
            /// Loads the ACCNO_GROUP lookup for level 4 through the LIB connection on first access.
            /// </summary>
            public Dictionary<object, object> GroupCodeLevel4
            {
                get
                {
                    if (groupCodeLevel4Values == null)
                    {
                        _AccountNumberHeader_CodesLookup myLookUp = new _AccountNumberHeader_CodesLookup("ACCNO_GROUP");

                        groupCodeLevel4Values = myLookUp.GetLookup(
                                                       this.GetConnectString("LIB"),
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.GroupCodeLevel4["ColumnDb"],
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.GroupCodeLevel4["ColumnDescDb"]);
                    }
                    return groupCodeLevel4Values;
                }
            }
            /// <summary>
            /// Uses the LOCAL connection string and the LIB_GROUPS table, matching the "Db" entry
            /// of the LibraryGroup descriptor.
            /// </summary>
            public Dictionary<object, object> LibraryGroup
            {
                get
                {
                    if (libraryGroupValues == null)
                    {
                        _AccountNumberHeader_CodesLookup myLookUp = new _AccountNumberHeader_CodesLookup("LIB_GROUPS");

                        libraryGroupValues = myLookUp.GetLookup(
                                                       this.GetConnectString("LOCAL"),
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.LibraryGroup["ColumnDb"],
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.LibraryGroup["ColumnDescDb"]);
                    }
                    return libraryGroupValues;
                }
            }
            /// <summary>
            /// Loads the FIN_YEAR lookup over the LIB connection on first access. SetCodeColumns
            /// then reads year values as text to find them in this lookup.
            /// </summary>
            public Dictionary<object, object> FinancialYear
            {
                get
                {
                    if (financialYearValues == null)
                    {
                        _AccountNumberHeader_CodesLookup myLookUp = new _AccountNumberHeader_CodesLookup("FIN_YEAR");

                        financialYearValues = myLookUp.GetLookup(
                                                       this.GetConnectString("LIB"),
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.FinancialYear["ColumnDb"],
                                                       _AccountNumberHeader._AccountNumberHeaderCodes.FinancialYear["ColumnDescDb"]);
                    }
                    return financialYearValues;
                }
            }
        }

        #endregion
        
    }
}
