/*
 * Maps rows of the PER_SUBS_INSTRUCTS table in the LIB database onto typed properties and builds
 * the SQL commands that write rows back. Each property reads or writes its column through the base
 * entity's Get/Set helpers, keyed by the ColumnNames strings. The nested Where, Aggregate and
 * Having clause objects register parameters with the entity's Query when their properties are
 * read. Insert, update and delete commands come in OleDb and Oracle forms with the same parameter
 * order. Reflection over Parameters, ColumnNames and ColumnDBNames describes the table, renames
 * loaded DataTable columns and can add code-description columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;
using System.Linq;

namespace Talratix.Data
{
	/// <summary>
	/// Column layout, query-clause builders and command builders for one table; it is abstract, so
	/// callers work through a derived type.
	/// </summary>
	public abstract class _PeriodicalSubscriptionInstructions : DataEntity
	{
		/// <summary>
		/// With CodeColumns left false, GetCodeColumn and GetCodeColumnData return empty results,
		/// and SetCodeColumns only renames columns.
		/// </summary>
		public _PeriodicalSubscriptionInstructions()
		{
			this.Table = "PER_SUBS_INSTRUCTS";
			this.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		
		/// <summary>
		/// Stored in column PS_COPY_NO; it is one of the three key columns that the update and
		/// delete commands match on.
		/// </summary>
		public System.Nullable<System.Int32> CopyId
		{
			get
			{
				return base.GetInt(ColumnNames.CopyId);
			}
			set
			{
				base.SetInt(ColumnNames.CopyId, value);
			}
		}
							
		/// <summary>
		/// Text column PS_INSTRUCTIONS, declared with size 100 in both parameter sets; it is the
		/// only column missing from the WHERE of the update and delete commands.
		/// </summary>
		public System.String Instructions
		{
			get
			{
				return base.GetString(ColumnNames.Instructions);
			}
			set
			{
				base.SetString(ColumnNames.Instructions, value);
			}
		}
							
		/// <summary>
		/// Stored in PS_PER_NO, a key column for update and delete.
		/// </summary>
		public System.Nullable<System.Int32> PeriodicalId
		{
			get
			{
				return base.GetInt(ColumnNames.PeriodicalId);
			}
			set
			{
				base.SetInt(ColumnNames.PeriodicalId, value);
			}
		}
							
		/// <summary>
		/// Stored in PS_SUBS_NO, a key column for update and delete.
		/// </summary>
		public System.Nullable<System.Int32> SubscriptionId
		{
			get
			{
				return base.GetInt(ColumnNames.SubscriptionId);
			}
			set
			{
				base.SetInt(ColumnNames.SubscriptionId, value);
			}
		}

		/// <summary>
		/// Created on first read and kept until FlushData clears it; the clause holds this entity,
		/// so its parameters reach this entity's Query.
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
		/// Cached like Where; aggregate parameters go to the same Query.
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
		/// Cached like Where; having parameters go to the same Query.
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

		/// <summary>
		/// Clearing the cached clauses before the base flush makes later reads of Where, Aggregate
		/// or Having build new clause objects and new parameters instead of returning the cached
		/// ones.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Lazily filled caches behind Where, Aggregate and Having; null means not built yet or
		/// flushed.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
        
		#region Where Clause
		/// <summary>
		/// Per-column filter parameters. Each property caches what TearOff returns, so repeated
		/// reads of Where.CopyId give one object that is registered with the query only once.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Every read of a TearOff property registers a new parameter. Going through the
			/// clause's cached properties avoids adding duplicates.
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
			/// The first read creates and registers the parameter through TearOff; later reads
			/// return the cached instance. The three properties below follow the same pattern.
			/// </summary>
			public WhereParameter CopyId
			{
				get
				{
					if(copyId == null)
					{
						copyId =	TearOff.CopyId;
					}
					return copyId;
				}
			}
			public WhereParameter Instructions
			{
				get
				{
					if(instructions == null)
					{
						instructions =	TearOff.Instructions;
					}
					return instructions;
				}
			}
			public WhereParameter PeriodicalId
			{
				get
				{
					if(periodicalId == null)
					{
						periodicalId =	TearOff.PeriodicalId;
					}
					return periodicalId;
				}
			}
			public WhereParameter SubscriptionId
			{
				get
				{
					if(subscriptionId == null)
					{
						subscriptionId =	TearOff.SubscriptionId;
					}
					return subscriptionId;
				}
			}
			
			/// <summary>
			/// Builds a fresh WhereParameter on each property read and adds it to the entity's
			/// Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter CopyId
				{
					get
					{
						WhereParameter param =null;
						// A connection string containing CONNECT_DATA= gets an OracleParameter;
						// any other gets an OleDbParameter. The column name is the same either
						// way.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) // Oracle
							param = new WhereParameter(ColumnNames.CopyId, ParametersOracle.CopyId);
                        else
						    param = new WhereParameter(ColumnNames.CopyId, Parameters.CopyId);
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter Instructions
				{
					get
					{
                        WhereParameter param = null;
                        // Same provider choice as CopyId; both forms carry size 100 for this text
                        // column.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) // Oracle
                            param = new WhereParameter(ColumnNames.Instructions, ParametersOracle.Instructions);
                        else
						    param = new WhereParameter(ColumnNames.Instructions, Parameters.Instructions);
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter PeriodicalId
				{
					get
					{
                        WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) // Oracle
                            param = new WhereParameter(ColumnNames.PeriodicalId, ParametersOracle.PeriodicalId);
                        else
						    param = new WhereParameter(ColumnNames.PeriodicalId, Parameters.PeriodicalId);
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter SubscriptionId
				{
					get
					{
                        WhereParameter param = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) // Oracle
                            param = new WhereParameter(ColumnNames.SubscriptionId, ParametersOracle.SubscriptionId);
                        else
						    param = new WhereParameter(ColumnNames.SubscriptionId, Parameters.SubscriptionId);
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				/// <summary>
				/// Back reference used to reach the entity's connection string and Query.
				/// </summary>
				public WhereClause whereClause;
			}
		
			/// <summary>
			/// Cached parameters; each stays null until its property is first read.
			/// </summary>
			private WhereParameterTearOff tearOff;
			
			private DataEntity entity;
			private WhereParameter copyId;
			private WhereParameter instructions;
			private WhereParameter periodicalId;
			private WhereParameter subscriptionId;
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Same caching pattern as WhereClause. Aggregate parameters carry only the column name, so
		/// there is no provider choice.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Reading through TearOff directly registers one more parameter on each read.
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
			/// The first read registers the parameter; later reads reuse it. The other three
			/// properties follow the same pattern.
			/// </summary>
			public AggregateParameter CopyId
			{
				get
				{
					if(copyId == null)
					{
						copyId =	TearOff.CopyId;
					}
					return copyId;
				}
			}
			public AggregateParameter Instructions
			{
				get
				{
					if(instructions == null)
					{
						instructions =	TearOff.Instructions;
					}
					return instructions;
				}
			}
			public AggregateParameter PeriodicalId
			{
				get
				{
					if(periodicalId == null)
					{
						periodicalId =	TearOff.PeriodicalId;
					}
					return periodicalId;
				}
			}
			public AggregateParameter SubscriptionId
			{
				get
				{
					if(subscriptionId == null)
					{
						subscriptionId =	TearOff.SubscriptionId;
					}
					return subscriptionId;
				}
			}
			
			/// <summary>
			/// Each read creates a new AggregateParameter from the column name and adds it to the
			/// Query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public AggregateParameter CopyId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.CopyId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter Instructions
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Instructions);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter PeriodicalId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.PeriodicalId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter SubscriptionId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SubscriptionId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				private AggregateClause aggregateClause;
			}
		
			private AggregateParameterTearOff tearOff;
			
			private DataEntity entity;
			private AggregateParameter copyId;
			private AggregateParameter instructions;
			private AggregateParameter periodicalId;
			private AggregateParameter subscriptionId;
		}
		#endregion	
		
		#region Having Clause
		/// <summary>
		/// Same caching pattern as AggregateClause, for HAVING conditions.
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
			/// <summary>
			/// The first read registers the parameter; later reads reuse it.
			/// </summary>
			public HavingParameter CopyId
			{
				get
				{
					if(copyId == null)
					{
						copyId =	TearOff.CopyId;
					}
					return copyId;
				}
			}
			public HavingParameter Instructions
			{
				get
				{
					if(instructions == null)
					{
						instructions =	TearOff.Instructions;
					}
					return instructions;
				}
			}
			public HavingParameter PeriodicalId
			{
				get
				{
					if(periodicalId == null)
					{
						periodicalId =	TearOff.PeriodicalId;
					}
					return periodicalId;
				}
			}
			public HavingParameter SubscriptionId
			{
				get
				{
					if(subscriptionId == null)
					{
						subscriptionId =	TearOff.SubscriptionId;
					}
					return subscriptionId;
				}
			}
			
			/// <summary>
			/// Each read creates a new HavingParameter from the column name and adds it to the
			/// Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter CopyId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.CopyId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter Instructions
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Instructions);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter PeriodicalId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.PeriodicalId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter SubscriptionId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.SubscriptionId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				private HavingClause havingClause;
			}
		
			private HavingParameterTearOff tearOff;
			
			private DataEntity entity;
			private HavingParameter copyId;
			private HavingParameter instructions;
			private HavingParameter periodicalId;
			private HavingParameter subscriptionId;
		}
		#endregion
		
		/// <summary>
		/// Property names here match those in Parameters. GetTable turns a Parameters property name
		/// into a database column name through GetColumnDBName, so renaming one without the other
		/// gives an empty dbName.
		/// </summary>
		public class ColumnNames
		{
			public static string CopyId
			{
				get { return "PS_COPY_NO";}
			}
			public static string Instructions
			{
				get { return "PS_INSTRUCTIONS";}
			}
			public static string PeriodicalId
			{
				get { return "PS_PER_NO";}
			}
			public static string SubscriptionId
			{
				get { return "PS_SUBS_NO";}
			}
		}
		
		/// <summary>
		/// Reverse map, keyed by database column name and returning the property name.
		/// GetColumnFriendlyName uses it to rename DataTable columns, so PS_PER_NO becomes
		/// PeriodicalId.
		/// </summary>
		public class ColumnDBNames
		{
			public static string PS_COPY_NO
			{
				get { return "CopyId";}
			}

			public static string PS_INSTRUCTIONS
			{
				get { return "Instructions";}
			}

			public static string PS_PER_NO
			{
				get { return "PeriodicalId";}
			}

			public static string PS_SUBS_NO
			{
				get { return "SubscriptionId";}
			}

		}
		
		/// <summary>
		/// Each read returns a new OleDbParameter. The update command can therefore add the key
		/// parameters twice without sharing an instance. GetTable reads these properties by
		/// reflection, so they also define the described column list and its types.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter CopyId
			{
				get
				{
					// The OleDb commands use ? markers, which bind by the order parameters are
					// added; the name does not decide the binding.
					return new OleDbParameter("@PS_COPY_NO", OleDbType.Integer);
				}
			}
			public static OleDbParameter Instructions
			{
				get
				{
					return new OleDbParameter("@PS_INSTRUCTIONS", OleDbType.VarWChar, 100);
				}
			}
			public static OleDbParameter PeriodicalId
			{
				get
				{
					return new OleDbParameter("@PS_PER_NO", OleDbType.Integer);
				}
			}
			public static OleDbParameter SubscriptionId
			{
				get
				{
					return new OleDbParameter("@PS_SUBS_NO", OleDbType.Integer);
				}
			}
		}

        /// <summary>
        /// Oracle counterparts with matching types and sizes. OracleCommand binds by position
        /// unless BindByName is set, so the ODP commands add these in :n order.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter CopyId
            {
                get
                {
                    return new OracleParameter("@PS_COPY_NO", OracleDbType.Int32);
                }
            }
            public static OracleParameter Instructions
            {
                get
                {
                    return new OracleParameter("@PS_INSTRUCTIONS", OracleDbType.NVarchar2, 100);
                }
            }
            public static OracleParameter PeriodicalId
            {
                get
                {
                    return new OracleParameter("@PS_PER_NO", OracleDbType.Int32);
                }
            }
            public static OracleParameter SubscriptionId
            {
                get
                {
                    return new OracleParameter("@PS_SUBS_NO", OracleDbType.Int32);
                }
            }
        }
		
		#region Code Value Webservice
		/// <summary>
		/// Declares no properties, so the reflection lookup in GetCodeColumn finds nothing here and
		/// returns an empty dictionary for every column.
		/// </summary>
		public class _PeriodicalSubscriptionInstructionsCodes
		{
			public _PeriodicalSubscriptionInstructionsCodes()
			{
			}
		}
		/// <summary>
		/// Built by reflection in GetCodeColumnData through its four-string constructor; it
		/// declares no per-column properties of its own.
		/// </summary>
		public class _PeriodicalSubscriptionInstructionsCodeValues : DataEntityCodes
		{
			private string db = string.Empty;

			public _PeriodicalSubscriptionInstructionsCodeValues()
			{
				this.db = string.Empty;
			}
			/// <summary>
			/// Copies the four connection strings into the base class properties. GetCodeColumnData
			/// finds this overload by its exact signature, so the parameter list must stay four
			/// strings.
			/// </summary>
			public _PeriodicalSubscriptionInstructionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

		}
		#endregion
		
		#region Code value & Table
		/// <summary>
		/// Describes the table by reflecting over Parameters. Each property name becomes a column,
		/// and its type, size, precision and scale come from the OleDbParameter it returns. The
		/// database name comes from ColumnNames. Code values stay empty here; GetTableAndCodeValues
		/// fills them. GetProperties does not promise an order, so callers should not rely on
		/// column order.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
            // Without binding flags this returns the public properties, static ones included.
            // GetValue(null, null) works because each property is static.
            PropertyInfo[] itemInfo = (typeof(Parameters)).GetProperties();
            if (itemInfo.Length > 0)
            {
                for (int i = 0; i < itemInfo.Length; i++)
                {
                    string infoName = itemInfo[i].Name;
                    string dbName = GetColumnDBName(infoName);
                    OleDbParameter param = (OleDbParameter)itemInfo[i].GetValue(null, null);
                    // DbType gives the provider-neutral name: Integer maps to Int32 and VarWChar
                    // to String, so the Column records those names.
                    string dataType = param.DbType.ToString();
                    // Size is 100 for Instructions and 0 for the integer columns, which are
                    // created without a size. Precision and scale stay 0 for all four.
                    int dSize = param.Size;
                    int dPrecision = param.Precision;
                    int dScale = param.Scale;
                    Dictionary<string, string> cdValues = GetCodeColumn(infoName);
                    CodeValues cdColValues = new CodeValues();
                    Column col = new Column(dbName, infoName, dataType, dSize, dPrecision, dScale, cdValues, cdColValues);
                    columns.Add(col);
                }
            }
            // The entity name, table name, database and false view flag match the settings made in
            // the constructor.
            Table tbl = new Table("PeriodicalSubscriptionInstructions", "PER_SUBS_INSTRUCTS", TalratixDatabase.LIB.ToString(), false, columns);
            return tbl;
		}
        /// <summary>
        /// Same walk as GetTable, but it also fetches code values per column with the given
        /// connection strings. If CodeColumns is false, or a column has no codes, that column's
        /// CodeValues stays empty.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] itemInfo = (typeof(Parameters)).GetProperties();
            if (itemInfo.Length > 0)
            {
                for (int i = 0; i < itemInfo.Length; i++)
                {
                    string infoName = itemInfo[i].Name;
                    string dbName = GetColumnDBName(infoName);
                    OleDbParameter param = (OleDbParameter)itemInfo[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int dSize = param.Size;
                    int dPrecision = param.Precision;
                    int dScale = param.Scale;
                    Dictionary<string, string> cdValues = GetCodeColumn(infoName);
                    CodeValues cdCols = GetCodeColumnData(infoName, cdValues, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(dbName, infoName, dataType, dSize, dPrecision, dScale, cdValues, cdCols);
                    columns.Add(col);
                }
            }
            Table tbl = new Table("PeriodicalSubscriptionInstructions", "PER_SUBS_INSTRUCTS", TalratixDatabase.LIB.ToString(), false, columns);
            return tbl;
        }
        /// <summary>
        /// Maps a database column name to its property name through ColumnDBNames. The lookup is
        /// case-sensitive, so ps_per_no is not found. An unknown name returns an empty string,
        /// which SetCodeColumns treats as "leave unchanged".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo itemInfo = (typeof(ColumnDBNames)).GetProperty(colName);
            if (itemInfo == null)
                return string.Empty;
            return (string)itemInfo.GetValue(null, null);
        }
		/// <summary>
		/// Maps a property name to its database column name through ColumnNames; an unknown name
		/// returns an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo itemInfo = (typeof(ColumnNames)).GetProperty(colName);
			if(itemInfo == null)
				return string.Empty;
			return (string) itemInfo.GetValue(null, null);
		}
        /// <summary>
        /// Returns an empty dictionary unless CodeColumns is on and
        /// _PeriodicalSubscriptionInstructionsCodes has a static property with this name. That
        /// class declares none, so the result here is empty for every column.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> cols = new Dictionary<string, string>();
            if (CodeColumns)
            {
                PropertyInfo itemInfo = (typeof(_PeriodicalSubscriptionInstructionsCodes)).GetProperty(colName);
                if (itemInfo != null)
                    cols = (Dictionary<string, string>)itemInfo.GetValue(null, null);
            }
            return cols;
        }
        /// <summary>
        /// Does work only when CodeColumns is on and codes is non-empty. It builds a code-values
        /// object through its four-string constructor and reads the property named after the
        /// column. The result is added only if it holds at least one entry.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeVales = new CodeValues();
            if (CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type myType = (typeof(_PeriodicalSubscriptionInstructions));
                    Type codeType = myType.GetNestedType("_PeriodicalSubscriptionInstructionsCodeValues");
                    object[] param = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] paramType = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // The constructor stores the connection strings before the property read, so
                    // the read can use them.
                    object typeInfo = codeType.GetConstructor(paramType).Invoke(param);

                    PropertyInfo propInfo = (typeof(_PeriodicalSubscriptionInstructions._PeriodicalSubscriptionInstructionsCodeValues)).GetProperty(colName);
                    Dictionary<object, object> values = (Dictionary<object, object>)propInfo.GetValue(typeInfo, null);
                    if (values.Count > 0)
                    {
                        codeVales.Add(colName, values);
                    }
                }
            }
            return codeVales;
        }
        /// <summary>
        /// First renames the loaded DataTable's columns from database names to property names.
        /// Then, when CodeColumns and addCodes are both true, it adds a string column named after
        /// the friendly name plus "Desc" for each column whose codes map some key to a different
        /// value, and fills it row by row. Returns the row count, which neither step changes.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            bool changeColumnName = false;
            string columnName = string.Empty;

            #region Column names
            // Change column name to user friendly columns even if you dont use code column
            for (int tblCount = 0; tblCount < this.DataTable.Columns.Count; tblCount++)
            {
                // An unknown name gives an empty string and the column keeps its name: PS_PER_NO
                // becomes PeriodicalId, but a computed column stays as loaded.
                columnName = GetColumnFriendlyName(this.DataTable.Columns[tblCount].ColumnName);
                if (!string.IsNullOrEmpty(columnName))
                    this.DataTable.Columns[tblCount].ColumnName = columnName;
            }
            #endregion
            if (this.CodeColumns)
            {
                #region CodeColumns
                if (addCodes)
                {
                    // A null table is built with code values fetched through the connection
                    // strings; passing a table skips those lookups.
                    if (seletedTable == null)
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    if (this.DataTable.Columns.Count > 0)
                    {
                        List<CodeValues> columns = new List<CodeValues>();
                        for (int tblCount = 0; tblCount < seletedTable.Columns.Count; tblCount++)
                        {// Table setting
                            Column column = seletedTable.Columns[tblCount];
                            changeColumnName = false;
                            DataColumn dataColumn;
                            CodeValues colValues;

                            // Codes are matched against the DataTable by friendly name, so this
                            // step needs the renaming loop above to run first.
                            if ((column.CodeValues.Codes.Count > 0) && (this.DataTable.Columns.Contains(seletedTable.Columns[tblCount].FriendlyName)))
                            {// Check whether the code if htere for that particular column. 
                                changeColumnName = false;
                                // If every key maps to itself, a description would add nothing, so
                                // the column gets no Desc column. One differing pair is enough to
                                // add it.
                                foreach (KeyValuePair<string, string> kvp in column.CodeValues.Codes)
                                {
                                    if (!kvp.Key.Equals(kvp.Value))
                                    {
                                        changeColumnName = true;
                                        break;
                                    }
                                }
                                if (changeColumnName)
                                {
                                    // The new column stays empty until the data pass below fills
                                    // it. If a column with this name already exists, Add throws.
                                    dataColumn = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(dataColumn);
                                    colValues = new CodeValues();
                                    colValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    columns.Add(colValues);
                                }
                            }
                        }
                        if (columns.Count > 0)
                        {// Data setting
                            DataRow row;
                            string originalColumnName = string.Empty;
                            string colName;
                            string cdValue = string.Empty;
                            
                            for (int row_num = 0; row_num < this.DataTable.Rows.Count; row_num++)
                            {
                                row = this.DataTable.Rows[row_num];
                                // Every column is scanned. Only names ending in Desc that have a
                                // CodeValues entry are filled, and the name match ignores case.
                                for (int col_num = 0; col_num < this.DataTable.Columns.Count; col_num++)
                                {
                                    colName = this.DataTable.Columns[col_num].ColumnName;
                                    if (colName.EndsWith("Desc"))
                                    {
                                        CodeValues val = columns.Find(c => c.CodeColumn.ToUpper().Equals(colName.ToUpper()));
                                        if (val != null)
                                        {
                                            // Strips the four-letter suffix, so InstructionsDesc
                                            // gives Instructions. If the codes map A to Alpha, a
                                            // row holding A gets Alpha. If the cast or the code
                                            // lookup fails, for example on DBNull, an integer
                                            // value or a value absent from the codes, the catch
                                            // copies the raw value instead.
                                            originalColumnName = colName.Remove(colName.Length - 4);
                                            try
                                            {
                                                cdValue = (string)row[originalColumnName];
                                                row[colName] = val.Codes[cdValue];
                                            }
                                            catch
                                            {
                                                row[colName] = row[originalColumnName];
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                }
                #endregion
            }
            // The row count is returned whether or not any codes were applied.
            return this.DataTable.Rows.Count;
        }
		#endregion

		#region Insert Command (OleDb)
		/// <summary>
		/// Each parameter takes the row's Current value for its SourceColumn when a data adapter
		/// runs the command. The four are added in the same order as the column list, to match the
		/// positional ? markers.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
		
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(PS_COPY_NO, PS_INSTRUCTIONS, PS_PER_NO, PS_SUBS_NO)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			
			OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.CopyId);
			p.SourceColumn = ColumnNames.CopyId;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Instructions);
			p.SourceColumn = ColumnNames.Instructions;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.PeriodicalId);
			p.SourceColumn = ColumnNames.PeriodicalId;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.SubscriptionId);
			p.SourceColumn = ColumnNames.SubscriptionId;
			p.SourceVersion = DataRowVersion.Current;			

			return cmd;
		}
		#endregion
		#region UpdateCommand (OleDb)
		/// <summary>
		/// The first four parameters supply new values from each row's Current version. The last
		/// three match the stored row by the Original values of the three key columns, so a row
		/// whose key was changed in memory still finds its database row. The add order must follow
		/// the seven ? markers.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("PS_COPY_NO = ?,");
			sqlBuilder.AppendLine("PS_INSTRUCTIONS = ?,");
			sqlBuilder.AppendLine("PS_PER_NO = ?,");
			sqlBuilder.AppendLine("PS_SUBS_NO = ?");			
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("PS_COPY_NO = ? and");
			sqlBuilder.AppendLine("PS_PER_NO = ? and");
			sqlBuilder.AppendLine("PS_SUBS_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			
			OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.CopyId);
			p.SourceColumn = ColumnNames.CopyId;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Instructions);
			p.SourceColumn = ColumnNames.Instructions;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.PeriodicalId);
			p.SourceColumn = ColumnNames.PeriodicalId;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.SubscriptionId);
			p.SourceColumn = ColumnNames.SubscriptionId;
			p.SourceVersion = DataRowVersion.Current;	
		
			// A second instance is needed here; each read of Parameters.CopyId returns a new
			// object, so the Current and Original bindings stay separate.
			p = cmd.Parameters.Add(Parameters.CopyId);
			p.SourceColumn = ColumnNames.CopyId;
			p.SourceVersion = DataRowVersion.Original;
			
			p = cmd.Parameters.Add(Parameters.PeriodicalId);
			p.SourceColumn = ColumnNames.PeriodicalId;
			p.SourceVersion = DataRowVersion.Original;
			
			p = cmd.Parameters.Add(Parameters.SubscriptionId);
			p.SourceColumn = ColumnNames.SubscriptionId;
			p.SourceVersion = DataRowVersion.Original;	
			
			return cmd;
		}
		#endregion

		#region DeleteCommand (OleDb)
		/// <summary>
		/// Matches on Original key values, because a row marked deleted has no Current version to
		/// read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("PS_COPY_NO = ? and");
			sqlBuilder.AppendLine("PS_PER_NO = ? and");
			sqlBuilder.AppendLine("PS_SUBS_NO = ?");
			cmd.CommandText = sqlBuilder.ToString();
			
			OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.CopyId);
			p.SourceColumn = ColumnNames.CopyId;
			p.SourceVersion = DataRowVersion.Original;
			
			p = cmd.Parameters.Add(Parameters.PeriodicalId);
			p.SourceColumn = ColumnNames.PeriodicalId;
			p.SourceVersion = DataRowVersion.Original;
			
			p = cmd.Parameters.Add(Parameters.SubscriptionId);
			p.SourceColumn = ColumnNames.SubscriptionId;
			p.SourceVersion = DataRowVersion.Original;			

			return cmd;
		}
		#endregion

		#region Insert Command (ODP)
		/// <summary>
		/// Same insert, with numbered :n markers. The array only holds the returned parameters so
		/// SourceColumn and SourceVersion can be set on them.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
		
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(PS_COPY_NO, PS_INSTRUCTIONS, PS_PER_NO, PS_SUBS_NO)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4)");
			cmd.CommandText = sqlBuilder.ToString();
			
			OracleParameter[] p = new OracleParameter[4];
			p[0] = cmd.Parameters.Add(ParametersOracle.CopyId);
			p[0].SourceColumn = ColumnNames.CopyId;
			p[0].SourceVersion = DataRowVersion.Current;
			
		    p[1] = cmd.Parameters.Add(ParametersOracle.Instructions);
			p[1].SourceColumn = ColumnNames.Instructions;
			p[1].SourceVersion = DataRowVersion.Current;
			
			p[2] = cmd.Parameters.Add(ParametersOracle.PeriodicalId);
			p[2].SourceColumn = ColumnNames.PeriodicalId;
			p[2].SourceVersion = DataRowVersion.Current;
			
			p[3] = cmd.Parameters.Add(ParametersOracle.SubscriptionId);
			p[3].SourceColumn = ColumnNames.SubscriptionId;
			p[3].SourceVersion = DataRowVersion.Current;			

			return cmd;
		}
		#endregion
		#region UpdateCommand (ODP)
		/// <summary>
		/// Markers :1 to :4 take Current values and :5 to :7 take the Original key values, as in
		/// the OleDb update; the add order must follow the marker numbers.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("PS_COPY_NO = :1,");
			sqlBuilder.AppendLine("PS_INSTRUCTIONS = :2,");
			sqlBuilder.AppendLine("PS_PER_NO = :3,");
			sqlBuilder.AppendLine("PS_SUBS_NO = :4");			
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("PS_COPY_NO = :5 and");
			sqlBuilder.AppendLine("PS_PER_NO = :6 and");
			sqlBuilder.AppendLine("PS_SUBS_NO = :7");
			cmd.CommandText = sqlBuilder.ToString();
			
			OracleParameter[] p = new OracleParameter[7];
			p[0] = cmd.Parameters.Add(ParametersOracle.CopyId);
			p[0].SourceColumn = ColumnNames.CopyId;
			p[0].SourceVersion = DataRowVersion.Current;
			
			p[1] = cmd.Parameters.Add(ParametersOracle.Instructions);
			p[1].SourceColumn = ColumnNames.Instructions;
			p[1].SourceVersion = DataRowVersion.Current;
			
			p[2] = cmd.Parameters.Add(ParametersOracle.PeriodicalId);
			p[2].SourceColumn = ColumnNames.PeriodicalId;
			p[2].SourceVersion = DataRowVersion.Current;
			
			p[3] = cmd.Parameters.Add(ParametersOracle.SubscriptionId);
			p[3].SourceColumn = ColumnNames.SubscriptionId;
			p[3].SourceVersion = DataRowVersion.Current;	
		
			p[4] = cmd.Parameters.Add(ParametersOracle.CopyId);
			p[4].SourceColumn = ColumnNames.CopyId;
			p[4].SourceVersion = DataRowVersion.Original;
			
			p[5] = cmd.Parameters.Add(ParametersOracle.PeriodicalId);
			p[5].SourceColumn = ColumnNames.PeriodicalId;
			p[5].SourceVersion = DataRowVersion.Original;
			
			p[6] = cmd.Parameters.Add(ParametersOracle.SubscriptionId);
			p[6].SourceColumn = ColumnNames.SubscriptionId;
			p[6].SourceVersion = DataRowVersion.Original;	
			
			return cmd;
		}
		#endregion

		#region DeleteCommand (ODP)
		/// <summary>
		/// Like the OleDb delete, this binds Original key values, in :1 to :3 order.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("PS_COPY_NO = :1 and");
			sqlBuilder.AppendLine("PS_PER_NO = :2 and");
			sqlBuilder.AppendLine("PS_SUBS_NO = :3");
			cmd.CommandText = sqlBuilder.ToString();
			
			OracleParameter[] p = new OracleParameter[3];
			p[0] = cmd.Parameters.Add(ParametersOracle.CopyId);
			p[0].SourceColumn = ColumnNames.CopyId;
			p[0].SourceVersion = DataRowVersion.Original;
			
			p[1] = cmd.Parameters.Add(ParametersOracle.PeriodicalId);
			p[1].SourceColumn = ColumnNames.PeriodicalId;
			p[1].SourceVersion = DataRowVersion.Original;
			
			p[2] = cmd.Parameters.Add(ParametersOracle.SubscriptionId);
			p[2].SourceColumn = ColumnNames.SubscriptionId;
			p[2].SourceVersion = DataRowVersion.Original;			

			return cmd;
		}
		#endregion

	}
}
