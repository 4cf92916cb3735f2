/*
 * Maps the REP_ORDER table to a data entity whose five columns each have a typed property, an
 * OleDb parameter and an Oracle parameter. Queries are built through the Where, Aggregate and
 * Having clause objects, which add parameters to the entity's Query as their properties are read;
 * FlushData drops those cached clauses. Saving goes through the OleDb or Oracle insert, update and
 * delete commands, whose positional placeholders are bound in the order the parameters are added
 * and which match rows on RO_ORDER_NO. The ColumnNames and ColumnDBNames lookups let GetTable
 * describe the schema through reflection, and let SetCodeColumns rename loaded columns and add
 * description columns for coded values.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Talratix.Data.Core;
using Talratix.Data;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract entity base; the constructor fixes the table settings that the base DataEntity uses
	/// when it reads and writes rows.
	/// </summary>
	public abstract class _ReportOrder : Talratix.Data.Core.DataEntity
	{
		#region WhereClause
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData.
		/// </summary>
		private _ReportOrder.WhereClause whereClause;
		
		/// <summary>
		/// Exposes one cached where parameter per column; each is built by the tear-off on first
		/// read and then reused for the rest of the query.
		/// </summary>
		public class WhereClause
		{
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter columnName;
			private Talratix.Data.Core.WhereParameter column;
			private Talratix.Data.Core.WhereParameter columnOrder;
			private Talratix.Data.Core.WhereParameter id;
			private Talratix.Data.Core.WhereParameter sortDirection;
			#region WhereParameter TearOff's
			/// <summary>
			/// Builds a new where parameter on every property read and adds it to the query, so
			/// reading the same column twice through the tear-off yields two separate conditions,
			/// unlike the cached properties of WhereClause.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(_ReportOrder.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public Talratix.Data.Core.WhereParameter ColumnName
				{
					get
					{
						Talratix.Data.Core.WhereParameter wp;
						// A connection string containing "CONNECT_DATA=" selects the Oracle
						// parameter and any other string selects the OleDb one, so the parameter
						// type follows the connection string in force at the moment of the read.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							wp = new Talratix.Data.Core.WhereParameter(ColumnNames.ColumnName, ParametersOracle.ColumnName);
						else
							wp = new Talratix.Data.Core.WhereParameter(ColumnNames.ColumnName, Parameters.ColumnName);
						// The parameter is added to the query before it is returned, so reading
						// the property alone creates the condition even if the caller never sets a
						// value on it.
						whereClause.entity.Query.AddWhereParameter(wp);
						return wp;
					}
				}
				public Talratix.Data.Core.WhereParameter Column
				{
					get
					{
						Talratix.Data.Core.WhereParameter wp;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							wp = new Talratix.Data.Core.WhereParameter(ColumnNames.Column, ParametersOracle.Column);
						else
							wp = new Talratix.Data.Core.WhereParameter(ColumnNames.Column, Parameters.Column);
						whereClause.entity.Query.AddWhereParameter(wp);
						return wp;
					}
				}
				public Talratix.Data.Core.WhereParameter ColumnOrder
				{
					get
					{
						Talratix.Data.Core.WhereParameter wp;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							wp = new Talratix.Data.Core.WhereParameter(ColumnNames.ColumnOrder, ParametersOracle.ColumnOrder);
						else
							wp = new Talratix.Data.Core.WhereParameter(ColumnNames.ColumnOrder, Parameters.ColumnOrder);
						whereClause.entity.Query.AddWhereParameter(wp);
						return wp;
					}
				}
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter wp;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							wp = new Talratix.Data.Core.WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						else
							wp = new Talratix.Data.Core.WhereParameter(ColumnNames.Id, Parameters.Id);
						whereClause.entity.Query.AddWhereParameter(wp);
						return wp;
					}
				}
				public Talratix.Data.Core.WhereParameter SortDirection
				{
					get
					{
						Talratix.Data.Core.WhereParameter wp;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							wp = new Talratix.Data.Core.WhereParameter(ColumnNames.SortDirection, ParametersOracle.SortDirection);
						else
							wp = new Talratix.Data.Core.WhereParameter(ColumnNames.SortDirection, Parameters.SortDirection);
						whereClause.entity.Query.AddWhereParameter(wp);
						return wp;
					}
				}
				/// <summary>
				/// Set by the constructor; its entity supplies both the connection string that
				/// picks the provider and the query the parameters are added to.
				/// </summary>
				public _ReportOrder.WhereClause whereClause;
			}
			#endregion
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The first read goes through TearOff, which adds the parameter to the query; later
			/// reads return the same object without adding it again.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ColumnName
			{ 
				get { if(this.columnName == null) this.columnName = TearOff.ColumnName; return this.columnName; }
			}
			public Talratix.Data.Core.WhereParameter Column
			{ 
				get { if(this.column == null) this.column = TearOff.Column; return this.column; }
			}
			public Talratix.Data.Core.WhereParameter ColumnOrder
			{ 
				get { if(this.columnOrder == null) this.columnOrder = TearOff.ColumnOrder; return this.columnOrder; }
			}
			public Talratix.Data.Core.WhereParameter Id
			{ 
				get { if(this.id == null) this.id = TearOff.Id; return this.id; }
			}
			public Talratix.Data.Core.WhereParameter SortDirection
			{ 
				get { if(this.sortDirection == null) this.sortDirection = TearOff.SortDirection; return this.sortDirection; }
			}
			/// <summary>
			/// Single tear-off shared by all cached properties of this clause.
			/// </summary>
			private _ReportOrder.WhereClause.WhereParameterTearOff tearOff;
			/// <summary>
			/// Built once per WhereClause so every tear-off read goes through the same clause and
			/// its entity.
			/// </summary>
			public _ReportOrder.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _ReportOrder.WhereClause.WhereParameterTearOff(this);
					}
					return tearOff;
				}
			}
		}
		#endregion
		
		#region AggregateClause
		private _ReportOrder.AggregateClause aggregateClause;
		
		/// <summary>
		/// Same lazy pattern as WhereClause, for aggregate parameters; these carry only the column
		/// name, so no Oracle or OleDb choice is made here.
		/// </summary>
		public class AggregateClause
		{
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter columnName;
			private Talratix.Data.Core.AggregateParameter column;
			private Talratix.Data.Core.AggregateParameter columnOrder;
			private Talratix.Data.Core.AggregateParameter id;
			private Talratix.Data.Core.AggregateParameter sortDirection;
			#region AggregateParameter TearOff's
			/// <summary>
			/// Each read makes a fresh aggregate parameter and adds it to the query, letting the
			/// same column be aggregated more than once.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private _ReportOrder.AggregateClause aggregateClause;
				public AggregateParameterTearOff(_ReportOrder.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public Talratix.Data.Core.AggregateParameter ColumnName
				{
					get
					{
						var aggregateParameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.ColumnName);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}
				public Talratix.Data.Core.AggregateParameter Column
				{
					get
					{
						var aggregateParameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Column);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}
				public Talratix.Data.Core.AggregateParameter ColumnOrder
				{
					get
					{
						var aggregateParameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.ColumnOrder);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						var aggregateParameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}
				public Talratix.Data.Core.AggregateParameter SortDirection
				{
					get
					{
						var aggregateParameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.SortDirection);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}
			}
			#endregion
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Cached after the first read, so repeated access through this property adds a single
			/// aggregate on the column.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter ColumnName
			{
				get { if(this.columnName == null) this.columnName = TearOff.ColumnName; return this.columnName; }
			}
			public Talratix.Data.Core.AggregateParameter Column
			{
				get { if(this.column == null) this.column = TearOff.Column; return this.column; }
			}
			public Talratix.Data.Core.AggregateParameter ColumnOrder
			{
				get { if(this.columnOrder == null) this.columnOrder = TearOff.ColumnOrder; return this.columnOrder; }
			}
			public Talratix.Data.Core.AggregateParameter Id
			{
				get { if(this.id == null) this.id = TearOff.Id; return this.id; }
			}
			public Talratix.Data.Core.AggregateParameter SortDirection
			{
				get { if(this.sortDirection == null) this.sortDirection = TearOff.SortDirection; return this.sortDirection; }
			}
			private _ReportOrder.AggregateClause.AggregateParameterTearOff tearOff;
			public _ReportOrder.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _ReportOrder.AggregateClause.AggregateParameterTearOff(this);
					}
					return tearOff;
				}
			}
		}
		#endregion
		
		#region HavingClause
		private _ReportOrder.HavingClause havingClause;
		
		/// <summary>
		/// Same pattern for having conditions, which also carry only the column name.
		/// </summary>
		public class HavingClause
		{
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter columnName;
			private Talratix.Data.Core.HavingParameter column;
			private Talratix.Data.Core.HavingParameter columnOrder;
			private Talratix.Data.Core.HavingParameter id;
			private Talratix.Data.Core.HavingParameter sortDirection;
			#region HavingParameter TearOff's
			/// <summary>
			/// Each read adds a new having parameter to the query.
			/// </summary>
			public class HavingParameterTearOff
			{
				private _ReportOrder.HavingClause havingClause;
				public HavingParameterTearOff(_ReportOrder.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public Talratix.Data.Core.HavingParameter ColumnName
				{
					get
					{
						var havingParameter = new Talratix.Data.Core.HavingParameter(ColumnNames.ColumnName);
						havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}
				public Talratix.Data.Core.HavingParameter Column
				{
					get
					{
						var havingParameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Column);
						havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}
				public Talratix.Data.Core.HavingParameter ColumnOrder
				{
					get
					{
						var havingParameter = new Talratix.Data.Core.HavingParameter(ColumnNames.ColumnOrder);
						havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						var havingParameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}
				public Talratix.Data.Core.HavingParameter SortDirection
				{
					get
					{
						var havingParameter = new Talratix.Data.Core.HavingParameter(ColumnNames.SortDirection);
						havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}
			}
			#endregion
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The first read adds the parameter through the tear-off; later reads reuse the cached
			/// one.
			/// </summary>
			public Talratix.Data.Core.HavingParameter ColumnName
			{
				get { if(this.columnName == null) this.columnName = TearOff.ColumnName; return this.columnName; }
			}
			public Talratix.Data.Core.HavingParameter Column
			{
				get { if(this.column == null) this.column = TearOff.Column; return this.column; }
			}
			public Talratix.Data.Core.HavingParameter ColumnOrder
			{
				get { if(this.columnOrder == null) this.columnOrder = TearOff.ColumnOrder; return this.columnOrder; }
			}
			public Talratix.Data.Core.HavingParameter Id
			{
				get { if(this.id == null) this.id = TearOff.Id; return this.id; }
			}
			public Talratix.Data.Core.HavingParameter SortDirection
			{
				get { if(this.sortDirection == null) this.sortDirection = TearOff.SortDirection; return this.sortDirection; }
			}
			private _ReportOrder.HavingClause.HavingParameterTearOff tearOff;
			public _ReportOrder.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _ReportOrder.HavingClause.HavingParameterTearOff(this);
					}
					return tearOff;
				}
			}
		}
		#endregion
		
		
		/// <summary>
		/// Sets the table that the SQL commands name, the key column RO_ORDER_NO, and CodeColumns
		/// false, which makes GetCodeColumn and GetCodeColumnData return empty results until
		/// CodeColumns is turned on.
		/// </summary>
		public _ReportOrder()
		{
			this.Table = "REP_ORDER";
			this.IsView = false;
			this.DatabaseValue= Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
			// RO_ORDER_NO is both the unique id column here and the key that every update and
			// delete command matches on.
			this.UniqueIdColumn = "RO_ORDER_NO";
			this.SystabTable = "REP_SYSTAB";
			this.SystabColumn = "REP_NUMBER"; 
		}
		/// <summary>
		/// Each column property reads or writes the value under the database column name taken from
		/// ColumnNames, so a rename there changes every property and command at once.
		/// </summary>
		public string ColumnName
		{
			get
			{
				return this.GetString(ColumnNames.ColumnName);
			}
			set
			{
				this.SetString(ColumnNames.ColumnName, value);
			}
		}
		
		public Nullable<int> Column
		{
			get
			{
				return this.GetInt(ColumnNames.Column);
			}
			set
			{
				this.SetInt(ColumnNames.Column, value);
			}
		}
		
		public Nullable<int> ColumnOrder
		{
			get
			{
				return this.GetInt(ColumnNames.ColumnOrder);
			}
			set
			{
				this.SetInt(ColumnNames.ColumnOrder, value);
			}
		}
		
		public Nullable<int> Id
		{
			get
			{
				return this.GetInt(ColumnNames.Id);
			}
			set
			{
				this.SetInt(ColumnNames.Id, value);
			}
		}
		
		public string SortDirection
		{
			get
			{
				return this.GetString(ColumnNames.SortDirection);
			}
			set
			{
				this.SetString(ColumnNames.SortDirection, value);
			}
		}
		
		#region Where Methods
		/// <summary>
		/// Created lazily so all where conditions for one query share a single clause and its
		/// cached parameters.
		/// </summary>
		public _ReportOrder.WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new _ReportOrder.WhereClause(this);
				}
				
				return whereClause;
			}
		}
		#endregion
		
		#region Aggregate Methods
		/// <summary>
		/// Created lazily on first use, like Where, and cleared by FlushData.
		/// </summary>
		public _ReportOrder.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _ReportOrder.AggregateClause(this);
				}
				
				return aggregateClause;
			}
		}
		#endregion
		
		#region Having Methods
		/// <summary>
		/// Created lazily on first use, like Where, and cleared by FlushData.
		/// </summary>
		public _ReportOrder.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _ReportOrder.HavingClause(this);
				}
				
				return havingClause;
			}
		}
		#endregion
		
		/// <summary>
		/// Clears the three cached clauses before the base flush, so the next Where, Aggregate or
		/// Having access builds new clauses and new parameters instead of handing back ones already
		/// added to an earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		
		#region string GetColumnFriendlyName(_string)
		/// <summary>
		/// Get Entity Column database friendly name
		/// </summary>
		/// <param name="colName">Entity  column name</param>
		public string GetColumnFriendlyName(string colName)
		{
			// Get the static property from the _ReportOrder.ColumnDBNames class
			System.Reflection.PropertyInfo _colEnum = typeof(ColumnDBNames).GetProperty(colName);
			
			// A name with no matching property on ColumnDBNames, such as a column already renamed,
			// returns an empty string, which SetCodeColumns reads as "leave this column name
			// unchanged".
			if (_colEnum == null)
			{
				return string.Empty;
			}
			
			// The property is static, so GetValue takes a null target; "RO_COL_NAME" gives
			// "ColumnName".
			return (string)_colEnum.GetValue(null, null);
		}
		#endregion

		#region string GetColumnDBName(_string)
		/// <summary>
		/// Get Entity Column code name
		/// </summary>
		/// <param name="colName">Entity  column name</param>
		public string GetColumnDBName(string colName)
		{
			// Get the static property from the _ReportOrder.ColumnNames class
			System.Reflection.PropertyInfo _colEnum = typeof(ColumnNames).GetProperty(colName);
			
			// Looks up an entity property name on ColumnNames: "Id" gives "RO_ORDER_NO", and an
			// unknown name gives an empty string.
			if (_colEnum == null)
			{
				return string.Empty;
			}
			
			return (string)_colEnum.GetValue(null, null);
		}
		#endregion
		
		#region ColumnDictionary
		/// <summary>
		/// Method to get Code value from _ReportOrder._ReportOrderCodes
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Returned empty rather than null when there are no codes, so callers can test Count
			// directly.
			Dictionary<string, string> cols = new Dictionary<string,string>();
			
			// _ReportOrderCodes declares no properties, so even with CodeColumns on, GetProperty
			// finds nothing and the dictionary stays empty.
			if (this.CodeColumns == true)
			{
				// Get the static property from the _ReportOrderCodes class
				System.Reflection.PropertyInfo _colEnum = typeof(_ReportOrderCodes).GetProperty(colName);
				
				if (_colEnum != null)
					cols = (Dictionary<string, string>)_colEnum.GetValue(null, null);
			}
			
			return cols;
		}
		#endregion
		#region GetTable
		/// <summary>
		/// Builds a schema description from the Parameters class alone: one Column per parameter
		/// property, with type, size, precision and scale read from a freshly built OleDbParameter,
		/// and no code values loaded.
		/// </summary>
		public Table GetTable()
		{
			// Set up return List
			List<Column> cols = new List<Column>();
			
			// Enumerate _ReportOrder class to build Column object from db table
			PropertyInfo[] parameters = typeof(Parameters).GetProperties();

			// The column order follows what GetProperties returns, and reflection does not promise
			// declaration order.
			if (parameters.Length > 0)
			{
				for (int intParam = 0; intParam < parameters.Length; intParam++)
				{
					System.Reflection.PropertyInfo parameter = parameters[intParam];
					string enumName = parameter.Name;
					// The property name becomes the database name, so "SortDirection" yields
					// "RO_SORT_ORDER".
					string colName = GetColumnDBName(enumName);
					
					// Each getter returns a new OleDbParameter, so reading it here never touches
					// the parameters used by commands; ColumnName reports DbType String with size
					// 30, and the integer columns report Int32 with size 0.
					OleDbParameter param = (OleDbParameter)parameter.GetValue(null, null);
					
					string dbType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(enumName);
					// An empty CodeValues is passed so the Column has the same shape as in
					// GetTableAndCodeValues without querying any code data.
					CodeValues codeValues = new CodeValues();
					
					Column col = new Column(colName, enumName, dbType, size, precision, scale, codes, codeValues);
					cols.Add(col);
				}
			}
			
			// The table is labelled with the LIB database name, the same value the constructor
			// assigns to DatabaseValue.
			Table tbl = new Table("ReportOrder", "REP_ORDER", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, cols);
			
			return tbl;
		}
		/// <summary>
		/// GetTableAndCodeValues
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Set up return List
			List<Column> cols = new List<Column>();
			
			// Enumerate _ReportOrder class to build Column object from db table
			PropertyInfo[] parameters = typeof(Parameters).GetProperties();

			// Same walk as GetTable, except that each column also gets code value data loaded
			// through the four connection strings.
			if (parameters.Length > 0)
			{
				for (int intParam = 0; intParam < parameters.Length; intParam++)
				{
					System.Reflection.PropertyInfo parameter = parameters[intParam];
					string enumName = parameter.Name;
					string colName = GetColumnDBName(enumName);
					
					OleDbParameter param = (OleDbParameter)parameter.GetValue(null, null);
					
					string dbType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(enumName);
					// Returns an empty CodeValues unless CodeColumns is on and this column has
					// codes, so with the constructor defaults no code object is built.
					CodeValues codeValues = GetCodeColumnData(enumName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Column col = new Column(colName, enumName, dbType, size, precision, scale, codes, codeValues);
					cols.Add(col);
				}
			}
			
			Table tbl = new Table("ReportOrder", "REP_ORDER", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, cols);
			
			return tbl;
		}
		#endregion
		#region CodeValues
		/// <summary>
		/// Method to get Code value data from _ReportOrder._ReportOrderCodeValues
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Stays empty, never null, whenever the guard below fails or the lookup yields no
			// entries.
			CodeValues codeValues = new CodeValues();
			
			// Both conditions must hold; codes comes from GetCodeColumn, which is empty whenever
			// CodeColumns is off.
			if (this.CodeColumns == true && codes.Count > 0)
			{
				Type classAnc = typeof(_ReportOrder);
				// The nested type is found by name at run time, so renaming _ReportOrderCodeValues
				// breaks this lookup.
				Type t = classAnc.GetNestedType("_ReportOrderCodeValues");

				object[] cnArgs = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] cnTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };

				// Needs the four-string constructor; building the object hands the connection
				// strings to the DataEntityCodes base before any property is read.
				var codeObject = t.GetConstructor(cnTypes).Invoke(cnArgs);
				
				// The property is looked up by entity column name, such as "Column", and read from
				// the object just built.
				PropertyInfo _colEnum = typeof(_ReportOrderCodeValues).GetProperty(colName);
				Dictionary<object, object> codeValueTable = (Dictionary<object, object>)_colEnum.GetValue(codeObject, null);
				
				// Only a non-empty table is added, so a column with codes but no loaded values
				// contributes nothing.
				if (codeValueTable.Count > 0)
					codeValues.Add(colName, codeValueTable);
			}
			
			return codeValues;
		}
		#endregion
		
		#region SetCodeColumns
		/// <summary>
		/// SetCodeColumns
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			// Replace Column Name with Friendly Name
			string friendly = string.Empty;
			// Renames every DataTable column that has a ColumnDBNames entry to its entity name,
			// for example RO_ORDER becomes ColumnOrder; columns without an entry keep their names.
			for (int x = 0; x < this.DataTable.Columns.Count; x++)
			{
				friendly = GetColumnFriendlyName(this.DataTable.Columns[x].ColumnName);
				if (!string.IsNullOrEmpty(friendly))
					this.DataTable.Columns[x].ColumnName = friendly;
			}
			
			// Description columns are added only when code columns are enabled and the caller asks
			// for them; otherwise the method renames and returns the row count.
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// A caller can pass a table already built by GetTableAndCodeValues to avoid
					// loading the code values a second time.
					if (seletedTable == null)
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					// Add a new description Column for each coded column
					List<CodeValues> newCodeValues = new List<CodeValues>();
					
					for (int c = 0; c < seletedTable.Columns.Count; c++)
					{
						Column col = seletedTable.Columns[c];
						
						// Reset for every column, so a difference found in one column never adds a
						// description column for another.
						bool somethingIsDifferent = false;
						
						// Check to be sure the values are not the same
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[c].FriendlyName))
						{
							// Check to be sure the values are not the same
							somethingIsDifferent = false;
							
							// A description column is only added when at least one code maps to
							// different text; with codes {"1":"1"} every key equals its value, the
							// loop ends with the flag false and no column is added.
							foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
							{
								if (!code.Key.Equals(code.Value))
								{
									somethingIsDifferent = true;
									break;
								}
							}
							
							// The new column is named FriendlyName plus "Desc" and holds strings;
							// its code map is kept under that same name so the fill loop can find
							// it.
							if (somethingIsDifferent)
							{
								// Add Column
								DataColumn dc = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
								
								// add the DataColumn to the DataTable
								this.DataTable.Columns.Add(dc);
								
								// Add CodeValue
								CodeValues cv = new CodeValues();
								// Keyed by the description column name, which the fill loop
								// compares without regard to case.
								cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								newCodeValues.Add(cv);
							}
						}
					}
					
					// Fill the description columns with the code descriptions
					if (newCodeValues.Count > 0)
					{
						// Fills every row; columns are walked by index so the description columns
						// added above are included.
						foreach (DataRow dr in this.DataTable.Rows)
						{
							string actualColumn = string.Empty;
							string columnToAdd = string.Empty;
							string findCode = string.Empty;
							for (int x = 0; x < this.DataTable.Columns.Count; x++)
							{
								columnToAdd = this.DataTable.Columns[x].ColumnName;
								
								// Any column ending in "Desc" is a candidate, but only those with
								// a recorded code map are filled; others are left as they are.
								if (columnToAdd.EndsWith("Desc"))
								{
									CodeValues cv = newCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(columnToAdd.ToUpper()));
									
									if (cv != null)
									{
										// Drops the four characters of "Desc" to get the source
										// column, so "SortDirectionDesc" reads from
										// "SortDirection".
										actualColumn = columnToAdd.Remove(columnToAdd.Length - 4);
										// The cast fails for a non-string or DBNull value and the
										// lookup fails for an unknown code; in either case the
										// catch copies the raw value instead. With codes
										// {"1":"One"}, a value "1" fills "One" and a value "7"
										// fills "7".
										try
										{
											findCode = (string)dr[actualColumn];
											dr[columnToAdd] = cv.Codes[findCode];
										}
										catch
										{
											dr[columnToAdd] = dr[actualColumn];
										}
									}
								}
							}
						}
					}
				}
			}
			
			// Counts rows, not added columns, so the result is the same whether or not description
			// columns were created.
			return this.DataTable.Rows.Count;
		}
		#endregion

		
		/// <summary>
		/// OleDb binds "?" placeholders by position, so parameters must be added in the same order
		/// as the column list; each one reads the current value of its DataRow column through
		/// SourceColumn.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder mySql = new StringBuilder();
			mySql.AppendLine("Insert Into " + this.Table);
			mySql.AppendLine("(RO_COL_NAME, RO_COLUMN, RO_ORDER, RO_ORDER_NO, RO_SORT_ORDER)");
			mySql.AppendLine("Values");
			mySql.AppendLine("(?, ?, ?, ?, ?)");
			
			cmd.CommandText = mySql.ToString();
			OleDbParameter p = null;
			// Each Parameters getter returns a new object, which matters because one
			// OleDbParameter cannot belong to two parameter collections.
			p = cmd.Parameters.Add(Parameters.ColumnName);
			p.SourceColumn = ColumnNames.ColumnName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Column);
			p.SourceColumn = ColumnNames.Column;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ColumnOrder);
			p.SourceColumn = ColumnNames.ColumnOrder;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.SortDirection);
			p.SourceColumn = ColumnNames.SortDirection;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;	
		}
		
		/// <summary>
		/// The five SET placeholders take current values and the sixth, in the WHERE, takes the
		/// original RO_ORDER_NO, so a row whose key was changed is still found under its old key.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder mySql = new StringBuilder();
			mySql.AppendLine("Update " + this.Table);
			mySql.AppendLine("Set ");
			mySql.AppendLine("RO_COL_NAME = ?,");
			mySql.AppendLine("RO_COLUMN = ?,");
			mySql.AppendLine("RO_ORDER = ?,");
			mySql.AppendLine("RO_ORDER_NO = ?,");
			mySql.AppendLine("RO_SORT_ORDER = ?");
			mySql.AppendLine("Where");
			mySql.AppendLine("RO_ORDER_NO = ?");

			cmd.CommandText = mySql.ToString();
			OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.ColumnName);
			p.SourceColumn = ColumnNames.ColumnName;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Column);
			p.SourceColumn = ColumnNames.Column;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.ColumnOrder);
			p.SourceColumn = ColumnNames.ColumnOrder;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.SortDirection);
			p.SourceColumn = ColumnNames.SortDirection;
			p.SourceVersion = DataRowVersion.Current;
			
			// Same definition as the fourth parameter but bound to the Original version; with an
			// Id changed from 5 to 8, the statement sets RO_ORDER_NO to 8 on the row where it was
			// 5.
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;	
		}
		
		/// <summary>
		/// Deletes by the original key, since a deleted DataRow has no current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder mySql = new StringBuilder();
			mySql.AppendLine("Delete From " + this.Table);
			mySql.AppendLine("Where");
			mySql.AppendLine("RO_ORDER_NO = ?");

			cmd.CommandText = mySql.ToString();
			OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#region ORACLE METHODS
		/// <summary>
		/// OracleCommand binds by position unless BindByName is set, so the "@" names on these
		/// parameters play no part and the add order must follow the :1 to :5 placeholders just as
		/// in the OleDb insert.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder mySql = new StringBuilder();
			mySql.AppendLine("Insert Into " + this.Table);
			mySql.AppendLine("(RO_COL_NAME, RO_COLUMN, RO_ORDER, RO_ORDER_NO, RO_SORT_ORDER)");
			mySql.AppendLine("Values");
			mySql.AppendLine("(:1, :2, :3, :4, :5)");
			
			cmd.CommandText = mySql.ToString();
			OracleParameter[] p = new OracleParameter[5];
			p[0] = cmd.Parameters.Add(ParametersOracle.ColumnName);
			p[0].SourceColumn = ColumnNames.ColumnName;
			p[0].SourceVersion = DataRowVersion.Current;
			
			p[1] = cmd.Parameters.Add(ParametersOracle.Column);
			p[1].SourceColumn = ColumnNames.Column;
			p[1].SourceVersion = DataRowVersion.Current;
			
			p[2] = cmd.Parameters.Add(ParametersOracle.ColumnOrder);
			p[2].SourceColumn = ColumnNames.ColumnOrder;
			p[2].SourceVersion = DataRowVersion.Current;
			
			p[3] = cmd.Parameters.Add(ParametersOracle.Id);
			p[3].SourceColumn = ColumnNames.Id;
			p[3].SourceVersion = DataRowVersion.Current;
			
			p[4] = cmd.Parameters.Add(ParametersOracle.SortDirection);
			p[4].SourceColumn = ColumnNames.SortDirection;
			p[4].SourceVersion = DataRowVersion.Current;

			return cmd;	
		}
		
		/// <summary>
		/// Six positional placeholders, the last bound to the original RO_ORDER_NO for the WHERE,
		/// mirroring the OleDb update.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder mySql = new StringBuilder();
			mySql.AppendLine("Update " + this.Table);
			mySql.AppendLine("Set ");
			mySql.AppendLine("RO_COL_NAME = :1,");
			mySql.AppendLine("RO_COLUMN = :2,");
			mySql.AppendLine("RO_ORDER = :3,");
			mySql.AppendLine("RO_ORDER_NO = :4,");
			mySql.AppendLine("RO_SORT_ORDER = :5");
			mySql.AppendLine("Where");
			mySql.AppendLine("RO_ORDER_NO = :6");

			cmd.CommandText = mySql.ToString();
			OracleParameter[] p = new OracleParameter[6];
			p[0] = cmd.Parameters.Add(ParametersOracle.ColumnName);
			p[0].SourceColumn = ColumnNames.ColumnName;
			p[0].SourceVersion = DataRowVersion.Current;
			
			p[1] = cmd.Parameters.Add(ParametersOracle.Column);
			p[1].SourceColumn = ColumnNames.Column;
			p[1].SourceVersion = DataRowVersion.Current;
			
			p[2] = cmd.Parameters.Add(ParametersOracle.ColumnOrder);
			p[2].SourceColumn = ColumnNames.ColumnOrder;
			p[2].SourceVersion = DataRowVersion.Current;
			
			p[3] = cmd.Parameters.Add(ParametersOracle.Id);
			p[3].SourceColumn = ColumnNames.Id;
			p[3].SourceVersion = DataRowVersion.Current;
			
			p[4] = cmd.Parameters.Add(ParametersOracle.SortDirection);
			p[4].SourceColumn = ColumnNames.SortDirection;
			p[4].SourceVersion = DataRowVersion.Current;
			
			// Original version again, so the update matches the key as it was loaded.
			p[5] = cmd.Parameters.Add(ParametersOracle.Id);
			p[5].SourceColumn = ColumnNames.Id;
			p[5].SourceVersion = DataRowVersion.Original;

			return cmd;	
		}
		
		/// <summary>
		/// A single positional placeholder bound to the original key, as in the OleDb delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder mySql = new StringBuilder();
			mySql.AppendLine("Delete From " + this.Table);
			mySql.AppendLine("Where");
			mySql.AppendLine("RO_ORDER_NO = :1");

			cmd.CommandText = mySql.ToString();
			OracleParameter[] p = new OracleParameter[1];
			p[0] = cmd.Parameters.Add(ParametersOracle.Id);
			p[0].SourceColumn = ColumnNames.Id;
			p[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		/// <summary>
		/// Maps each entity property name to its database column; GetColumnDBName looks these up by
		/// reflection, so the property names here must match the entity property names and the
		/// Parameters property names.
		/// </summary>
		public class ColumnNames
		{
			public static string ColumnName
			{
				get {return "RO_COL_NAME";}
			}
			public static string Column
			{
				get {return "RO_COLUMN";}
			}
			public static string ColumnOrder
			{
				get {return "RO_ORDER";}
			}
			public static string Id
			{
				get {return "RO_ORDER_NO";}
			}
			public static string SortDirection
			{
				get {return "RO_SORT_ORDER";}
			}
		}
		
		/// <summary>
		/// Reverse of ColumnNames: property names are database columns and values are entity names,
		/// read by GetColumnFriendlyName when SetCodeColumns renames loaded columns.
		/// </summary>
		public class ColumnDBNames
		{
			public static string RO_COL_NAME
			{
				get {return "ColumnName";}
			}
			public static string RO_COLUMN
			{
				get {return "Column";}
			}
			public static string RO_ORDER
			{
				get {return "ColumnOrder";}
			}
			public static string RO_ORDER_NO
			{
				get {return "Id";}
			}
			public static string RO_SORT_ORDER
			{
				get {return "SortDirection";}
			}
		}
		
		#region Parameters
		/// <summary>
		/// OleDb definitions used both by the commands and by GetTable, which reads their DbType,
		/// Size, Precision and Scale; every property builds a new parameter on each read.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter ColumnName
			{
				get
				{
					// Size 30 here and size 4 for SortDirection are what GetTable reports as the
					// column sizes.
					OleDbParameter parameter = new OleDbParameter("@RO_COL_NAME", OleDbType.VarWChar, 30);
					return parameter;
				}
			}
			
			public static OleDbParameter Column
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@RO_COLUMN", OleDbType.Integer);
					return parameter;
				}
			}
			
			public static OleDbParameter ColumnOrder
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@RO_ORDER", OleDbType.Integer);
					return parameter;
				}
			}
			
			public static OleDbParameter Id
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@RO_ORDER_NO", OleDbType.Integer);
					return parameter;
				}
			}
			
			public static OleDbParameter SortDirection
			{
				get
				{
					OleDbParameter parameter = new OleDbParameter("@RO_SORT_ORDER", OleDbType.VarWChar, 4);
					return parameter;
				}
			}
		}
		#endregion
		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts of Parameters, chosen by the where tear-off for Oracle connection
		/// strings and used by the Oracle commands.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter ColumnName
			{
				get
				{
					// NVarchar2 with the same sizes as the OleDb definitions, so both providers
					// describe the column alike.
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@RO_COL_NAME", OracleDbType.NVarchar2, 30);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Column
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@RO_COLUMN", OracleDbType.Int32);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ColumnOrder
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@RO_ORDER", OracleDbType.Int32);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@RO_ORDER_NO", OracleDbType.Int32);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter SortDirection
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@RO_SORT_ORDER", OracleDbType.NVarchar2, 4);
					return parameter;
				}
			}
		}
		#endregion
		
		
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no code dictionary for any column name.
		/// </summary>
		public class _ReportOrderCodes
		{
			public _ReportOrderCodes()
			{
			}
		}
		
		/// <summary>
		/// Created by reflection in GetCodeColumnData through its four-string constructor, whose
		/// signature must stay as it is for that lookup to succeed.
		/// </summary>
		public class _ReportOrderCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			string strConnect = string.Empty;
			#region CodeValues
			/// <summary>
			/// The parameterless constructor leaves the base connection strings unset.
			/// </summary>
			public _ReportOrderCodeValues()
			{
				strConnect = string.Empty;
			}
			
			/// <summary>
			/// Stores the four connection strings on the DataEntityCodes base before any code
			/// property is read.
			/// </summary>
			public _ReportOrderCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				strConnect = string.Empty;
				
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
			#endregion
		}
	}
}
