/*
 * Maps rows of the NCIP_INDEX_CACHE table in the CAT database onto a DataEntity subclass. It
 * exposes four typed column properties, lazily built where/aggregate/having builders, and helpers
 * that translate between property names and column names. It also builds OleDb and Oracle insert,
 * update and delete commands. The where builders pick an Oracle or an OleDb parameter by checking
 * whether the entity's connection string contains "CONNECT_DATA=". The builders are cached on the
 * entity until FlushData drops them. GetTable, GetTableAndCodeValues and SetCodeColumns reflect
 * over the nested Parameters class to describe the columns, and SetCodeColumns can append "Desc"
 * columns holding code descriptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{

	public abstract class _NcipIndexCache : DataEntity
	{
	
		#region Constructors / Init

		/// <summary>
		/// Fixes the table identity that the command builders and the base class rely on: every
		/// command text starts from base.Table. Because CodeColumns is set to false here, the
		/// code-description branches in GetCodeColumn, GetCodeColumnData and SetCodeColumns are
		/// skipped unless something sets it to true later.
		/// </summary>
		public _NcipIndexCache()
		{
			base.Table = "NCIP_INDEX_CACHE";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.CAT;
			base.CodeColumns = false;;
		}

		
		#endregion

		#region Table Data

		/// <summary>
		/// Key column NIC_ID; the update and delete commands match rows on this column.
		/// </summary>
		public string Id
		{
			get
			{
				return base.GetString(ColumnNames.Id);
			}
			set
			{
				base.SetString(ColumnNames.Id,value);
			}
		}

		/// <summary>
		/// Free-length text column; it is declared as LongVarWChar for OleDb and Long for Oracle,
		/// so neither parameter carries a size.
		/// </summary>
		public string Indexes
		{
			get
			{
				return base.GetString(ColumnNames.Indexes);
			}
			set
			{
				base.SetString(ColumnNames.Indexes,value);
			}
		}

		public string Item
		{
			get
			{
				return base.GetString(ColumnNames.Item);
			}
			set
			{
				base.SetString(ColumnNames.Item,value);
			}
		}

		/// <summary>
		/// Nullable because the column may hold no value; reads and writes go through the base
		/// GetInt and SetInt using the NIC_ORDER column name.
		/// </summary>
		public int? Order
		{
			get
			{
				return base.GetInt(ColumnNames.Order);
			}
			set
			{
				base.SetInt(ColumnNames.Order,value);
			}
		}
		
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Filter builder that caches one WhereParameter per column. The first read of a property
		/// creates the parameter through TearOff, which also registers it with the entity's Query.
		/// Later reads return the same cached object and add nothing more, so a repeated Where.Id
		/// touch yields one condition, not two.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this._entity = entity;
			}
				
			public WhereParameter Id
			{
				get 
				{ 
					if(null == _Id) 
						_Id = TearOff.Id;
					
					return _Id;
				}
			}

			public WhereParameter Indexes
			{
				get 
				{ 
					if(null == _Indexes) 
						_Indexes = TearOff.Indexes;
					
					return _Indexes;
				}
			}

			public WhereParameter Item
			{
				get 
				{ 
					if(null == _Item) 
						_Item = TearOff.Item;
					
					return _Item;
				}
			}

			public WhereParameter Order
			{
				get 
				{ 
					if(null == _Order) 
						_Order = TearOff.Order;
					
					return _Order;
				}
			}

			/// <summary>
			/// Created once per WhereClause and reused. Reading its properties directly always
			/// makes and registers a new parameter, which is how a caller puts two conditions on
			/// the same column, such as a lower and an upper bound.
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
			public class WhereParameterTearOff
			{
				#region Properties


				/// <summary>
				/// Each read builds a fresh parameter and adds it to the entity's Query before
				/// returning it. A connection string containing "CONNECT_DATA=" selects the Oracle
				/// parameter type; any other string selects the OleDb one.
				/// </summary>
				public WhereParameter Id
				{
					get
					{
						WhereParameter p;
						
						if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							p = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						}
						else
						{
							p = new WhereParameter(ColumnNames.Id, Parameters.Id);
						}
						
						this.whereClause._entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public WhereParameter Indexes
				{
					get
					{
						WhereParameter p;
						
						if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							p = new WhereParameter(ColumnNames.Indexes, ParametersOracle.Indexes);
						}
						else
						{
							p = new WhereParameter(ColumnNames.Indexes, Parameters.Indexes);
						}
						
						this.whereClause._entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public WhereParameter Item
				{
					get
					{
						WhereParameter p;
						
						if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							p = new WhereParameter(ColumnNames.Item, ParametersOracle.Item);
						}
						else
						{
							p = new WhereParameter(ColumnNames.Item, Parameters.Item);
						}
						
						this.whereClause._entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				public WhereParameter Order
				{
					get
					{
						WhereParameter p;
						
						if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							p = new WhereParameter(ColumnNames.Order, ParametersOracle.Order);
						}
						else
						{
							p = new WhereParameter(ColumnNames.Order, Parameters.Order);
						}
						
						this.whereClause._entity.Query.AddWhereParameter(p);
						return p;
					}
				}

				/// <summary>
				/// Back reference that gives each tear-off property access to the owning clause's
				/// entity, and through it the connection string and Query.
				/// </summary>
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				#endregion
			}
			#endregion
			
			#region Private Members

			private DataEntity _entity;
			private WhereParameterTearOff tearOff;
			private WhereParameter _Id;
			private WhereParameter _Indexes;
			private WhereParameter _Item;
			private WhereParameter _Order;
			#endregion

		}

		/// <summary>
		/// Built on first access and kept until FlushData clears it, so all where conditions added
		/// between flushes land on the same cached parameters.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
					
				return _whereClause;
			}
		}

		private WhereClause _whereClause;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same caching pattern as WhereClause: one AggregateParameter per column is cached on
		/// first read, while TearOff reads always register a new one. Aggregate parameters take
		/// only the column name, so no provider-specific parameter is chosen here.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this._entity = entity;
			}
				
			public AggregateParameter Id
			{
				get
				{ 
					if(null == _Id) 
						_Id = TearOff.Id;
					
					return _Id;
				}
			}

			public AggregateParameter Indexes
			{
				get
				{ 
					if(null == _Indexes) 
						_Indexes = TearOff.Indexes;
					
					return _Indexes;
				}
			}

			public AggregateParameter Item
			{
				get
				{ 
					if(null == _Item) 
						_Item = TearOff.Item;
					
					return _Item;
				}
			}

			public AggregateParameter Order
			{
				get
				{ 
					if(null == _Order) 
						_Order = TearOff.Order;
					
					return _Order;
				}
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

			#region AggregateParameterTearOff Class
			public class AggregateParameterTearOff
			{
				#region Properties

				/// <summary>
				/// Creates an aggregate over NIC_ID and registers it with the entity's Query on
				/// every read.
				/// </summary>
				public AggregateParameter Id
				{
					get
					{
						AggregateParameter p = new AggregateParameter(ColumnNames.Id);
						this._aggregateClause._entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public AggregateParameter Indexes
				{
					get
					{
						AggregateParameter p = new AggregateParameter(ColumnNames.Indexes);
						this._aggregateClause._entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public AggregateParameter Item
				{
					get
					{
						AggregateParameter p = new AggregateParameter(ColumnNames.Item);
						this._aggregateClause._entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				public AggregateParameter Order
				{
					get
					{
						AggregateParameter p = new AggregateParameter(ColumnNames.Order);
						this._aggregateClause._entity.Query.AddAggregateParameter(p);
						return p;
					}
				}

				private AggregateClause _aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this._aggregateClause = aggregateClause;
				}
				#endregion
			}
			#endregion
			
			#region Private Members

			private DataEntity _entity;
			private AggregateParameterTearOff tearOff;
			private AggregateParameter _Id;
			private AggregateParameter _Indexes;
			private AggregateParameter _Item;
			private AggregateParameter _Order;
			#endregion

		}

		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
					
				return _aggregateClause;
			}
		}
		
		private AggregateClause _aggregateClause;
		#endregion	

		#region HavingClause
		/// <summary>
		/// Mirrors AggregateClause for HAVING conditions: cached per-column parameters on the
		/// clause, plus fresh registrations on each TearOff read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this._entity = entity;
			}
				
			public HavingParameter Id
			{
				get
				{ 
					if(null == _Id) 
						_Id = TearOff.Id;
					
					return _Id;
				}
			}

			public HavingParameter Indexes
			{
				get
				{ 
					if(null == _Indexes) 
						_Indexes = TearOff.Indexes;
					
					return _Indexes;
				}
			}

			public HavingParameter Item
			{
				get
				{ 
					if(null == _Item) 
						_Item = TearOff.Item;
					
					return _Item;
				}
			}

			public HavingParameter Order
			{
				get
				{ 
					if(null == _Order) 
						_Order = TearOff.Order;
					
					return _Order;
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
			public class HavingParameterTearOff
			{
				#region Properties

				/// <summary>
				/// Creates a having condition on NIC_ID and registers it with the entity's Query on
				/// every read.
				/// </summary>
				public HavingParameter Id
				{
					get
					{
						HavingParameter p = new HavingParameter(ColumnNames.Id);
						this._havingClause._entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public HavingParameter Indexes
				{
					get
					{
						HavingParameter p = new HavingParameter(ColumnNames.Indexes);
						this._havingClause._entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public HavingParameter Item
				{
					get
					{
						HavingParameter p = new HavingParameter(ColumnNames.Item);
						this._havingClause._entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				public HavingParameter Order
				{
					get
					{
						HavingParameter p = new HavingParameter(ColumnNames.Order);
						this._havingClause._entity.Query.AddHavingParameter(p);
						return p;
					}
				}

				private HavingClause _havingClause;
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this._havingClause = havingClause;
				}
				#endregion
			}
			#endregion
			
			#region Private Members

			private DataEntity _entity;
			private HavingParameterTearOff tearOff;
			private HavingParameter _Id;
			private HavingParameter _Indexes;
			private HavingParameter _Item;
			private HavingParameter _Order;
			#endregion

		}

		public HavingClause Having
		{
			get
			{
				if(_havingClause == null)
				{
					_havingClause = new HavingClause(this);
				}
					
				return _havingClause;
			}
		}
		
		private HavingClause _havingClause;
		#endregion

		
		
		#region Methods
				
			
		///<summary>
		/// Disposes of the Data and the Where, Aggregate, and Having Clause objects.
		///</summary>
		public override void FlushData()
		{
			// Dropping the cached clauses makes the next Where, Aggregate or Having access build
			// new builders with empty per-column caches. Otherwise, parameters registered before
			// the flush would be handed back without being added to the query again.
			_whereClause = null;
			_aggregateClause = null;
			_havingClause = null;

			base.FlushData();
		}

        #region Properties
		/// <summary>
		/// Maps property-style names to database column names, for example Id to "NIC_ID". The
		/// update and insert commands use these values as SourceColumn, so they must match the
		/// DataTable's column names at update time.
		/// </summary>
		public class ColumnNames
		{
			public static string Id
			{
				get 
				{
					return "NIC_ID";
				}
			}

			public static string Indexes
			{
				get 
				{
					return "NIC_INDEXES";
				}
			}

			public static string Item
			{
				get 
				{
					return "NIC_ITEM";
				}
			}

			public static string Order
			{
				get 
				{
					return "NIC_ORDER";
				}
			}

		}

		/// <summary>
		/// Reverse of ColumnNames, keyed by database column name, for example NIC_ORDER to "Order".
		/// SetCodeColumns uses it to rename DataTable columns, so the property names must equal the
		/// database column names exactly.
		/// </summary>
		public class ColumnDBNames
		{
			public static string NIC_ID
			{
				get 
				{
					return "Id";
				}
			}

			public static string NIC_INDEXES
			{
				get 
				{
					return "Indexes";
				}
			}

			public static string NIC_ITEM
			{
				get 
				{
					return "Item";
				}
			}

			public static string NIC_ORDER
			{
				get 
				{
					return "Order";
				}
			}

		}

		/// <summary>
		/// Looks up a property of ColumnDBNames whose name equals colName. Type.GetProperty is
		/// case-sensitive here, so "NIC_ITEM" returns "Item" while "nic_item" or any unknown name
		/// returns an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			Type type = typeof(ColumnDBNames);
			System.Reflection.PropertyInfo pi = type.GetProperty(colName);
			if (pi == null) return string.Empty; 
			return (string)(pi.GetValue(null, null));
		}

		/// <summary>
		/// Reverse lookup through ColumnNames: "Indexes" gives "NIC_INDEXES". An unknown or
		/// differently cased name gives an empty string rather than throwing.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			Type type = typeof(ColumnNames);
			System.Reflection.PropertyInfo pi = type.GetProperty(colName);
			if (pi == null) return string.Empty; 
			return (string)(pi.GetValue(null, null));
		}

		/// <summary>
		/// Each property returns a new OleDbParameter on every read, so one command never shares a
		/// parameter object with another. GetTable and GetTableAndCodeValues also reflect over
		/// these properties, so adding a property here adds a column to their output.
		/// </summary>
		protected class Parameters
		{
			
			public static OleDbParameter Id
			{
				get
				{
					// Size 30 limits NIC_ID values; the Oracle parameter declares the same size.
					return new OleDbParameter("@NIC_ID", OleDbType.VarWChar, 30);
				}
			}

			public static OleDbParameter Indexes
			{
				get
				{
					return new OleDbParameter("@NIC_INDEXES", OleDbType.LongVarWChar);
				}
			}

			public static OleDbParameter Item
			{
				get
				{
					return new OleDbParameter("@NIC_ITEM", OleDbType.VarWChar, 254);
				}
			}

			public static OleDbParameter Order
			{
				get
				{
					return new OleDbParameter("@NIC_ORDER", OleDbType.Integer);
				}
			}

		}

		/// <summary>
		/// Oracle counterparts of Parameters with matching sizes. The Oracle commands below use
		/// positional placeholders (:1, :2 ...), so values bind in the order the parameters are
		/// added, not by these names.
		/// </summary>
		protected class ParametersOracle
		{
			
			public static OracleParameter Id
			{
				get
				{
					return new OracleParameter("@NIC_ID", OracleDbType.NVarchar2, 30);
				}
			}
	
			public static OracleParameter Indexes
			{
				get
				{
					return new OracleParameter("@NIC_INDEXES", OracleDbType.Long);
				}
			}
	
			public static OracleParameter Item
			{
				get
				{
					return new OracleParameter("@NIC_ITEM", OracleDbType.NVarchar2, 254);
				}
			}
	
			public static OracleParameter Order
			{
				get
				{
					return new OracleParameter("@NIC_ORDER", OracleDbType.Int32);
				}
			}
	
		}

		/// <summary>
		/// Builds column metadata from the Parameters properties alone. Each property name is a
		/// friendly name, which GetColumnDBName turns into the database name. The type comes from
		/// the parameter's DbType; VarWChar reports String and Integer reports Int32, with sizes
		/// 30, 0, 254 and 0. Code values are left empty; GetTableAndCodeValues is the variant that
		/// fills them.
		/// </summary>
		public Table GetTable()
		{
			System.Collections.Generic.List<Column> columns = new System.Collections.Generic.List<Column>();

			System.Reflection.PropertyInfo[] mappings = typeof(Parameters).GetProperties();
			if (mappings.Length > 0)
			{
				for (int i = 0; i < mappings.Length; i++)
				{
					string columnFriendlyName = mappings[i].Name;
					string columnDBname = this.GetColumnDBName(columnFriendlyName);
					// Reading the static property through reflection runs its getter, which
					// creates a new parameter that is used only to read its type, size, precision
					// and scale.
					OleDbParameter param = (OleDbParameter)mappings[i].GetValue(null, null);
					string type = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(columnFriendlyName);
					CodeValues codevals = new CodeValues();
					Column col = new Column(columnDBname, columnFriendlyName, type, size, precision, scale, codes, codevals);
					columns.Add(col);
				}
			}

			Table table =  new Table("NcipIndexCache",  "NCIP_INDEX_CACHE", TalratixDatabase.CAT.ToString(), false, columns);

			return table;
		}

		/// <summary>
		/// Returns the code dictionary published by a property of _NcipIndexCacheCodes that has the
		/// same name as the column. That class declares no properties, so every column name gives a
		/// new empty dictionary, even when CodeColumns is true.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>(); 
			
			if (CodeColumns)
			{
				Type type = typeof(_NcipIndexCacheCodes);
				System.Reflection.PropertyInfo pi = type.GetProperty(colName);
				
				if (pi != null)
				{
					codes = (Dictionary<string, string>)(pi.GetValue(null, null));
				}
			}

			return codes;
		}

		/// <summary>
		/// Same column walk as GetTable, but fetches each column's code values using the four
		/// connection strings. The connection strings are passed on only to GetCodeColumnData.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Column> columns = new System.Collections.Generic.List<Column>();

			System.Reflection.PropertyInfo[] mappings = typeof(Parameters).GetProperties();
			if (mappings.Length > 0)
			{
				for (int i = 0; i < mappings.Length; i++)
				{
					string columnFriendlyName = mappings[i].Name;
					string columnDBname = this.GetColumnDBName(columnFriendlyName);
					OleDbParameter param = (OleDbParameter)mappings[i].GetValue(null, null);
					string type = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(columnFriendlyName);
					CodeValues codevals = GetCodeColumnData(columnFriendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column col = new Column(columnDBname, columnFriendlyName, type, size, precision, scale, codes, codevals);
					columns.Add(col);
				}
			}

			Table table = new Table("NcipIndexCache", "NCIP_INDEX_CACHE", TalratixDatabase.CAT.ToString(), false, columns);

			return table;
		}

		/// <summary>
		/// Reached with data only when CodeColumns is true and the codes dictionary is non-empty.
		/// It then creates a _NcipIndexCacheCodeValues through its four-string constructor and
		/// reads the property named after the column, expecting a Dictionary&lt;object, object&gt;.
		/// An empty result leaves the returned CodeValues empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();
			if (CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type t = typeof(_NcipIndexCache);
					Type classType = t.GetNestedType("_NcipIndexCacheCodeValues");
					object[] p = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] types =  { typeof(string), typeof(string), typeof(string), typeof(string) };
					// GetConstructor matches the exact parameter types listed above, so the nested
					// class must keep a public constructor taking four strings.
					object obj = classType.GetConstructor(types).Invoke(p);

					Type type = typeof(_NcipIndexCacheCodeValues);
					System.Reflection.PropertyInfo pi = type.GetProperty(colName);
					Dictionary<object, object> values = (Dictionary<object, object>)(pi.GetValue(obj, null));

					if (values.Count > 0)
					{
						codeValues.Add(colName, values);
					}
				}
			}

			return codeValues;
		}

		/// <summary>
		/// Renames loaded DataTable columns to friendly names, then, when CodeColumns and addCodes
		/// are both true, adds a "&lt;Name&gt;Desc" column for each coded column and fills it per
		/// row. It returns the number of rows in the DataTable, whichever branches ran.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string newColName = string.Empty;
			for (int i = 0; i < DataTable.Columns.Count; i++)
			{
				// Only database names known to ColumnDBNames are renamed, so NIC_ITEM becomes Item
				// while an unknown column keeps its name. This must run before the Desc step,
				// which looks columns up by friendly name.
				newColName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(newColName))
				{
					DataTable.Columns[i].ColumnName = newColName;
				}
			}

			if (CodeColumns)
			{
				if (addCodes)
				{
					// A caller can pass a Table built earlier to avoid rebuilding the column
					// metadata and code values on every call.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					System.Collections.Generic.List<CodeValues> replacementCodes = new System.Collections.Generic.List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column c = seletedTable.Columns[i];
						bool add = false;
						// A column is considered only when it has codes and the DataTable holds a
						// column with its friendly name.
						if ((c.CodeValues.Codes.Count > 0) && (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
						{
							add = false;
							foreach(System.Collections.Generic.KeyValuePair<string, string> kvp in c.CodeValues.Codes)
							{
								// A Desc column is added only if at least one code differs from
								// its description. With codes {"A":"A"} nothing is added, while
								// {"A":"A","B":"Bee"} adds one.
								if (!kvp.Key.Equals(kvp.Value))
								{
									add = true;
									break;
								}
							}

							if (add == true)
							{
								// The Desc column and its code map share the name, for example
								// ItemDesc, so the row pass below can pair them by name.
								DataColumn col = new DataColumn(c.FriendlyName + "Desc", Type.GetType("System.String"));
								this.DataTable.Columns.Add(col);

								CodeValues codes = new CodeValues();
								codes.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
								replacementCodes.Add(codes);
							}
						}
					}

					if (replacementCodes.Count > 0)
					{
						string indexColumn = string.Empty;
						string value = string.Empty;
						string description = string.Empty;
						
						int i, j;
						System.Data.DataRow dr;
						for (i = 0; i < this.DataTable.Rows.Count; i++)
						{
							dr = this.DataTable.Rows[i];
							for (j = 0; j < this.DataTable.Columns.Count; j++)
							{
								description = this.DataTable.Columns[j].ColumnName;

								if (description.EndsWith("Desc"))
								{
									// Any column ending in "Desc" is checked, but only names that
									// match a code map case-insensitively are filled. A
									// pre-existing Desc column without a code map is left alone.
									CodeValues cv = replacementCodes.Find(c => c.CodeColumn.ToUpper().Equals(description.ToUpper()));
									if (cv != null)
									{
										// Strips the four-character "Desc" suffix to find the
										// source column: "ItemDesc" gives "Item".
										indexColumn = description.Remove((description.Length - 4));
										try
										{
											// Example: if Item holds "A" and the map has
											// {"A":"Alpha"}, ItemDesc becomes "Alpha". A value
											// absent from the map throws KeyNotFoundException, and
											// a non-string value such as DBNull fails the cast;
											// either way the catch copies the raw source value
											// instead.
											value = (string)dr[(indexColumn)];
											dr[description] = cv.Codes[value];
										}
										catch
										{
											dr[description] = dr[indexColumn];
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
		
		#region CommandText
		/// <summary>
		/// OleDb binds "?" placeholders by position, so the four Add calls must stay in the same
		/// order as the column list in the INSERT text.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Insert Into " + Table);
			builder.AppendLine("(NIC_ID, NIC_INDEXES, NIC_ITEM, NIC_ORDER)");
			builder.AppendLine("Values");
			builder.AppendLine("(?, ?, ?, ?)");
				
			command.CommandText = builder.ToString();

			OleDbParameter param = null;
			
			param = command.Parameters.Add(Parameters.Id); 
            param.SourceColumn = ColumnNames.Id; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Indexes); 
            param.SourceColumn = ColumnNames.Indexes; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Item); 
            param.SourceColumn = ColumnNames.Item; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Order); 
            param.SourceColumn = ColumnNames.Order; 
            param.SourceVersion = DataRowVersion.Current;

			return command;
		}
		
		/// <summary>
		/// Five positional parameters: four SET values taken from the Current row version, then
		/// NIC_ID again from the Original version for the WHERE. Matching on the original key lets
		/// a row whose NIC_ID was edited in memory still find its stored row.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Update " + Table);
			builder.AppendLine("Set ");
			builder.AppendLine("NIC_ID = ?,");
			builder.AppendLine("NIC_INDEXES = ?,");
			builder.AppendLine("NIC_ITEM = ?,");
			builder.AppendLine("NIC_ORDER = ?");
			builder.AppendLine("Where");
			builder.AppendLine("NIC_ID = ?");	
			command.CommandText = builder.ToString();

			OleDbParameter param = null;
			
			param = command.Parameters.Add(Parameters.Id); 
            param.SourceColumn = ColumnNames.Id; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Indexes); 
            param.SourceColumn = ColumnNames.Indexes; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Item); 
            param.SourceColumn = ColumnNames.Item; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Order); 
            param.SourceColumn = ColumnNames.Order; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(Parameters.Id); 
            param.SourceColumn = ColumnNames.Id; 
            param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Uses the Original version because a deleted DataRow keeps only its original values, and
		/// the key must identify the stored row.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Delete From " + Table);
			builder.AppendLine("Where");
			builder.AppendLine("NIC_ID = ?");	
			command.CommandText = builder.ToString();

			OleDbParameter param = null;

			param = command.Parameters.Add(Parameters.Id); 
            param.SourceColumn = ColumnNames.Id; 
            param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Oracle version of the insert; placeholders :1 to :4 bind positionally to the parameters
		/// in the order they are added below.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Insert Into " + Table);
			builder.AppendLine("(NIC_ID, NIC_INDEXES, NIC_ITEM, NIC_ORDER)");
			builder.AppendLine("Values");
			builder.AppendLine("(:1, :2, :3, :4)");
				
			command.CommandText = builder.ToString();

			OracleParameter param;
			
			param = command.Parameters.Add(ParametersOracle.Id); 
            param.SourceColumn = ColumnNames.Id; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(ParametersOracle.Indexes); 
            param.SourceColumn = ColumnNames.Indexes; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(ParametersOracle.Item); 
            param.SourceColumn = ColumnNames.Item; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(ParametersOracle.Order); 
            param.SourceColumn = ColumnNames.Order; 
            param.SourceVersion = DataRowVersion.Current;

			return command;
		}
		
		/// <summary>
		/// Same shape as the OleDb update: :1 to :4 take current values, and :5 takes the original
		/// NIC_ID for the WHERE clause.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Update " + Table);
			builder.AppendLine("Set ");
			builder.AppendLine("NIC_ID = :1,");
			builder.AppendLine("NIC_INDEXES = :2,");
			builder.AppendLine("NIC_ITEM = :3,");
			builder.AppendLine("NIC_ORDER = :4");
			builder.AppendLine("Where");
			builder.AppendLine("NIC_ID = :5");	
			command.CommandText = builder.ToString();

			OracleParameter param;
			
			param = command.Parameters.Add(ParametersOracle.Id); 
            param.SourceColumn = ColumnNames.Id; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(ParametersOracle.Indexes); 
            param.SourceColumn = ColumnNames.Indexes; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(ParametersOracle.Item); 
            param.SourceColumn = ColumnNames.Item; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(ParametersOracle.Order); 
            param.SourceColumn = ColumnNames.Order; 
            param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(ParametersOracle.Id); 
            param.SourceColumn = ColumnNames.Id; 
            param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// Deletes by the original NIC_ID through placeholder :1, for the same reason as the OleDb
		/// delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder builder = new StringBuilder();
			builder.AppendLine("Delete From " + Table);
			builder.AppendLine("Where");
			builder.AppendLine("NIC_ID = :1");	
			command.CommandText = builder.ToString();

			OracleParameter param;
			param = command.Parameters.Add(ParametersOracle.Id); 
            param.SourceColumn = ColumnNames.Id; 
            param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		#endregion
		#endregion
	
		#region _NcipIndexCacheCodes

		/// <summary>
		/// GetCodeColumn looks up a property here named after a column to get its code dictionary.
		/// With no properties declared, every lookup returns null and no column has codes.
		/// </summary>
		public class _NcipIndexCacheCodes
		{
		}


		#endregion
	
		#region _NcipIndexCacheCodeValues

		/// <summary>
		/// Built through reflection by GetCodeColumnData with four connection strings, which it
		/// stores on the base DataEntityCodes. Code value properties are looked up on this type by
		/// column name.
		/// </summary>
		public class _NcipIndexCacheCodeValues : DataEntityCodes
		{
			string db = string.Empty;
			public _NcipIndexCacheCodeValues()
			{
				db = string.Empty;
			}

			public _NcipIndexCacheCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}
		}

		#endregion
	}
}
