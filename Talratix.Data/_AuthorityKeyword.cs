/*
 * Maps the AUTH_KEYWORD table in the LOCAL database to a data entity with five typed column
 * properties, and supplies the SQL pieces that the base DataEntity needs. Where, Aggregate and
 * Having clause objects are created lazily for each entity, and their tear-off helpers build
 * parameters and register them on the entity's Query. Insert, update and delete commands are built
 * in two forms: OLE DB with ? placeholders and Oracle with :n placeholders. Each command binds its
 * parameters to DataTable columns through SourceColumn and SourceVersion. Nested ColumnNames and
 * ColumnDBNames translate between property names and database column names. Utility methods use
 * reflection over these classes and over Parameters to describe the table and to rename and decode
 * result columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{	
	/// <summary>
	/// Concrete entity classes derive from this one. All row storage and persistence go through
	/// DataEntity's GetInt/SetInt and GetString/SetString and through the command builders
	/// overridden below.
	/// </summary>
	public abstract class _AuthorityKeyword : DataEntity
	{
		/// <summary>
		/// Sets the table name, marks it as not a view, selects the LOCAL database and turns code
		/// columns off. While CodeColumns stays false, GetCodeColumn, GetCodeColumnData and the
		/// decoding branch of SetCodeColumns do nothing.
		/// </summary>
		public _AuthorityKeyword()
		{
			this.Table = "AUTH_KEYWORD";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
			this.CodeColumns = false;
		}		
		
		/// <summary>
		/// Each column property reads and writes the current row through the base class, keyed by
		/// the database column name from ColumnNames; for example, AuthorityId uses AUTH_NO.
		/// </summary>
		public int? AuthorityId
		{
			get
			{
				return base.GetInt(_AuthorityKeyword.ColumnNames.AuthorityId);
			}
			set
			{
				base.SetInt(_AuthorityKeyword.ColumnNames.AuthorityId, value);
			}
		}
		
		/// <summary>
		/// Bound to KW_KEYWORD, which both parameter sets declare as 100 characters long.
		/// </summary>
		public string Keyword
		{
			get
			{
				return base.GetString(_AuthorityKeyword.ColumnNames.Keyword);
			}
			set
			{
				base.SetString(_AuthorityKeyword.ColumnNames.Keyword, value);
			}
		}
		
		/// <summary>
		/// KW_POSITION is one of the three columns that together identify a row in the WHERE
		/// clauses of the update and delete commands.
		/// </summary>
		public int? Position
		{
			get
			{
				return base.GetInt(_AuthorityKeyword.ColumnNames.Position);
			}
			set
			{
				base.SetInt(_AuthorityKeyword.ColumnNames.Position, value);
			}
		}
		
		/// <summary>
		/// KW_TYPE is declared one character wide in both the OLE DB and the Oracle parameter sets.
		/// </summary>
		public string Type
		{
			get
			{
				return base.GetString(_AuthorityKeyword.ColumnNames.Type);
			}
			set
			{
				base.SetString(_AuthorityKeyword.ColumnNames.Type, value);
			}
		}
		
		/// <summary>
		/// UNIQUE_SF_NO is the third key column used by the update and delete commands.
		/// </summary>
		public int? SubfieldId
		{
			get
			{
				return base.GetInt(_AuthorityKeyword.ColumnNames.SubfieldId);
			}
			set
			{
				base.SetInt(_AuthorityKeyword.ColumnNames.SubfieldId, value);
			}
		}
		
		/// <summary>
		/// Holds the WHERE conditions for one entity. Each column property caches the first
		/// parameter it gets from TearOff, so repeated Where.Keyword reads return and configure the
		/// same condition. Reading TearOff directly adds a new condition on every read, which is
		/// how a second condition on the same column is added.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity whose Query receives the parameters and whose ConnectionString decides
			/// which parameter flavor is built.
			/// </summary>
			private DataEntity entity;
			private WhereParameter authorityId;
			private WhereParameter keyword;
			private WhereParameter position;
			private WhereParameter type;
			private WhereParameter subfieldId;
			
			private WhereParameterTearOff tearOff;
			
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public WhereParameter AuthorityId
			{ 
				get
				{
					// Only the first read reaches TearOff, so only that read registers a parameter
					// on the query. FlushData discards the whole clause, and this cache with it.
					if(authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}
					
					return authorityId;
				}
			}
			
			public WhereParameter Keyword
			{ 
				get
				{
					if(keyword == null)
					{
						keyword = TearOff.Keyword;
					}
					
					return keyword;
				}
			}
			
			public WhereParameter Position
			{ 
				get
				{
					if(position == null)
					{
						position = TearOff.Position;
					}
					
					return position;
				}
			}
			
			public WhereParameter Type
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
			
			public WhereParameter SubfieldId
			{ 
				get
				{
					if(subfieldId == null)
					{
						subfieldId = TearOff.SubfieldId;
					}
					
					return subfieldId;
				}
			}
			
			/// <summary>
			/// Created once per clause and shared by every column property of the clause.
			/// </summary>
			public _AuthorityKeyword.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _AuthorityKeyword.WhereClause.WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region WhereParameterTearOff Class
			
			/// <summary>
			/// Its getters have a side effect: every read creates a fresh WhereParameter and
			/// appends it to the entity's Query, so merely reading a property adds a condition.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Back reference used to reach the entity's connection string and Query.
				/// </summary>
				public _AuthorityKeyword.WhereClause whereClause;

				public WhereParameterTearOff(_AuthorityKeyword.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

			
				public WhereParameter AuthorityId
				{
					get
					{
						WhereParameter parameter = null;
						// A connection string that contains CONNECT_DATA= is treated as Oracle, so
						// the parameter comes from ParametersOracle; any other string uses the OLE
						// DB Parameters set. Both forms carry the same column name.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_AuthorityKeyword.ColumnNames.AuthorityId, _AuthorityKeyword.ParametersOracle.AuthorityId);
						}
						else
						{
							parameter = new WhereParameter(_AuthorityKeyword.ColumnNames.AuthorityId, _AuthorityKeyword.Parameters.AuthorityId);
						}
						
						// The parameter is registered here, before the caller sets an operator or
						// value on the returned object.
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Keyword
				{
					get
					{
						WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_AuthorityKeyword.ColumnNames.Keyword, _AuthorityKeyword.ParametersOracle.Keyword);
						}
						else
						{
							parameter = new WhereParameter(_AuthorityKeyword.ColumnNames.Keyword, _AuthorityKeyword.Parameters.Keyword);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Position
				{
					get
					{
						WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_AuthorityKeyword.ColumnNames.Position, _AuthorityKeyword.ParametersOracle.Position);
						}
						else
						{
							parameter = new WhereParameter(_AuthorityKeyword.ColumnNames.Position, _AuthorityKeyword.Parameters.Position);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter Type
				{
					get
					{
						WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_AuthorityKeyword.ColumnNames.Type, _AuthorityKeyword.ParametersOracle.Type);
						}
						else
						{
							parameter = new WhereParameter(_AuthorityKeyword.ColumnNames.Type, _AuthorityKeyword.Parameters.Type);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				public WhereParameter SubfieldId
				{
					get
					{
						WhereParameter parameter = null;
						// Same choice between Oracle and OLE DB as in the AuthorityId getter
						// above.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(_AuthorityKeyword.ColumnNames.SubfieldId, _AuthorityKeyword.ParametersOracle.SubfieldId);
						}
						else
						{
							parameter = new WhereParameter(_AuthorityKeyword.ColumnNames.SubfieldId, _AuthorityKeyword.Parameters.SubfieldId);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
			}
			
			#endregion
		}

		/// <summary>
		/// Follows the same lazy caching pattern as WhereClause, for aggregate expressions.
		/// Aggregate parameters carry only the column name, so no provider check is needed.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter authorityId;
			private AggregateParameter keyword;
			private AggregateParameter position;
			private AggregateParameter type;
			private AggregateParameter subfieldId;
			
			private AggregateParameterTearOff tearOff;
			
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter AuthorityId
			{ 
				get
				{
					if(authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}
					
					return authorityId;
				}
			}
			
			public AggregateParameter Keyword
			{ 
				get
				{
					if(keyword == null)
					{
						keyword = TearOff.Keyword;
					}
					
					return keyword;
				}
			}
			
			public AggregateParameter Position
			{ 
				get
				{
					if(position == null)
					{
						position = TearOff.Position;
					}
					
					return position;
				}
			}
			
			public AggregateParameter Type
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
			
			public AggregateParameter SubfieldId
			{ 
				get
				{
					if(subfieldId == null)
					{
						subfieldId = TearOff.SubfieldId;
					}
					
					return subfieldId;
				}
			}
			
			/// <summary>
			/// Created on first use and shared by all five cached properties.
			/// </summary>
			public _AuthorityKeyword.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _AuthorityKeyword.AggregateClause.AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region AggregateParameterTearOff Class
			
			/// <summary>
			/// Each getter creates an AggregateParameter for one column and appends it to the
			/// entity's Query on every read.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private _AuthorityKeyword.AggregateClause aggregateClause;

				public AggregateParameterTearOff(_AuthorityKeyword.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

			
				public AggregateParameter AuthorityId
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_AuthorityKeyword.ColumnNames.AuthorityId);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter Keyword
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_AuthorityKeyword.ColumnNames.Keyword);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter Position
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_AuthorityKeyword.ColumnNames.Position);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter Type
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_AuthorityKeyword.ColumnNames.Type);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter SubfieldId
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_AuthorityKeyword.ColumnNames.SubfieldId);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
			}
			
			#endregion
		
		}
		
		/// <summary>
		/// Mirrors AggregateClause for HAVING conditions: the cached property returns one parameter
		/// per column, while TearOff adds another one on each read.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter authorityId;
			private HavingParameter keyword;
			private HavingParameter position;
			private HavingParameter type;
			private HavingParameter subfieldId;
			
			private HavingParameterTearOff tearOff;
			
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Only the first read registers a HAVING parameter; later reads return the same
			/// object.
			/// </summary>
			public HavingParameter AuthorityId
			{ 
				get
				{
					if(authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}
					
					return authorityId;
				}
			}
			
			public HavingParameter Keyword
			{ 
				get
				{
					if(keyword == null)
					{
						keyword = TearOff.Keyword;
					}
					
					return keyword;
				}
			}
			
			public HavingParameter Position
			{ 
				get
				{
					if(position == null)
					{
						position = TearOff.Position;
					}
					
					return position;
				}
			}
			
			public HavingParameter Type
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
			
			public HavingParameter SubfieldId
			{ 
				get
				{
					if(subfieldId == null)
					{
						subfieldId = TearOff.SubfieldId;
					}
					
					return subfieldId;
				}
			}
			
			public _AuthorityKeyword.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _AuthorityKeyword.HavingClause.HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region HavingParameterTearOff Class
			
			/// <summary>
			/// Each read appends a new HavingParameter to the Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				private _AuthorityKeyword.HavingClause havingClause;

				public HavingParameterTearOff(_AuthorityKeyword.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

			
				public HavingParameter AuthorityId
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_AuthorityKeyword.ColumnNames.AuthorityId);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public HavingParameter Keyword
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_AuthorityKeyword.ColumnNames.Keyword);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public HavingParameter Position
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_AuthorityKeyword.ColumnNames.Position);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public HavingParameter Type
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_AuthorityKeyword.ColumnNames.Type);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public HavingParameter SubfieldId
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_AuthorityKeyword.ColumnNames.SubfieldId);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
			}
			
			#endregion
		
		}		
		
		/// <summary>
		/// Created on first use of Where and dropped by FlushData.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Entry point for filtering. A read such as Where.Position creates the clause, then the
		/// parameter, on first access.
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
		
		private AggregateClause aggregateClause;
		/// <summary>
		/// Lazily created, like Where, and reset by FlushData.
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
		
		private HavingClause havingClause;
		/// <summary>
		/// Lazily created, like Where, and reset by FlushData.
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
		/// Nulls the three clause caches before the base flush. The next Where, Aggregate or Having
		/// read then builds new clause objects with empty per-column caches, instead of returning
		/// parameters registered for an earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			base.FlushData();
		}

		#region Utility Methods
		
		/// <summary>
		/// Looks up a static property of ColumnDBNames named after the database column and returns
		/// its value; for example, "KW_POSITION" gives "Position". The lookup uses the exact
		/// property name. Any name without a matching property, including a name that is already
		/// friendly, yields an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo property = typeof(_AuthorityKeyword.ColumnDBNames).GetProperty(colName);

			if (property == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)property.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// Reverse direction, through ColumnNames: "Position" gives "KW_POSITION", and unknown
		/// names give an empty string. GetTable and GetTableAndCodeValues depend on Parameters and
		/// ColumnNames sharing the same property names.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo property = typeof(_AuthorityKeyword.ColumnNames).GetProperty(colName);

			if (property == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)property.GetValue(null, null);
			}
		}
		
		/// <summary>
		/// Returns an empty dictionary when CodeColumns is false or when _AuthorityKeywordCodes has
		/// no property named colName. That class declares no properties, so here the result is
		/// empty for every column.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{		
			Dictionary<string, string> code = new Dictionary<string, string>();
			
			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo property = typeof(_AuthorityKeyword._AuthorityKeywordCodes).GetProperty(colName);

				if (property != null)
				{
					code = (Dictionary<string, string>)property.GetValue(null, null);
				}
			}

			return code;
		}
		
		/// <summary>
		/// Builds schema metadata without touching the database: one Column for each public static
		/// property of Parameters. Each Column gets its database name from GetColumnDBName and its
		/// type, size, precision and scale from a newly created OleDbParameter. Code values are
		/// left as an empty CodeValues.
		/// </summary>
		public Table GetTable()
		{
			List<Column> pColumn = new List<Column>();
			System.Reflection.PropertyInfo[] propInfo = typeof(_AuthorityKeyword.Parameters).GetProperties();
			
			if (propInfo.Length > 0)
			{
				for (int i = 0; i < propInfo.Length; i++)
				{
					string pName = propInfo[i].Name;
					string pColName = this.GetColumnDBName(pName);
					// The Parameters getters are static, so null is passed as the target object.
					// Each call returns a new parameter.
					OleDbParameter param = (OleDbParameter)propInfo[i].GetValue(null, null);
					
					// For example, Keyword, declared VarWChar with size 100, reports DbType String
					// and Size 100. AuthorityId reports Int32 with Size 0, because no size was
					// given.
					string pDataType = param.DbType.ToString();
					int pSize = param.Size;
					int pPrecision = param.Precision;
					int pScale = param.Scale;
					Dictionary<string, string> pCodes = this.GetCodeColumn(pName);							
					
					CodeValues pCodeValues = new CodeValues();
					Column pCol = new Column(pColName, pName, pDataType, pSize, pPrecision, pScale, pCodes, pCodeValues);
					
					pColumn.Add(pCol);
				}
			}
					
			// The database name and database match what the constructor sets on the entity.
			Table pTable = new Table("AuthorityKeyword", "AUTH_KEYWORD", TalratixDatabase.LOCAL.ToString(), false, pColumn);
			return pTable;
		}
		
		/// <summary>
		/// Walks the columns the same way as GetTable, but fills each column's CodeValues through
		/// GetCodeColumnData, passing the four connection strings along. SetCodeColumns calls this
		/// method when it is not handed a table.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> pColumn = new List<Column>();
			System.Reflection.PropertyInfo[] propInfo = typeof(_AuthorityKeyword.Parameters).GetProperties();

			if (propInfo.Length > 0)
			{
				for (int i = 0; i < propInfo.Length; i++)
				{
					string pName = propInfo[i].Name;
					string pColName = this.GetColumnDBName(pName);
					OleDbParameter param = (OleDbParameter)propInfo[i].GetValue(null, null);

					string pDataType = param.DbType.ToString();
					int pSize = param.Size;
					int pPrecision = param.Precision;
					int pScale = param.Scale;
					Dictionary<string, string> pCodes = this.GetCodeColumn(pName);
					CodeValues pCodeValues = GetCodeColumnData(pName, pCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Column pCol = new Column(pColName, pName, pDataType, pSize, pPrecision, pScale, pCodes, pCodeValues);
					
					pColumn.Add(pCol);
				}
			}
					
			Table pTable = new Table("AuthorityKeyword", "AUTH_KEYWORD", TalratixDatabase.LOCAL.ToString(), false, pColumn);
			return pTable;
		}
				
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and the caller passes at least
		/// one code. Otherwise it creates the nested _AuthorityKeywordCodeValues through its
		/// four-string constructor and reads the property named colName from that instance. It adds
		/// the resulting dictionary under colName only when the dictionary has entries.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{			
			CodeValues code = new CodeValues();
			if (this.CodeColumns)
			{
				if (codes.Count > 0)
				{					
					Type cType = typeof(_AuthorityKeyword);
					// The string must match the nested class name. A rename updates the typeof
					// reference below but not this string literal, so GetNestedType would then
					// return null.
					Type cTypeCode = cType.GetNestedType("_AuthorityKeywordCodeValues");			
					
					// The argument order must match the constructor's parameter order: CAT, LIB,
					// LOCAL, STATS.
					object[] values = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };
					var obj = cTypeCode.GetConstructor(types).Invoke(values);						
					
					System.Reflection.PropertyInfo property = typeof(_AuthorityKeyword._AuthorityKeywordCodeValues).GetProperty(colName);
					Dictionary<object, object> pCodeValues = (Dictionary<object, object>)property.GetValue(obj, null);
					
					if (pCodeValues.Count > 0) 
					{
						code.Add(colName, pCodeValues);	
					}
				}
			}	
			
			return code;
		}
		
		/// <summary>
		/// Post-processes the loaded DataTable. First it renames every column that has a friendly
		/// name. Then, when CodeColumns and addCodes are both true, it adds a string column named
		/// after the friendly name plus Desc beside each coded column and fills it with
		/// descriptions. Returns the number of rows. The renaming is unconditional, so column names
		/// change even when no codes are added.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string friendlyName = string.Empty;
		
			// For example, a column loaded as KW_KEYWORD becomes Keyword. Columns without a
			// ColumnDBNames property, such as computed aliases, keep their names.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
		
			if (this.CodeColumns)
			{			
				if (addCodes) //Get Code Descriptors
				{
					// A caller that already holds the table metadata can pass it in, which skips
					// GetTableAndCodeValues and its code-value construction.
					if (seletedTable == null) { seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS); }
					
					List<CodeValues> codeVals = new List<CodeValues>();
					
					for (int j = 0; j < seletedTable.Columns.Count; j++)					
					{
						Column col = seletedTable.Columns[j];						
						bool itemsToAdd = false;
						
						// A column qualifies only if it has codes and the DataTable contains it
						// under its FriendlyName, which the renaming loop above makes possible.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
						{
							itemsToAdd = false;	
							//Check to see if all Codes map 1-1 in CodeValue Dictionary, e.g. Code = MA and Key = MA.
							//If all items map exactly we don't need to create another column that can be identical to what's already there.
							foreach (KeyValuePair<string, string> item in col.CodeValues.Codes)
							{
								if (item.Key != item.Value)
								{
									itemsToAdd = true;
									break;
								}
							}						
							
							// For example, codes {X: Y} contain a differing pair, so for column
							// Type a TypeDesc column is added and a lookup named TypeDesc records
							// the codes.
							if (itemsToAdd)
							{
								 //Add Code Descriptors
								DataColumn addCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(addCol);	
								
								//Create key/value pair list of Codes / Descriptors
								CodeValues lookUp = new CodeValues();
								lookUp.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								codeVals.Add(lookUp);
							}
						}
					}
					
					// Rows are scanned only when at least one description column was added.
					if (codeVals.Count > 0)
					{
						string matchColName = string.Empty, colDesc = string.Empty, code = string.Empty;
						for (int i = 0; i < this.DataTable.Rows.Count; i++) //Get Code Descriptors 
						{
							DataRow row = this.DataTable.Rows[i];	
							
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{	
								colDesc = this.DataTable.Columns[j].ColumnName;
								
								// A column is processed only if it ends in Desc and a lookup's
								// name matches it ignoring case, so an unrelated column ending in
								// Desc is left alone.
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues cv = codeVals.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (cv != null)
									{
										// Removes the four-character Desc suffix to get the source
										// column; for example, TypeDesc gives Type.
										matchColName = colDesc.Remove(colDesc.Length - 4);
										// A code missing from the dictionary throws
										// KeyNotFoundException, and a cell that is not a string,
										// such as DBNull, fails the cast. Either way the catch
										// copies the raw value instead. With codes {X: Y}, a row
										// holding X gets Y and a row holding Z gets Z.
										try
										{
											code = (string)row[matchColName];
											row[colDesc] = cv.Codes[code];
										}
										catch
										{										
											row[colDesc] = row[matchColName];
										}
									}								
								}
							}
						}
					}
				}
			}
			
			// This method never changes the row count; it only renames or adds columns.
			return this.DataTable.Rows.Count;
		}
		
		#endregion
		
		#region Command Methods
		
		/// <summary>
		/// OLE DB binds the ? placeholders by position, so the parameters must be added in the same
		/// order as the column list. Each parameter takes its value from the Current version of the
		/// named column in the row being saved.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);			
			sb.AppendLine("(AUTH_NO, KW_KEYWORD, KW_POSITION, KW_TYPE, UNIQUE_SF_NO)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?, ?)");
			
			cmd.CommandText = sb.ToString();
			
			// Add the parameters
			OleDbParameter param = null;
			// An OleDbParameter can belong to only one collection. These getters return a new
			// object on each read, so the same column can go into several commands, or twice into
			// one.
			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.AuthorityId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.Keyword);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Keyword;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.Position);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.Type);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.SubfieldId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Current;
			

			return cmd;
		}
		
		/// <summary>
		/// Sets all five columns from Current values and finds the row by AUTH_NO, KW_POSITION and
		/// UNIQUE_SF_NO using Original values, so a row whose key columns were edited is still
		/// matched by its stored key. The eight parameters follow the eight placeholders in order.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);			
			sb.AppendLine("Set ");
			sb.AppendLine("AUTH_NO = ?,");
			sb.AppendLine("KW_KEYWORD = ?,");
			sb.AppendLine("KW_POSITION = ?,");
			sb.AppendLine("KW_TYPE = ?,");
			sb.AppendLine("UNIQUE_SF_NO = ?");
			sb.AppendLine("Where");
			sb.AppendLine("AUTH_NO = ? and");
			sb.AppendLine("KW_POSITION = ? and");
			sb.AppendLine("UNIQUE_SF_NO = ?");
			
			cmd.CommandText = sb.ToString();
			
			// Add the parameters
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.AuthorityId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.Keyword);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Keyword;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.Position);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.Type);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.SubfieldId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Current;


			// Where
			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.AuthorityId);
			// This second AuthorityId parameter is a separate instance and feeds the WHERE key
			// with the Original value.
			param.SourceColumn = _AuthorityKeyword.ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.Position);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.SubfieldId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Deletes by the three key columns using Original values, because a deleted DataRow's
		/// Current version cannot be read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("AUTH_NO = ? and");
			sb.AppendLine("KW_POSITION = ? and");
			sb.AppendLine("UNIQUE_SF_NO = ?");
			
			cmd.CommandText = sb.ToString();
			
			// Add the parameters
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.AuthorityId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.Position);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_AuthorityKeyword.Parameters.SubfieldId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Uses placeholders :1 to :5, and the parameters are added in the same order. The names in
		/// ParametersOracle begin with @ and differ from the placeholders, so the statement relies
		/// on positional binding, which OracleCommand uses unless BindByName is set.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);			
			sb.AppendLine("(AUTH_NO, KW_KEYWORD, KW_POSITION, KW_TYPE, UNIQUE_SF_NO)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4, :5)");
			
			cmd.CommandText = sb.ToString();
			
			// Add the parameters
			OracleParameter param = null;
			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.AuthorityId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.Keyword);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Keyword;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.Position);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.Type);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.SubfieldId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Current;
			

			return cmd;
		}
		
		/// <summary>
		/// Oracle form of the update, with placeholders :1 to :8. As in the OLE DB version, :6 to
		/// :8 are the key columns, bound to Original values.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);			
			sb.AppendLine("Set ");
			sb.AppendLine("AUTH_NO = :1,");
			sb.AppendLine("KW_KEYWORD = :2,");
			sb.AppendLine("KW_POSITION = :3,");
			sb.AppendLine("KW_TYPE = :4,");
			sb.AppendLine("UNIQUE_SF_NO = :5");
			sb.AppendLine("Where");
			sb.AppendLine("AUTH_NO = :6 and");
			sb.AppendLine("KW_POSITION = :7 and");
			sb.AppendLine("UNIQUE_SF_NO = :8");
			
			cmd.CommandText = sb.ToString();
			
			// Add the parameters
			OracleParameter param = null;
			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.AuthorityId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.Keyword);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Keyword;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.Position);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.Type);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.SubfieldId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Current;


			// Where
			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.AuthorityId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.Position);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.SubfieldId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Oracle form of the delete; :1 to :3 take the Original key values in order.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("AUTH_NO = :1 and");
			sb.AppendLine("KW_POSITION = :2 and");
			sb.AppendLine("UNIQUE_SF_NO = :3");
			
			cmd.CommandText = sb.ToString();
			
			// Add the parameters
			OracleParameter param = null;
			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.AuthorityId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.Position);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_AuthorityKeyword.ParametersOracle.SubfieldId);
			param.SourceColumn = _AuthorityKeyword.ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		#endregion
		
		#region Column Names
		
		/// <summary>
		/// Maps property names to database column names. It is used by the entity properties, the
		/// SourceColumn bindings and the where, aggregate and having parameters, and through
		/// reflection by GetColumnDBName. Its property names must stay identical to those in
		/// Parameters, ParametersOracle and the entity.
		/// </summary>
		public class ColumnNames
		{
			
			public static string AuthorityId
			{
				get { return "AUTH_NO"; }
			}
		
			public static string Keyword
			{
				get { return "KW_KEYWORD"; }
			}
		
			public static string Position
			{
				get { return "KW_POSITION"; }
			}
		
			public static string Type
			{
				get { return "KW_TYPE"; }
			}
		
			public static string SubfieldId
			{
				get { return "UNIQUE_SF_NO"; }
			}
			
		}	
		#endregion
		
		#region User Friendly Column Names
		
		/// <summary>
		/// Inverse map, keyed by database column name and read through reflection in
		/// GetColumnFriendlyName. SetCodeColumns uses its values as the new DataTable column names.
		/// </summary>
		public class ColumnDBNames
		{
			
			public static string AUTH_NO
			{
				get { return "AuthorityId"; }
			}
		
			public static string KW_KEYWORD
			{
				get { return "Keyword"; }
			}
		
			public static string KW_POSITION
			{
				get { return "Position"; }
			}
		
			public static string KW_TYPE
			{
				get { return "Type"; }
			}
		
			public static string UNIQUE_SF_NO
			{
				get { return "SubfieldId"; }
			}
			
		}	
		#endregion

		#region OleDbParameter Properties
	
		/// <summary>
		/// Each property returns a new OleDbParameter with its provider type and, for strings, its
		/// length. GetTable and GetTableAndCodeValues enumerate these properties, so adding one
		/// adds a column to the described table.
		/// </summary>
		protected class Parameters
		{
			
			public static OleDbParameter AuthorityId
			{
				get { return new OleDbParameter("@AUTH_NO", OleDbType.Integer); }
			}
			
			public static OleDbParameter Keyword
			{
				// VarWChar with size 100 for the keyword; Type below uses size 1.
				get { return new OleDbParameter("@KW_KEYWORD", OleDbType.VarWChar, 100); }
			}
			
			public static OleDbParameter Position
			{
				get { return new OleDbParameter("@KW_POSITION", OleDbType.Integer); }
			}
			
			public static OleDbParameter Type
			{
				get { return new OleDbParameter("@KW_TYPE", OleDbType.VarWChar, 1); }
			}
			
			public static OleDbParameter SubfieldId
			{
				get { return new OleDbParameter("@UNIQUE_SF_NO", OleDbType.Integer); }
			}
			
		}	
		#endregion
		
		#region OracleParameter Properties
	
		/// <summary>
		/// Oracle counterparts with Int32 and NVarchar2 types and the same lengths. The where
		/// tear-off chooses them when the connection string contains CONNECT_DATA=, and the command
		/// builders ending in O use them.
		/// </summary>
		protected class ParametersOracle
		{
			
			public static OracleParameter AuthorityId
			{
				get { return new OracleParameter("@AUTH_NO", OracleDbType.Int32); }
			}
			
			public static OracleParameter Keyword
			{
				get { return new OracleParameter("@KW_KEYWORD", OracleDbType.NVarchar2, 100); }
			}
			
			public static OracleParameter Position
			{
				get { return new OracleParameter("@KW_POSITION", OracleDbType.Int32); }
			}
			
			public static OracleParameter Type
			{
				get { return new OracleParameter("@KW_TYPE", OracleDbType.NVarchar2, 1); }
			}
			
			public static OracleParameter SubfieldId
			{
				get { return new OracleParameter("@UNIQUE_SF_NO", OracleDbType.Int32); }
			}
			
		}	
		#endregion	
		
		#region Code Columns
		
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no codes for any column of this table.
		/// </summary>
		public class _AuthorityKeywordCodes
		{
			public _AuthorityKeywordCodes()
			{
			}
		}

		/// <summary>
		/// Constructed through reflection in GetCodeColumnData, using the four-string constructor.
		/// That method then reads a property named after the column from the instance.
		/// </summary>
		public class _AuthorityKeywordCodeValues : DataEntityCodes
		{
			string db = string.Empty;
			
			/// <summary>
			/// This parameterless form sets no connection strings.
			/// </summary>
			public _AuthorityKeywordCodeValues()
			{
				db = string.Empty;
			}
			
			/// <summary>
			/// Stores the four connection strings in properties inherited from DataEntityCodes, in
			/// CAT, LIB, LOCAL, STATS order.
			/// </summary>
			public _AuthorityKeywordCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		    {
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
		    }
		}

		#endregion		
	}
}
