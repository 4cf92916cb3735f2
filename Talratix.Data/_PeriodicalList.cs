/*
 * Maps the PER_LIST table onto a DataEntity whose four nullable integer columns are read and
 * written through the base class by database column name. A fluent Where, Aggregate and Having API
 * adds parameters to the base Query as a side effect of reading its properties. Insert, update and
 * delete commands are built twice: once with positional '?' placeholders for OleDb and once with
 * ':n' placeholders for Oracle. Each command parameter is bound by SourceColumn and SourceVersion,
 * so a data adapter fills it from the matching DataRow version. ColumnNames and ColumnDBNames map
 * between property names and database names in both directions, and reflection over them and
 * Parameters builds a Table description. SetCodeColumns renames the loaded DataTable's columns
 * before adding description columns, because its code lookup matches columns by their renamed
 * names.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using System.Data.Common;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'PER_LIST' table
	/// </summary>

	public abstract class _PeriodicalList : DataEntity
		{
			/// <summary>
			/// Sets the table name, marks it as a table, selects the LIB database and turns code
			/// columns off; while CodeColumns stays false, GetCodeColumn, GetCodeColumnData and the
			/// code part of SetCodeColumns yield empty results or skip.
			/// </summary>
			public _PeriodicalList()
			{
			this.Table = "PER_LIST";
			this.IsView = false; //set this to true before the call, if this is a view and not a table
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB; 
			this.CodeColumns = false; 		}
			

		/// <summary>
		/// Reads and writes the value through base GetInt/SetInt keyed by the column name
		/// PL_CIRC_LIST; the other three column properties follow the same pattern with their own
		/// ColumnNames entries.
		/// </summary>
		public System.Int32? ListId
		{
			get
			{
				return base.GetInt(ColumnNames.ListId);
			}
			set
			{		
				base.SetInt(ColumnNames.ListId, value);
			}
		}
		
		public System.Int32? CopyId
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
		
		public System.Int32? PeriodicalId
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
		
		public System.Int32? SubscriptionId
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
			
		#region WhereParameter TearOff's
		
		/// <summary>
		/// Lazily creates one WhereClause per entity and reuses it until FlushData clears the
		/// field, so the parameters cached inside it persist across reads of Where.
		/// </summary>
		public _PeriodicalList.WhereClause Where
		{
			get 
			{
				if(whereClause == null)
				{
					whereClause = new _PeriodicalList.WhereClause(this);
				}
				
				return whereClause;
			}
		}
		private _PeriodicalList.WhereClause whereClause;
		
		/// <summary>
		/// Named properties cache the first parameter they get from TearOff, so reading
		/// Where.ListId twice yields the same object and registers it with the query once; reading
		/// TearOff.ListId registers a new parameter every time, which is how one column can appear
		/// in the filter more than once.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
					
			/// <summary>
			/// The first read goes through TearOff, which also adds the parameter to the entity's
			/// query; later reads return the cached parameter without adding it again.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ListId
			{
				get 
				{
					if(listId == null)
						listId = TearOff.ListId;
						
					return listId;
				}
			}
			
			public Talratix.Data.Core.WhereParameter CopyId
			{
				get 
				{
					if(copyId == null)
						copyId = TearOff.CopyId;
						
					return copyId;
				}
			}
			
			public Talratix.Data.Core.WhereParameter PeriodicalId
			{
				get 
				{
					if(periodicalId == null)
						periodicalId = TearOff.PeriodicalId;
						
					return periodicalId;
				}
			}
			
			public Talratix.Data.Core.WhereParameter SubscriptionId
			{
				get 
				{
					if(subscriptionId == null)
						subscriptionId = TearOff.SubscriptionId;
						
					return subscriptionId;
				}
			}
			
			/// <summary>
			/// Created once per clause and reused; it keeps a back reference to this clause so its
			/// getters can reach the entity's Query.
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
			/// Each getter builds a fresh WhereParameter and adds it to entity.Query before
			/// returning it; nothing is cached at this level.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(_PeriodicalList.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
		
					
				public Talratix.Data.Core.WhereParameter ListId
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter;
						// Chooses the parameter flavour from the connection string: when it
						// contains the text CONNECT_DATA= the ParametersOracle entry is used,
						// otherwise the OleDb one from Parameters; both pair it with the same
						// column name, and String.Contains compares case-sensitively.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_PeriodicalList.ColumnNames.ListId, _PeriodicalList.ParametersOracle.ListId);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_PeriodicalList.ColumnNames.ListId, _PeriodicalList.Parameters.ListId);
						}

						// Registration is a side effect of reading the property, so even
						// evaluating this getter in a debugger watch adds a condition to the
						// query.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
					
				/// <summary>
				/// Same provider choice and registration as ListId, for PL_COPY_NO.
				/// </summary>
				public Talratix.Data.Core.WhereParameter CopyId
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_PeriodicalList.ColumnNames.CopyId, _PeriodicalList.ParametersOracle.CopyId);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_PeriodicalList.ColumnNames.CopyId, _PeriodicalList.Parameters.CopyId);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
					
				/// <summary>
				/// Same pattern, for PL_PER_NO.
				/// </summary>
				public Talratix.Data.Core.WhereParameter PeriodicalId
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_PeriodicalList.ColumnNames.PeriodicalId, _PeriodicalList.ParametersOracle.PeriodicalId);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_PeriodicalList.ColumnNames.PeriodicalId, _PeriodicalList.Parameters.PeriodicalId);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
					
				/// <summary>
				/// Same pattern, for PL_SUBS_NO.
				/// </summary>
				public Talratix.Data.Core.WhereParameter SubscriptionId
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_PeriodicalList.ColumnNames.SubscriptionId, _PeriodicalList.ParametersOracle.SubscriptionId);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_PeriodicalList.ColumnNames.SubscriptionId, _PeriodicalList.Parameters.SubscriptionId);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// Back reference set by the constructor; the getters reach the entity through it.
				/// </summary>
				public _PeriodicalList.WhereClause whereClause;
			}
			#endregion
				
			/// <summary>
			/// The entity whose Query receives every parameter that TearOff creates.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Caches for the named properties; they stay null until first read and go away only
			/// when FlushData discards the whole clause.
			/// </summary>
			private Talratix.Data.Core.WhereParameter listId;
			private Talratix.Data.Core.WhereParameter copyId;
			private Talratix.Data.Core.WhereParameter periodicalId;
			private Talratix.Data.Core.WhereParameter subscriptionId;
	}
	#endregion
		
	#region AggregateClause TearOff's
		
	/// <summary>
	/// Same lazy single instance as Where, also cleared by FlushData.
	/// </summary>
	public _PeriodicalList.AggregateClause Aggregate
	{
		get 
		{
			if (aggregateClause == null)
			{
				aggregateClause = new _PeriodicalList.AggregateClause(this);
			}
				
			return aggregateClause;
		}
	}
		
	private _PeriodicalList.AggregateClause aggregateClause;
		
	/// <summary>
	/// Mirrors WhereClause for aggregates: named properties cache the first tear-off result, while
	/// the tear-off adds a new AggregateParameter to the query on every read.
	/// </summary>
	public class AggregateClause
	{
		public AggregateClause(Talratix.Data.Core.DataEntity entity)
		{
			this.entity = entity;
		}
						
		/// <summary>
		/// The first read creates and registers the parameter; later reads return the cached one.
		/// </summary>
		public Talratix.Data.Core.AggregateParameter ListId
		{
			get 
			{
				if (listId == null)
				{
					listId = TearOff.ListId;
				}
						
				return listId;
			}
		}
			
		public Talratix.Data.Core.AggregateParameter CopyId
		{
			get 
			{
				if (copyId == null)
				{
					copyId = TearOff.CopyId;
				}
						
				return copyId;
			}
		}
			
		public Talratix.Data.Core.AggregateParameter PeriodicalId
		{
			get 
			{
				if (periodicalId == null)
				{
					periodicalId = TearOff.PeriodicalId;
				}
						
				return periodicalId;
			}
		}
			
		public Talratix.Data.Core.AggregateParameter SubscriptionId
		{
			get 
			{
				if (subscriptionId == null)
				{
					subscriptionId = TearOff.SubscriptionId;
				}
						
				return subscriptionId;
			}
		}
			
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

		#region AggregateParameterTearOff Class
		/// <summary>
		/// Unlike the Where tear-off there is no provider check; the aggregate parameter is built
		/// from the column name alone, so the same code serves both OleDb and Oracle.
		/// </summary>
		public class AggregateParameterTearOff
		{
				
			public AggregateParameterTearOff(_PeriodicalList.AggregateClause aggregateClause)
			{
				this.aggregateClause = aggregateClause;
				}
		
			public Talratix.Data.Core.AggregateParameter ListId
			{
				get
				{
                    // A new parameter is created and added to the entity's query on every read of
                    // this getter.
                    Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_PeriodicalList.ColumnNames.ListId);
					this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
				
			public Talratix.Data.Core.AggregateParameter CopyId
			{
				get
				{
                    Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_PeriodicalList.ColumnNames.CopyId);
					this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
				
			public Talratix.Data.Core.AggregateParameter PeriodicalId
			{
				get
				{
                    Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_PeriodicalList.ColumnNames.PeriodicalId);
					this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
				
			public Talratix.Data.Core.AggregateParameter SubscriptionId
			{
				get
				{
                    Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_PeriodicalList.ColumnNames.SubscriptionId);
					this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
			private _PeriodicalList.AggregateClause aggregateClause;
		}
		#endregion

		private Talratix.Data.Core.DataEntity entity;
		
		private Talratix.Data.Core.AggregateParameter listId;
		private Talratix.Data.Core.AggregateParameter copyId;
		private Talratix.Data.Core.AggregateParameter periodicalId;
		private Talratix.Data.Core.AggregateParameter subscriptionId;
		private AggregateParameterTearOff tearOff;
	}
	#endregion
		
	#region HavingClause TearOff's
	
	/// <summary>
	/// Lazily created single HavingClause, cleared by FlushData like the other two clauses.
	/// </summary>
	public _PeriodicalList.HavingClause Having
	{
		get 
		{
			if (havingClause == null)
			{
				havingClause = new _PeriodicalList.HavingClause(this);
			}
				
			return havingClause;
		}
	}
	
	private _PeriodicalList.HavingClause havingClause;
		
	/// <summary>
	/// Uses the same caching scheme as WhereClause and AggregateClause, with named properties over
	/// a registering tear-off.
	/// </summary>
	public class HavingClause
	{
		private Talratix.Data.Core.DataEntity entity;
		private HavingParameterTearOff tearOff;
		
		private Talratix.Data.Core.HavingParameter listId;
		private Talratix.Data.Core.HavingParameter copyId;
		private Talratix.Data.Core.HavingParameter periodicalId;
		private Talratix.Data.Core.HavingParameter subscriptionId;

		public HavingClause(Talratix.Data.Core.DataEntity entity)
		{
			this.entity = entity;
		}
		
					
		public Talratix.Data.Core.HavingParameter ListId
		{
			get 
			{
				if(listId == null)
					listId = TearOff.ListId;
						
				return listId;
			}
		}
		
		public Talratix.Data.Core.HavingParameter CopyId
		{
			get 
			{
				if(copyId == null)
					copyId = TearOff.CopyId;
						
				return copyId;
			}
		}
		
		public Talratix.Data.Core.HavingParameter PeriodicalId
		{
			get 
			{
				if(periodicalId == null)
					periodicalId = TearOff.PeriodicalId;
						
				return periodicalId;
			}
		}
		
		public Talratix.Data.Core.HavingParameter SubscriptionId
		{
			get 
			{
				if(subscriptionId == null)
					subscriptionId = TearOff.SubscriptionId;
						
				return subscriptionId;
			}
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

		#region HavingParameterTearOff Class
		/// <summary>
		/// Each getter creates a HavingParameter from the column name alone and registers it on
		/// every read, with no provider check.
		/// </summary>
		public class HavingParameterTearOff
		{
		
			public HavingParameterTearOff(_PeriodicalList.HavingClause havingClause)
			{
				this.havingClause = havingClause;
			}

		
			public Talratix.Data.Core.HavingParameter ListId
			{
				get
				{
                    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_PeriodicalList.ColumnNames.ListId);
					this.havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
				
			public Talratix.Data.Core.HavingParameter CopyId
			{
				get
				{
                    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_PeriodicalList.ColumnNames.CopyId);
					this.havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
				
			public Talratix.Data.Core.HavingParameter PeriodicalId
			{
				get
				{
                    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_PeriodicalList.ColumnNames.PeriodicalId);
					this.havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
				
			public Talratix.Data.Core.HavingParameter SubscriptionId
			{
				get
				{
                    Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_PeriodicalList.ColumnNames.SubscriptionId);
					this.havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
			
			private _PeriodicalList.HavingClause havingClause;
		}
		#endregion
	}

		#endregion

			/// <summary>
			/// Drops all three cached clauses before the base flush, so the next read of Where,
			/// Aggregate or Having builds new clauses whose parameters are registered again;
			/// otherwise parameters cached before the flush would be returned without being added
			/// to the query anew.
			/// </summary>
			public override void FlushData()
			{
				this.whereClause = null;
				this.aggregateClause = null;
				this.havingClause = null;
				
				base.FlushData();
			}

			/// <summary>
			/// Maps a database column name to its property name by reflecting over ColumnDBNames,
			/// for example "PL_COPY_NO" returns "CopyId"; the match is case-sensitive, and an
			/// unknown name, including a property name such as "CopyId", returns an empty string.
			/// </summary>
			public string GetColumnFriendlyName(string colName)
			{
				PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);

				if (pi == null)
				{
					return string.Empty;
				}

				// The mapping properties are static, so GetValue is given a null target.
				return (string)pi.GetValue(null, null);
			}

			/// <summary>
			/// Works in the reverse direction through ColumnNames, for example "SubscriptionId"
			/// returns "PL_SUBS_NO"; an unknown name returns an empty string.
			/// </summary>
			public string GetColumnDBName(string colName)
			{
				PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);

				if (pi == null)
				{
					return string.Empty;
				}

				return (string)pi.GetValue(null, null);
			}

			/// <summary>
			/// Returns a new empty dictionary unless CodeColumns is on and _PeriodicalListCodes has
			/// a property named colName; that class declares no properties, so every name falls
			/// through to the empty dictionary.
			/// </summary>
			public Dictionary<string, string> GetCodeColumn(string colName)
			{
				Dictionary<string, string> codes = new Dictionary<string, string>();
				if (base.CodeColumns)
				{
					PropertyInfo pi = typeof(_PeriodicalListCodes).GetProperty(colName);

					if (pi != null)
					{
						codes = (Dictionary<string, string>)pi.GetValue(null, null);
					}
				}
				return codes;
			}

			/// <summary>
			/// Describes each Parameters property as a Column without code data: the property name
			/// is the friendly name, GetColumnDBName supplies the database name, and the
			/// OleDbParameter the getter creates supplies the type and sizes.
			/// </summary>
			public Table GetTable()
			{
				List<Column> columns = new List<Column>();
								
				// The default GetProperties call includes public static properties; reflection
				// does not guarantee their order, so the column list order should not be relied
				// on.
				PropertyInfo[] pis = typeof(Parameters).GetProperties();
				if (pis.Length > 0)
				{
					// Loop through all OleDbParameters
					for (int i = 0; i < pis.Length; i++)
					{

					string colName = pis[i].Name;
					string dbName = GetColumnDBName(colName);
					// The getter creates a fresh OleDbParameter, so reading it here touches no
					// command; for OleDbType.Integer the DbType string is "Int32", and Size,
					// Precision and Scale stay 0 because the getters set none.
					OleDbParameter param = (OleDbParameter)pis[i].GetValue(null, null);
					string type = param.DbType.ToString();

						int size = param.Size;
						int precision = param.Precision;
						byte scale = param.Scale;

						Dictionary<string, string> codes = GetCodeColumn(colName);
						CodeValues data = new CodeValues();

						Column tmpCol = new Column(dbName, colName, type, size, precision, scale,  codes, data);

						columns.Add(tmpCol);
					}
				}
				Table table = new Table("PeriodicalList", "PER_LIST", TalratixDatabase.LIB.ToString(), false, columns);
				return table;
			}
			
			/// <summary>
			/// Same as GetTable, except that each column also gets code data loaded with the four
			/// connection strings; SetCodeColumns calls this when it is given no table.
			/// </summary>
			public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				List<Column> columns = new List<Column>();

				PropertyInfo[] pis = typeof(Parameters).GetProperties();
				if (pis.Length > 0)
				{
					// Loop through all OleDbParameters
					for (int i = 0; i < pis.Length; i++)
					{

					string colName = pis[i].Name;
					string dbName = GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)pis[i].GetValue(null, null);
					string type = param.DbType.ToString();

						int size = param.Size;
						int precision = param.Precision;
						byte scale = param.Scale;

						Dictionary<string, string> codes = GetCodeColumn(colName);
						CodeValues data = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

						Column tmpCol = new Column(dbName, colName, type, size, precision, scale,  codes, data);

						columns.Add(tmpCol);
					}
				}
				Table table = new Table("PeriodicalList", "PER_LIST", TalratixDatabase.LIB.ToString(), false, columns);
				return table;
			}

			/// <summary>
			/// Returns an empty CodeValues unless CodeColumns is on and codes has entries.
			/// Otherwise it finds the nested _PeriodicalListCodeValues type by name and builds an
			/// instance from the four connection strings. It then reads that instance's property
			/// named colName as a Dictionary&lt;object,object&gt; and adds it under colName only
			/// when the dictionary is non-empty.
			/// </summary>
			public CodeValues GetCodeColumnData(string colName, Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				CodeValues values = new CodeValues();

				if ((base.CodeColumns) && (codes.Count > 0))
				{
					Type t = typeof(_PeriodicalList);
					Type tCodeValues = t.GetNestedType("_PeriodicalListCodeValues");

					object[] param = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };

					Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

					// The constructor is looked up by its exact parameter types, and the arguments
					// are passed in CAT, LIB, LOCAL, STATS order to match the four-string
					// constructor below.
					object cValues = tCodeValues.GetConstructor(types).Invoke(param);

					PropertyInfo pi = typeof(_PeriodicalListCodeValues).GetProperty(colName);
					Dictionary<object,object> codeData = (Dictionary<object,object>)pi.GetValue(cValues, null);
					if (codeData.Count > 0)
					{
						values.Add(colName, codeData);
					}
				}

				return values;
			}

			/// <summary>
			/// Works on the DataTable already loaded into the entity and returns its row count. The
			/// renaming loop must run first, because the later Contains check looks columns up by
			/// the friendly names recorded in the Table.
			/// </summary>
			public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
			{
				string fname = string.Empty;
				// Renames each column that ColumnDBNames knows, for example PL_PER_NO becomes
				// PeriodicalId; a column with no mapping, or one already renamed, keeps its name
				// because the lookup returns an empty string.
				for (int j = 0; j < this.DataTable.Columns.Count; j++)
				{
					fname = GetColumnFriendlyName(this.DataTable.Columns[j].ColumnName);
					if (!string.IsNullOrEmpty(fname))
					{
						this.DataTable.Columns[j].ColumnName = fname;
					}
				}

				if (base.CodeColumns)
				{
					if (addCodes)
					{
						// A caller can pass a table built earlier to avoid repeating the
						// reflection and code loading; when it is null, one is built here with
						// code values.
						if (seletedTable == null)
						{
							seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
						}
						List<CodeValues> colValues = new List<CodeValues>();
						for (int k = 0; k < seletedTable.Columns.Count; k++)
						{
							Column tblColumn = seletedTable.Columns[k];
							bool useCode = false;
							// A description column is made only for a column that has codes and is
							// present in the loaded data.
							if ((tblColumn.CodeValues.Codes.Count > 0) && (this.DataTable.Columns.Contains(seletedTable.Columns[k].FriendlyName)))
							{
								useCode = false;
								// If every key equals its value, the codes add no information and
								// no description column is made; a single differing pair, such as
								// key "A" with value "Available", is enough to make one.
								foreach (KeyValuePair<string, string> values in tblColumn.CodeValues.Codes)
								{
									if (!values.Key.Equals(values.Value))
									{
										useCode = true;
										break;
									}
								}

								if (useCode)
								{
									// Adds a string column named FriendlyName + "Desc", for
									// example CopyIdDesc, and records the code dictionary under
									// that same name so the fill loop below can find it.
									DataColumn dc = new DataColumn(tblColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(dc);

									CodeValues codes = new CodeValues();
									codes.Add(tblColumn.FriendlyName + "Desc", tblColumn.CodeValues.Codes);
									colValues.Add(codes);
								}
							}
						}
						if (colValues.Count > 0)
						{
							string shortName = string.Empty;
							string codeDesc = string.Empty;
							string codeValue = string.Empty;
							// Fills description cells row by row; only columns whose names end in
							// Desc and match a recorded list, compared case-insensitively, are
							// touched, so an ordinary loaded column ending in Desc is left alone.
							for (int m = 0; m < this.DataTable.Rows.Count; m++)
							{
								DataRow dr = this.DataTable.Rows[m];
								for (int n = 0; n < this.DataTable.Columns.Count; n++)
								{
									codeDesc = this.DataTable.Columns[n].ColumnName;

									if (codeDesc.EndsWith("Desc"))
									{
										CodeValues codes = colValues.Find(delegate(CodeValues c)
										{
											return c.CodeColumn.ToUpper().Equals(codeDesc.ToUpper());
										});
										if (codes != null)
										{
											// Removes the four-character suffix to recover the
											// source column, so "CopyIdDesc", which has 10
											// characters, becomes "CopyId".
											shortName = codeDesc.Remove(codeDesc.Length - 4);
											try
											{
												// The source value is cast to string and looked up
												// in the codes; if the cast fails, for example on an
												// integer or DBNull, or the code is not in the
												// dictionary, the catch copies the raw value into
												// the description cell instead.
												codeValue = (string)dr[shortName];
												dr[codeDesc] = codes.Codes[codeValue];
											}
											catch
											{
												dr[codeDesc] = dr[shortName];
											}
										}
									}
								}
							}
						}
					}
				}
				// Returns the number of rows, whether or not any code descriptions were applied.
				return this.DataTable.Rows.Count;
			}

		#region Query Logic
			/// <summary>
			/// OleDb binds '?' placeholders by position, so the parameters must be added in the
			/// same order as the SQL column list; each one takes the row's Current value through
			/// SourceColumn.
			/// </summary>
			protected override OleDbCommand CreateInsertCommand()
			{
				OleDbCommand cmd = new OleDbCommand();
				System.Text.StringBuilder mySQL = new System.Text.StringBuilder();
				mySQL.AppendLine("Insert Into " + this.Table);
				mySQL.AppendLine("(PL_CIRC_LIST, PL_COPY_NO, PL_PER_NO, PL_SUBS_NO)");
				mySQL.AppendLine("Values");
				mySQL.AppendLine("(?, ?, ?, ?)");
				cmd.CommandText = mySQL.ToString();

				OleDbParameter param = null;

				// Parameters returns a new object on every read, which matters because a parameter
				// can belong to only one command's collection, and the update command adds each
				// column twice.
				param = cmd.Parameters.Add(Parameters.ListId);
				param.SourceColumn = ColumnNames.ListId;
				param.SourceVersion = DataRowVersion.Current;

				param = cmd.Parameters.Add(Parameters.CopyId);
				param.SourceColumn = ColumnNames.CopyId;
				param.SourceVersion = DataRowVersion.Current;

				param = cmd.Parameters.Add(Parameters.PeriodicalId);
				param.SourceColumn = ColumnNames.PeriodicalId;
				param.SourceVersion = DataRowVersion.Current;

				param = cmd.Parameters.Add(Parameters.SubscriptionId);
				param.SourceColumn = ColumnNames.SubscriptionId;
				param.SourceVersion = DataRowVersion.Current;

				return cmd;
			}
		
			/// <summary>
			/// Uses eight positional parameters: the first four take Current values for SET, and
			/// the last four take Original values for WHERE. This way the row is found by all four
			/// columns as they were loaded, even when the update changes them. A null in any of
			/// those columns makes the WHERE match nothing, since '=' never matches NULL.
			/// </summary>
			protected override OleDbCommand CreateUpdateCommand()
			{
				OleDbCommand cmd = new OleDbCommand();
				System.Text.StringBuilder mySQL = new System.Text.StringBuilder();
				mySQL.AppendLine("Update " + this.Table);
				mySQL.AppendLine("Set ");
				mySQL.AppendLine("PL_CIRC_LIST = ?,");
				mySQL.AppendLine("PL_COPY_NO = ?,");
				mySQL.AppendLine("PL_PER_NO = ?,");
				mySQL.AppendLine("PL_SUBS_NO = ?");
				mySQL.AppendLine("Where");
				mySQL.AppendLine("PL_CIRC_LIST = ? and");
				mySQL.AppendLine("PL_COPY_NO = ? and");
				mySQL.AppendLine("PL_PER_NO = ? and");
				mySQL.AppendLine("PL_SUBS_NO = ?");
				cmd.CommandText = mySQL.ToString();

				OleDbParameter param = null;

				param = cmd.Parameters.Add(Parameters.ListId);
				param.SourceColumn = ColumnNames.ListId;
				param.SourceVersion = DataRowVersion.Current;

				param = cmd.Parameters.Add(Parameters.CopyId);
				param.SourceColumn = ColumnNames.CopyId;
				param.SourceVersion = DataRowVersion.Current;

				param = cmd.Parameters.Add(Parameters.PeriodicalId);
				param.SourceColumn = ColumnNames.PeriodicalId;
				param.SourceVersion = DataRowVersion.Current;

				param = cmd.Parameters.Add(Parameters.SubscriptionId);
				param.SourceColumn = ColumnNames.SubscriptionId;
				param.SourceVersion = DataRowVersion.Current;
				// From here on the parameters feed the WHERE placeholders, so they read the row's
				// Original version.
				param = cmd.Parameters.Add(Parameters.ListId);
				param.SourceColumn = ColumnNames.ListId;
				param.SourceVersion = DataRowVersion.Original;

				param = cmd.Parameters.Add(Parameters.CopyId);
				param.SourceColumn = ColumnNames.CopyId;
				param.SourceVersion = DataRowVersion.Original;

				param = cmd.Parameters.Add(Parameters.PeriodicalId);
				param.SourceColumn = ColumnNames.PeriodicalId;
				param.SourceVersion = DataRowVersion.Original;

				param = cmd.Parameters.Add(Parameters.SubscriptionId);
				param.SourceColumn = ColumnNames.SubscriptionId;
				param.SourceVersion = DataRowVersion.Original;

				return cmd;
			}
		
			/// <summary>
			/// Matches the row on the Original values of all four columns, because a deleted
			/// DataRow keeps only its Original version.
			/// </summary>
			protected override OleDbCommand CreateDeleteCommand()
			{
				OleDbCommand cmd = new OleDbCommand();
				System.Text.StringBuilder mySQL = new System.Text.StringBuilder();
				mySQL.AppendLine("Delete From " + this.Table);
				mySQL.AppendLine("Where");
				mySQL.AppendLine("PL_CIRC_LIST = ? and");
				mySQL.AppendLine("PL_COPY_NO = ? and");
				mySQL.AppendLine("PL_PER_NO = ? and");
				mySQL.AppendLine("PL_SUBS_NO = ?");
				cmd.CommandText = mySQL.ToString();

				OleDbParameter param = null;

				param = cmd.Parameters.Add(Parameters.ListId);
				param.SourceColumn = ColumnNames.ListId;
				param.SourceVersion = DataRowVersion.Original;

				param = cmd.Parameters.Add(Parameters.CopyId);
				param.SourceColumn = ColumnNames.CopyId;
				param.SourceVersion = DataRowVersion.Original;

				param = cmd.Parameters.Add(Parameters.PeriodicalId);
				param.SourceColumn = ColumnNames.PeriodicalId;
				param.SourceVersion = DataRowVersion.Original;

				param = cmd.Parameters.Add(Parameters.SubscriptionId);
				param.SourceColumn = ColumnNames.SubscriptionId;
				param.SourceVersion = DataRowVersion.Original;

				return cmd;
			}

			#region Oracle Stored Procs
			/// <summary>
			/// The Oracle variant uses numbered :n placeholders; OracleCommand binds by position
			/// unless BindByName is set, and it is not set here, so the add order must follow :1 to
			/// :4.
			/// </summary>
			protected override OracleCommand CreateInsertCommandO()
			{
				OracleCommand cmd = new OracleCommand();
				System.Text.StringBuilder mySQL = new System.Text.StringBuilder();
				mySQL.AppendLine("Insert Into " + this.Table);
				mySQL.AppendLine("(PL_CIRC_LIST, PL_COPY_NO, PL_PER_NO, PL_SUBS_NO)");
				mySQL.AppendLine("Values");
				mySQL.AppendLine("(:1, :2, :3, :4)");
				cmd.CommandText = mySQL.ToString();

				// The array only holds each added parameter so that its SourceColumn and
				// SourceVersion can be set.
				OracleParameter[] param = new OracleParameter[4];
				param[0] = cmd.Parameters.Add(ParametersOracle.ListId);
				param[0].SourceColumn = ColumnNames.ListId;
				param[0].SourceVersion = DataRowVersion.Current;

				param[1] = cmd.Parameters.Add(ParametersOracle.CopyId);
				param[1].SourceColumn = ColumnNames.CopyId;
				param[1].SourceVersion = DataRowVersion.Current;

				param[2] = cmd.Parameters.Add(ParametersOracle.PeriodicalId);
				param[2].SourceColumn = ColumnNames.PeriodicalId;
				param[2].SourceVersion = DataRowVersion.Current;

				param[3] = cmd.Parameters.Add(ParametersOracle.SubscriptionId);
				param[3].SourceColumn = ColumnNames.SubscriptionId;
				param[3].SourceVersion = DataRowVersion.Current;

				return cmd;
			}

			/// <summary>
			/// Splits Current and Original values as the OleDb update does: :1 to :4 carry the new
			/// values and :5 to :8 carry the values as loaded.
			/// </summary>
			protected override OracleCommand CreateUpdateCommandO()
			{
				OracleCommand cmd = new OracleCommand();
				System.Text.StringBuilder mySQL = new System.Text.StringBuilder();
				mySQL.AppendLine("Update " + this.Table);
				mySQL.AppendLine("Set ");
				mySQL.AppendLine("PL_CIRC_LIST = :1,");
				mySQL.AppendLine("PL_COPY_NO = :2,");
				mySQL.AppendLine("PL_PER_NO = :3,");
				mySQL.AppendLine("PL_SUBS_NO = :4");
				mySQL.AppendLine("Where");
				mySQL.AppendLine("PL_CIRC_LIST = :5 and");
				mySQL.AppendLine("PL_COPY_NO = :6 and");
				mySQL.AppendLine("PL_PER_NO = :7 and");
				mySQL.AppendLine("PL_SUBS_NO = :8");
				cmd.CommandText = mySQL.ToString();

				OracleParameter[] param = new OracleParameter[8];
				param[0] = cmd.Parameters.Add(ParametersOracle.ListId);
				param[0].SourceColumn = ColumnNames.ListId;
				param[0].SourceVersion = DataRowVersion.Current;

				param[1] = cmd.Parameters.Add(ParametersOracle.CopyId);
				param[1].SourceColumn = ColumnNames.CopyId;
				param[1].SourceVersion = DataRowVersion.Current;

				param[2] = cmd.Parameters.Add(ParametersOracle.PeriodicalId);
				param[2].SourceColumn = ColumnNames.PeriodicalId;
				param[2].SourceVersion = DataRowVersion.Current;

				param[3] = cmd.Parameters.Add(ParametersOracle.SubscriptionId);
				param[3].SourceColumn = ColumnNames.SubscriptionId;
				param[3].SourceVersion = DataRowVersion.Current;
				param[4] = cmd.Parameters.Add(ParametersOracle.ListId);
				param[4].SourceColumn = ColumnNames.ListId;
				param[4].SourceVersion = DataRowVersion.Original;

				param[5] = cmd.Parameters.Add(ParametersOracle.CopyId);
				param[5].SourceColumn = ColumnNames.CopyId;
				param[5].SourceVersion = DataRowVersion.Original;

				param[6] = cmd.Parameters.Add(ParametersOracle.PeriodicalId);
				param[6].SourceColumn = ColumnNames.PeriodicalId;
				param[6].SourceVersion = DataRowVersion.Original;

				param[7] = cmd.Parameters.Add(ParametersOracle.SubscriptionId);
				param[7].SourceColumn = ColumnNames.SubscriptionId;
				param[7].SourceVersion = DataRowVersion.Original;

				return cmd;
			}

			/// <summary>
			/// Deletes by the Original values of all four columns, in :1 to :4 order.
			/// </summary>
			protected override OracleCommand CreateDeleteCommandO()
			{
				OracleCommand cmd = new OracleCommand();
				System.Text.StringBuilder mySQL = new System.Text.StringBuilder();
				mySQL.AppendLine("Delete From " + this.Table);
				mySQL.AppendLine("Where");
				mySQL.AppendLine("PL_CIRC_LIST = :1 and");
				mySQL.AppendLine("PL_COPY_NO = :2 and");
				mySQL.AppendLine("PL_PER_NO = :3 and");
				mySQL.AppendLine("PL_SUBS_NO = :4");
				cmd.CommandText = mySQL.ToString();

				OracleParameter[] param = new OracleParameter[4];
				param[0] = cmd.Parameters.Add(ParametersOracle.ListId);
				param[0].SourceColumn = ColumnNames.ListId;
				param[0].SourceVersion = DataRowVersion.Original;

				param[1] = cmd.Parameters.Add(ParametersOracle.CopyId);
				param[1].SourceColumn = ColumnNames.CopyId;
				param[1].SourceVersion = DataRowVersion.Original;

				param[2] = cmd.Parameters.Add(ParametersOracle.PeriodicalId);
				param[2].SourceColumn = ColumnNames.PeriodicalId;
				param[2].SourceVersion = DataRowVersion.Original;

				param[3] = cmd.Parameters.Add(ParametersOracle.SubscriptionId);
				param[3].SourceColumn = ColumnNames.SubscriptionId;
				param[3].SourceVersion = DataRowVersion.Original;

				return cmd;
			}

			#endregion
			#endregion

		#region Parameters
		/// <summary>
		/// Each property creates a new integer OleDbParameter named after its column on every read;
		/// GetTable and GetTableAndCodeValues reflect over these properties, so a property added
		/// here also becomes a column in the table description.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter ListId
			{
				get
				{
					return new OleDbParameter("@PL_CIRC_LIST", OleDbType.Integer);
				}
			}
		
			public static OleDbParameter CopyId
			{
				get
				{
					return new OleDbParameter("@PL_COPY_NO", OleDbType.Integer);
				}
			}
		
			public static OleDbParameter PeriodicalId
			{
				get
				{
					return new OleDbParameter("@PL_PER_NO", OleDbType.Integer);
				}
			}
		
			public static OleDbParameter SubscriptionId
			{
				get
				{
					return new OleDbParameter("@PL_SUBS_NO", OleDbType.Integer);
				}
			}
		}

		/// <summary>
		/// Oracle counterparts typed Int32, used by the Oracle commands and by the Where tear-off
		/// when the connection string selects Oracle.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter ListId
			{
				get
				{
					return new OracleParameter("@PL_CIRC_LIST", OracleDbType.Int32);
				}
			}
		
			public static OracleParameter CopyId
			{
				get
				{
					return new OracleParameter("@PL_COPY_NO", OracleDbType.Int32);
				}
			}
		
			public static OracleParameter PeriodicalId
			{
				get
				{
					return new OracleParameter("@PL_PER_NO", OracleDbType.Int32);
				}
			}
		
			public static OracleParameter SubscriptionId
			{
				get
				{
					return new OracleParameter("@PL_SUBS_NO", OracleDbType.Int32);
				}
			}
		}
		
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Maps property name to database column name; GetColumnDBName reflects over this class, so
		/// its property names must match those in Parameters for GetTable to find a database name.
		/// </summary>
		public class ColumnNames
		{
			
			public static string ListId
			{
				get
				{
					return "PL_CIRC_LIST";
				}
			}
			
			public static string CopyId
			{
				get
				{
					return "PL_COPY_NO";
				}
			}
			
			public static string PeriodicalId
			{
				get
				{
					return "PL_PER_NO";
				}
			}
			
			public static string SubscriptionId
			{
				get
				{
					return "PL_SUBS_NO";
				}
			}
		}
		#endregion

		#region ColumnDBNames
		/// <summary>
		/// Reverse map whose properties are named after the database columns and return the
		/// property names; GetColumnFriendlyName and the renaming in SetCodeColumns depend on it.
		/// </summary>
		public class ColumnDBNames
		{
			
			public static string PL_CIRC_LIST
			{
				get
				{
					return "ListId";
				}
			}
			
			public static string PL_COPY_NO
			{
				get
				{
					return "CopyId";
				}
			}
			
			public static string PL_PER_NO
			{
				get
				{
					return "PeriodicalId";
				}
			}
			
			public static string PL_SUBS_NO
			{
				get
				{
					return "SubscriptionId";
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Has no members, so GetCodeColumn finds no code list for any column.
		/// </summary>
		public class _PeriodicalListCodes
		{
		}
		
		/// <summary>
		/// GetCodeColumnData creates this through reflection with the four-string constructor, and
		/// the constructor hands the connection strings to the base class properties.
		/// </summary>
		public class _PeriodicalListCodeValues : DataEntityCodes
		{
			string db = string.Empty;

			public _PeriodicalListCodeValues()
			{
				db = string.Empty;
			}

			/// <summary>
			/// The parameter order CAT, LIB, LOCAL, STATS must match the argument array built in
			/// GetCodeColumnData, because the constructor is invoked by position.
			/// </summary>
			public _PeriodicalListCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		}
}
