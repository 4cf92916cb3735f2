/*
 * Maps rows of the NCIP_MSG_ATTR table in the LIB database to an entity built on DataEntity, with
 * one property per column that reads and writes through the base class's GetString and GetInt
 * helpers. The Where, Aggregate and Having properties lazily build nested clause objects. Their
 * per-column properties create parameters and register them on the entity's Query, and FlushData
 * drops these objects so the next query starts from new ones. For saving, the class builds
 * positional insert, update and delete commands for both OLE DB and Oracle, each bound to columns
 * of the loaded DataTable. Reflection over the nested ColumnNames, ColumnDBNames and Parameters
 * classes maps column names in both directions, describes the table as a Table of Column objects,
 * and lets SetCodeColumns add description columns for coded values.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so the table mapping, query clauses and command builders here are used through a
	/// derived class.
	/// </summary>
	public abstract class _NcipMessageAttribute : DataEntity
	{
		/// <summary>
		/// These three clause objects are built on first access by Where, Aggregate and Having, and
		/// FlushData sets them back to null. A null field means the clause has not been built yet.
		/// </summary>
		private _NcipMessageAttribute.WhereClause whereClause;
		private _NcipMessageAttribute.AggregateClause aggregateClause;
		private _NcipMessageAttribute.HavingClause havingClause;

		/// <summary>
		/// Sets the table metadata the base class works from. NMA_ID is the unique id column, and
		/// the update and delete commands below also locate rows by it. CodeColumns starts false,
		/// so GetCodeColumn, GetCodeColumnData and the code part of SetCodeColumns return empty
		/// results unless it is set true later.
		/// </summary>
		public _NcipMessageAttribute()
		{
			Table = "NCIP_MSG_ATTR";
			IsView = false;
			DatabaseValue = TalratixDatabase.LIB;
			CodeColumns = false;
			UniqueIdColumn = "NMA_ID";
			SystabTable = "NCIP_SYSTAB";
			SystabColumn = "NMA_ID";
		}

		 /// <summary>
		 /// Accessors pass the database column name from ColumnNames (NMA_ATTRIBUTE) to the base
		 /// class, not the property name.
		 /// </summary>
		 public string Attribute
		{
			get
			{
				return GetString(ColumnNames.Attribute);
			}
			
			set
			{
				SetString(ColumnNames.Attribute, value);
			}
		}

		 /// <summary>
		 /// The NMA_ID key column; its type matches the int? that GetInt returns.
		 /// </summary>
		 public System.Nullable<int> Id
		{
			get
			{
				return GetInt(ColumnNames.Id);
			}
			
			set
			{
				SetInt(ColumnNames.Id, value);
			}
		}

		 public System.Nullable<int> IsMessageId
		{
			get
			{
				return GetInt(ColumnNames.IsMessageId);
			}
			
			set
			{
				SetInt(ColumnNames.IsMessageId, value);
			}
		}

		 public System.Nullable<int> ItemId
		{
			get
			{
				return GetInt(ColumnNames.ItemId);
			}
			
			set
			{
				SetInt(ColumnNames.ItemId, value);
			}
		}

		 /// <summary>
		 /// Parameters limit this column to 3 characters, compared with 254 for Attribute and
		 /// Value.
		 /// </summary>
		 public string Type
		{
			get
			{
				return GetString(ColumnNames.Type);
			}
			
			set
			{
				SetString(ColumnNames.Type, value);
			}
		}

		 public string Value
		{
			get
			{
				return GetString(ColumnNames.Value);
			}
			
			set
			{
				SetString(ColumnNames.Value, value);
			}
		}

		#region Where Clause
		/// <summary>
		/// Exposes one WhereParameter per column. Each is created on first read and then cached, so
		/// repeated reads of the same property return one condition that was registered with the
		/// entity's Query only once.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public WhereParameter Attribute
			{
				get 
				{ 
					// The tear-off both builds and registers a parameter. Without this null check,
					// every read would add another condition on the column.
					if (attribute ==null)
					{
						attribute = TearOff.Attribute;
					}
					return attribute;
				}
			}

			public WhereParameter Id
			{
				get 
				{ 
					if (id ==null)
					{
						id = TearOff.Id;
					}
					return id;
				}
			}

			public WhereParameter IsMessageId
			{
				get 
				{ 
					if (isMessageId ==null)
					{
						isMessageId = TearOff.IsMessageId;
					}
					return isMessageId;
				}
			}

			public WhereParameter ItemId
			{
				get 
				{ 
					if (itemId ==null)
					{
						itemId = TearOff.ItemId;
					}
					return itemId;
				}
			}

			public WhereParameter Type
			{
				get 
				{ 
					if (type ==null)
					{
						type = TearOff.Type;
					}
					return type;
				}
			}

			public WhereParameter Value
			{
				get 
				{ 
					if (value ==null)
					{
						value = TearOff.Value;
					}
					return value;
				}
			}
	
			/// <summary>
			/// Builds and registers a new parameter on every read. Use it directly when a second,
			/// independent condition on the same column is needed, because the cached properties
			/// above keep returning the first one they created.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter Attribute
				{
					get
					{
						WhereParameter parm;
						// A connection string containing CONNECT_DATA= selects the Oracle
						// parameter definition, and any other string selects the OLE DB one. Both
						// carry the same database column name, so only the provider-specific type
						// and size differ. A null connection string makes Contains throw here.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Attribute, ParametersOracle.Attribute);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Attribute, Parameters.Attribute);
						}
						// Registration happens on each read of this getter, before the parameter
						// is returned to the caller.
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Id
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Id, Parameters.Id);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter IsMessageId
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.IsMessageId, ParametersOracle.IsMessageId);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.IsMessageId, Parameters.IsMessageId);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter ItemId
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.ItemId, ParametersOracle.ItemId);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.ItemId, Parameters.ItemId);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Type
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Type, Parameters.Type);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter Value
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Value, ParametersOracle.Value);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Value, Parameters.Value);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Back-reference used to reach the owning clause's entity and its Query.
				/// </summary>
				public _NcipMessageAttribute.WhereClause whereClause;
			}
		
			/// <summary>
			/// One tear-off per clause, created on first use and kept for the clause's lifetime.
			/// </summary>
			public _NcipMessageAttribute.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _NcipMessageAttribute.WhereClause.WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			/// <summary>
			/// The entity whose Query receives every parameter; Where passes the owning entity in
			/// as this.
			/// </summary>
			private DataEntity entity;
			private WhereParameter attribute;
			private WhereParameter id;
			private WhereParameter isMessageId;
			private WhereParameter itemId;
			private WhereParameter type;
			private WhereParameter value;
			private _NcipMessageAttribute.WhereClause.WhereParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Built once per entity until FlushData clears it, so conditions added through it
		/// accumulate across reads.
		/// </summary>
		public _NcipMessageAttribute.WhereClause Where 
		{ 
			get
			{
				if(whereClause == null)
				{
					whereClause = new _NcipMessageAttribute.WhereClause(this);
				}
						
				return whereClause;
			}
		}
		#endregion
	
		#region Aggregate Clause
		/// <summary>
		/// Same lazy, cached pattern as WhereClause, but for aggregate parameters. It has no
		/// provider branch because an AggregateParameter is built from the column name alone.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter Attribute
			{
				get
				{
					// Caching keeps repeated reads from adding the same aggregate to the query
					// more than once.
					if (attribute == null)
					{
						attribute = TearOff.Attribute;
					}
					return attribute;
				}
			}

			public AggregateParameter Id
			{
				get
				{
					if (id == null)
					{
						id = TearOff.Id;
					}
					return id;
				}
			}

			public AggregateParameter IsMessageId
			{
				get
				{
					if (isMessageId == null)
					{
						isMessageId = TearOff.IsMessageId;
					}
					return isMessageId;
				}
			}

			public AggregateParameter ItemId
			{
				get
				{
					if (itemId == null)
					{
						itemId = TearOff.ItemId;
					}
					return itemId;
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

			public AggregateParameter Value
			{
				get
				{
					if (value == null)
					{
						value = TearOff.Value;
					}
					return value;
				}
			}

			/// <summary>
			/// Every read creates a new AggregateParameter for the column and adds it to the query,
			/// with no caching.
			/// </summary>
			public class AggregateParameterTearOff
			{
				
				private _NcipMessageAttribute.AggregateClause aggregateClause;
				public AggregateParameterTearOff(_NcipMessageAttribute.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter Attribute
				{
					get
					{
						AggregateParameter aggregateItem = new AggregateParameter(ColumnNames.Attribute);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateItem);
						return aggregateItem;
					}
				}

				public AggregateParameter Id
				{
					get
					{
						AggregateParameter aggregateItem = new AggregateParameter(ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateItem);
						return aggregateItem;
					}
				}

				public AggregateParameter IsMessageId
				{
					get
					{
						AggregateParameter aggregateItem = new AggregateParameter(ColumnNames.IsMessageId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateItem);
						return aggregateItem;
					}
				}

				public AggregateParameter ItemId
				{
					get
					{
						AggregateParameter aggregateItem = new AggregateParameter(ColumnNames.ItemId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateItem);
						return aggregateItem;
					}
				}

				public AggregateParameter Type
				{
					get
					{
						AggregateParameter aggregateItem = new AggregateParameter(ColumnNames.Type);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateItem);
						return aggregateItem;
					}
				}

				public AggregateParameter Value
				{
					get
					{
						AggregateParameter aggregateItem = new AggregateParameter(ColumnNames.Value);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateItem);
						return aggregateItem;
					}
				}
			}
		
			/// <summary>
			/// One tear-off per clause, created on first use.
			/// </summary>
			public _NcipMessageAttribute.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _NcipMessageAttribute.AggregateClause.AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			
			/// <summary>
			/// The entity whose Query collects the aggregate parameters.
			/// </summary>
			private DataEntity entity;
			private AggregateParameter attribute;
			private AggregateParameter id;
			private AggregateParameter isMessageId;
			private AggregateParameter itemId;
			private AggregateParameter type;
			private AggregateParameter value;
			private _NcipMessageAttribute.AggregateClause.AggregateParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Built once and reused until FlushData resets it.
		/// </summary>
		public _NcipMessageAttribute.AggregateClause Aggregate 
		{ 
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _NcipMessageAttribute.AggregateClause(this);
				}
						
				return aggregateClause;
			}
		}
		#endregion
		
		#region HavingClause
		/// <summary>
		/// Same lazy, cached pattern for HAVING conditions. Each HavingParameter is built from the
		/// column name only, whatever the provider.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter Attribute
			{
				get
				{
					// Caching keeps repeated reads from adding duplicate HAVING conditions.
					if (attribute == null)
					{
						attribute = TearOff.Attribute;
					}
					return attribute;
				}
			}

			public HavingParameter Id
			{
				get
				{
					if (id == null)
					{
						id = TearOff.Id;
					}
					return id;
				}
			}

			public HavingParameter IsMessageId
			{
				get
				{
					if (isMessageId == null)
					{
						isMessageId = TearOff.IsMessageId;
					}
					return isMessageId;
				}
			}

			public HavingParameter ItemId
			{
				get
				{
					if (itemId == null)
					{
						itemId = TearOff.ItemId;
					}
					return itemId;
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

			public HavingParameter Value
			{
				get
				{
					if (value == null)
					{
						value = TearOff.Value;
					}
					return value;
				}
			}

			public class HavingParameterTearOff
			{
				
				/// <summary>
				/// Used only to reach the entity's Query when registering a parameter.
				/// </summary>
				private _NcipMessageAttribute.HavingClause havingClause;
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(_NcipMessageAttribute.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				/// <summary>
				/// Every read creates a new HavingParameter and adds it to the query.
				/// </summary>
				public HavingParameter Attribute
				{
					get
					{
						HavingParameter hopQuery = new HavingParameter(ColumnNames.Attribute);
						havingClause.entity.Query.AddHavingParameter(hopQuery);
						return hopQuery;
					}
				}

				public HavingParameter Id
				{
					get
					{
						HavingParameter hopQuery = new HavingParameter(ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(hopQuery);
						return hopQuery;
					}
				}

				public HavingParameter IsMessageId
				{
					get
					{
						HavingParameter hopQuery = new HavingParameter(ColumnNames.IsMessageId);
						havingClause.entity.Query.AddHavingParameter(hopQuery);
						return hopQuery;
					}
				}

				public HavingParameter ItemId
				{
					get
					{
						HavingParameter hopQuery = new HavingParameter(ColumnNames.ItemId);
						havingClause.entity.Query.AddHavingParameter(hopQuery);
						return hopQuery;
					}
				}

				public HavingParameter Type
				{
					get
					{
						HavingParameter hopQuery = new HavingParameter(ColumnNames.Type);
						havingClause.entity.Query.AddHavingParameter(hopQuery);
						return hopQuery;
					}
				}

				public HavingParameter Value
				{
					get
					{
						HavingParameter hopQuery = new HavingParameter(ColumnNames.Value);
						havingClause.entity.Query.AddHavingParameter(hopQuery);
						return hopQuery;
					}
				}
			}
		
			/// <summary>
			/// One tear-off per clause, created on first use.
			/// </summary>
			public _NcipMessageAttribute.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new _NcipMessageAttribute.HavingClause.HavingParameterTearOff(this);
					}
					return tearOff;
				}
			}
			
			/// <summary>
			/// The entity whose Query collects the HAVING parameters.
			/// </summary>
			private DataEntity entity;
			private HavingParameter attribute;
			private HavingParameter id;
			private HavingParameter isMessageId;
			private HavingParameter itemId;
			private HavingParameter type;
			private HavingParameter value;
			private _NcipMessageAttribute.HavingClause.HavingParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Built once and reused until FlushData resets it.
		/// </summary>
		public _NcipMessageAttribute.HavingClause Having
		{ 
			get
			{
				if (havingClause == null)
				{
					havingClause = new _NcipMessageAttribute.HavingClause(this);
				}
				return havingClause;
			}
		}
		#endregion

		/// <summary>
		/// Clears the three cached clauses before the base flush. Without this, the next Where,
		/// Aggregate or Having access would hand back parameters built for the previous query.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;		
			havingClause = null;		

			base.FlushData();
		}
		
		/// <summary>
		/// Finds a static property of ColumnDBNames named after the database column and returns its
		/// value; for example, "NMA_ITEM_ID" gives "ItemId". The lookup is case-sensitive, an
		/// unknown name gives an empty string rather than null, and a null name makes GetProperty
		/// throw.
		/// </summary>
		public string GetColumnFriendlyName(string colName) {
			PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if (pi == null) {
				return String.Empty;
			}
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// The reverse of GetColumnFriendlyName, reading ColumnNames: "ItemId" gives "NMA_ITEM_ID",
		/// and an unknown or differently cased name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName) {
			PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if (pi == null) {
				return String.Empty;
			}
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Returns an empty dictionary unless CodeColumns is true and _NcipMessageAttributeCodes
		/// has a static property with this name. That class declares no properties, so the result
		/// is empty even when the lookup runs.
		/// </summary>
		public Dictionary<string,string> GetCodeColumn(string colName) {
			Dictionary<string,string> dict = new Dictionary<string,string>();
			if (CodeColumns) {
				PropertyInfo pi = typeof(_NcipMessageAttributeCodes).GetProperty(colName);
				if (pi != null) {
					dict = (Dictionary<string,string>) pi.GetValue(null, null);
				}
			}
			return dict;
		}

		/// <summary>
		/// Builds the column list from the OLE DB parameter definitions. For each public static
		/// property of Parameters, it takes the friendly name from the property, the database name
		/// from GetColumnDBName, and DbType, size, precision and scale from a newly created
		/// parameter. For example, Type gives NMA_TYPE with DbType String and size 3. Code values
		/// stay empty here; GetTableAndCodeValues fills them.
		/// </summary>
		public Table GetTable() {
			List<Column> columns = new List<Column>();
			PropertyInfo[] pis = typeof(Parameters).GetProperties();
			// With no properties the loop is skipped, and a Table with an empty column list is
			// still returned.
			if (pis.Length > 0) {
				for (int i =0; i < pis.Length; i++) {
					string friendlyName = pis[i].Name;
					string dbName = GetColumnDBName(friendlyName);
					// Type.GetProperties includes public static properties, and GetValue(null,
					// null) calls each static getter. The cast holds because every Parameters
					// getter returns an OleDbParameter.
					OleDbParameter parm = ((OleDbParameter) pis[i].GetValue(null, null));
					string dbType = parm.DbType.ToString();
					int size = parm.Size;
					int precision = parm.Precision;
					int scale = parm.Scale;
					Dictionary<string,string> codeDict = GetCodeColumn(friendlyName);
					CodeValues cv = new CodeValues();
					Column column = new Column(dbName, friendlyName,dbType,size,precision,scale,codeDict,cv);
					columns.Add(column);
				}
			}
			// The table name, database and IsView value repeat what the constructor sets.
			Table table = new Table("NcipMessageAttribute", "NCIP_MSG_ATTR",TalratixDatabase.LIB.ToString(),false, columns);
			return table;
		}
		
		/// <summary>
		/// Follows the same walk as GetTable, but each column's CodeValues comes from
		/// GetCodeColumnData, which reads descriptions through the four connection strings only for
		/// columns that have codes.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
			List<Column> columns = new List<Column>();
			PropertyInfo[] pis = typeof(Parameters).GetProperties();
			if (pis.Length > 0) {
				for (int i =0; i < pis.Length; i++) {
					string friendlyName = pis[i].Name;
					string dbName = GetColumnDBName(friendlyName);
					OleDbParameter parm = ((OleDbParameter) pis[i].GetValue(null, null));
					string dbType = parm.DbType.ToString();
					int size = parm.Size;
					int precision = parm.Precision;
					int scale = parm.Scale;
					Dictionary<string,string> codeDict = GetCodeColumn(friendlyName);
					// The dictionary from GetCodeColumn decides whether GetCodeColumnData does any
					// lookup. An empty dictionary gives an empty CodeValues.
					CodeValues cv = GetCodeColumnData(friendlyName, codeDict, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(dbName, friendlyName,dbType,size,precision,scale,codeDict,cv);
					columns.Add(column);
				}
			}
			Table table = new Table("NcipMessageAttribute", "NCIP_MSG_ATTR",TalratixDatabase.LIB.ToString(),false, columns);
			return table;
		}
		
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and the supplied codes are
		/// non-empty. Otherwise it builds the nested _NcipMessageAttributeCodeValues, reads the
		/// property named after the column, and adds that property's entries under the column name
		/// when there are any.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
			CodeValues codeValues = new CodeValues();
			if (CodeColumns && codes.Count > 0) {
				Type t = typeof(_NcipMessageAttribute);
				Type type = t.GetNestedType("_NcipMessageAttributeCodeValues");
				object[] args = {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] types = {typeof(string), typeof(string), typeof(string), typeof(string)};
				// Matching four string parameter types picks the constructor that passes the CAT,
				// LIB, LOCAL and STATS connection strings to the DataEntityCodes base, not the
				// parameterless one.
				object codeValuesClass = type.GetConstructor(types).Invoke(args);

				PropertyInfo pi = typeof(_NcipMessageAttributeCodeValues).GetProperty(colName);
				Dictionary<object,object> dict = (Dictionary<object,object>) pi.GetValue(codeValuesClass, null);
				if (dict.Count > 0) {
					codeValues.Add(colName, dict);
				}
			}
			return codeValues;
		}

		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First, each column
		/// with a known database name is renamed to its friendly name. Then, when CodeColumns and
		/// addCodes are both true, a string column named after the friendly name plus Desc is added
		/// for each coded column and filled from the codes. A caller can pass an already built
		/// Table as seletedTable; when it is null, one is built with GetTableAndCodeValues.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable) {

			string friendlyName = string.Empty;
			// Renaming has to come first, because the code step matches columns by friendly names
			// such as "Type". Columns with no ColumnDBNames entry keep their names.
			for (int i = 0; i < DataTable.Columns.Count; i++) {
				friendlyName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName)) {
					DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
			
			if (CodeColumns) {
				if (addCodes) {
					if (seletedTable == null) {
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> listCodeValuesFilter = new List<CodeValues>();
					for (int j = 0; j < seletedTable.Columns.Count; j++) {
						Column column = seletedTable.Columns[j];
						bool addCodeColumns = false;
						// A column gets a description only if it has codes, is present in the
						// data, and at least one code maps to something other than itself. If
						// every code mapped to itself, the Desc column would just copy the raw
						// value.
						if (column.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName)) {
							addCodeColumns = false;
							foreach (KeyValuePair<string, string> item in column.CodeValues.Codes) {
								if (!item.Key.Equals(item.Value)) {
									addCodeColumns = true;
									break;
								}
							}
							if (addCodeColumns) {
								// For a coded column Type, this adds TypeDesc and records the
								// codes under that same name for the row pass below.
								DataColumn dataColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								DataTable.Columns.Add(dataColumn);
								CodeValues newCode = new CodeValues();
								newCode.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								listCodeValuesFilter.Add(newCode);
							}
						}
					}

					if (listCodeValuesFilter.Count > 0) {
						string referenceColumn = string.Empty;
						string colDesc = string.Empty;
						string codeValue = string.Empty;
						// Visits every row and checks each column whose name ends in Desc. The
						// null check skips any such column that has no recorded code entry,
						// compared ignoring case.
						for (int i = 0; i < DataTable.Rows.Count; i++) {
							DataRow row = DataTable.Rows[i];
							for (int j = 0; j < DataTable.Columns.Count; j++) {
								colDesc = DataTable.Columns[j].ColumnName;
								if (colDesc.EndsWith("Desc")) {
									CodeValues codeValuesItem = listCodeValuesFilter.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (codeValuesItem != null) {
										// Removes the four-character suffix, so TypeDesc gives
										// Type, the column that holds the raw code.
										referenceColumn = colDesc.Remove(colDesc.Length - 4);
										// If the lookup fails, for example a DBNull or non-string
										// value failing the cast or the code lookup throwing, the
										// raw code is copied into the description column. This way
										// every row still gets a value.
										try {
											codeValue = (string)row[referenceColumn];
											row[colDesc] = codeValuesItem.Codes[codeValue];
										}
										catch {
											row[colDesc] = row[referenceColumn];
										}
									}
								}
							}
						}
					}
				}
			}
			// The row count is returned whether or not any code columns were added.
			return DataTable.Rows.Count;
		}
		
		/// <summary>
		/// OLE DB binds ? placeholders by position, so parameters are added in the same order as
		/// the column list. SourceColumn and SourceVersion tell a data adapter to take each value
		/// from the current version of the named column in the row being inserted.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			
			StringBuilder sqlCommand = new StringBuilder();			
			sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(NMA_ATTRIBUTE, NMA_ID, NMA_IS_MESSAGE_ID, NMA_ITEM_ID, NMA_TYPE, NMA_VALUE)");
			sqlCommand.AppendLine("Values");
			sqlCommand.AppendLine("(?, ?, ?, ?, ?, ?)");	
			
			command.CommandText = sqlCommand.ToString();
			OleDbParameter parm = null;
			
			// Each Parameters getter returns a new OleDbParameter. This matters because one
			// OleDbParameter cannot belong to two parameter collections at once.
			parm = command.Parameters.Add(Parameters.Attribute);
			parm.SourceColumn = ColumnNames.Attribute;
			parm.SourceVersion = DataRowVersion.Current;

			parm = command.Parameters.Add(Parameters.Id);
			parm.SourceColumn = ColumnNames.Id;
			parm.SourceVersion = DataRowVersion.Current;

			parm = command.Parameters.Add(Parameters.IsMessageId);
			parm.SourceColumn = ColumnNames.IsMessageId;
			parm.SourceVersion = DataRowVersion.Current;

			parm = command.Parameters.Add(Parameters.ItemId);
			parm.SourceColumn = ColumnNames.ItemId;
			parm.SourceVersion = DataRowVersion.Current;

			parm = command.Parameters.Add(Parameters.Type);
			parm.SourceColumn = ColumnNames.Type;
			parm.SourceVersion = DataRowVersion.Current;

			parm = command.Parameters.Add(Parameters.Value);
			parm.SourceColumn = ColumnNames.Value;
			parm.SourceVersion = DataRowVersion.Current;

			return command;
		}
		/// <summary>
		/// Uses seven positional placeholders: six SET values taken from the current row, then the
		/// key in the WHERE clause.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			
			StringBuilder sqlCommand = new StringBuilder();			
			sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("NMA_ATTRIBUTE = ?,");
			sqlCommand.AppendLine("NMA_ID = ?,");
			sqlCommand.AppendLine("NMA_IS_MESSAGE_ID = ?,");
			sqlCommand.AppendLine("NMA_ITEM_ID = ?,");
			sqlCommand.AppendLine("NMA_TYPE = ?,");
			sqlCommand.AppendLine("NMA_VALUE = ?");
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("NMA_ID = ?");	
			
			command.CommandText = sqlCommand.ToString();
			OleDbParameter parm = null;
        			
			parm = command.Parameters.Add(Parameters.Attribute);
			parm.SourceColumn = ColumnNames.Attribute;
			parm.SourceVersion = DataRowVersion.Current;

			parm = command.Parameters.Add(Parameters.Id);
			parm.SourceColumn = ColumnNames.Id;
			parm.SourceVersion = DataRowVersion.Current;

			parm = command.Parameters.Add(Parameters.IsMessageId);
			parm.SourceColumn = ColumnNames.IsMessageId;
			parm.SourceVersion = DataRowVersion.Current;

			parm = command.Parameters.Add(Parameters.ItemId);
			parm.SourceColumn = ColumnNames.ItemId;
			parm.SourceVersion = DataRowVersion.Current;

			parm = command.Parameters.Add(Parameters.Type);
			parm.SourceColumn = ColumnNames.Type;
			parm.SourceVersion = DataRowVersion.Current;

			parm = command.Parameters.Add(Parameters.Value);
			parm.SourceColumn = ColumnNames.Value;
			parm.SourceVersion = DataRowVersion.Current;

			// The WHERE key uses the Original version, so a row whose NMA_ID was edited is still
			// found under the value it was loaded with. This is a separate parameter instance from
			// the Id used in SET.
			parm = command.Parameters.Add(Parameters.Id);
			parm.SourceColumn = ColumnNames.Id;
			parm.SourceVersion = DataRowVersion.Original;

			return command;
		}
		/// <summary>
		/// The only placeholder is the key in the WHERE clause.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
			
			StringBuilder sqlCommand = new StringBuilder();			
			sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("NMA_ID = ?");	
			
			command.CommandText = sqlCommand.ToString();
			OleDbParameter parm = null;
        			
			parm = command.Parameters.Add(Parameters.Id);
			parm.SourceColumn = ColumnNames.Id;
			// The Original version is needed here because a deleted DataRow has no current version
			// to read.
			parm.SourceVersion = DataRowVersion.Original;

			return command;
		}
		/// <summary>
		/// Has the same shape as the OLE DB insert, with :1 to :6 placeholders. The parameter names
		/// begin with @ and are not the placeholder names, so the statement relies on positional
		/// binding, which is the OracleCommand default. The Add order must therefore follow the
		/// placeholder numbers.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder sqlCommand = new StringBuilder();			
			sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(NMA_ATTRIBUTE, NMA_ID, NMA_IS_MESSAGE_ID, NMA_ITEM_ID, NMA_TYPE, NMA_VALUE)");
			sqlCommand.AppendLine("Values");
			sqlCommand.AppendLine("(:1, :2, :3, :4, :5, :6)");	
			
			command.CommandText = sqlCommand.ToString();
			// The array only keeps the references that Add returns so their source settings can be
			// set; binding uses the command's own collection.
			OracleParameter[] parms = new OracleParameter[6]; 
			
			parms[0] = command.Parameters.Add(ParametersOracle.Attribute);
			parms[0].SourceColumn = ColumnNames.Attribute;
			parms[0].SourceVersion = DataRowVersion.Current;

			parms[1] = command.Parameters.Add(ParametersOracle.Id);
			parms[1].SourceColumn = ColumnNames.Id;
			parms[1].SourceVersion = DataRowVersion.Current;

			parms[2] = command.Parameters.Add(ParametersOracle.IsMessageId);
			parms[2].SourceColumn = ColumnNames.IsMessageId;
			parms[2].SourceVersion = DataRowVersion.Current;

			parms[3] = command.Parameters.Add(ParametersOracle.ItemId);
			parms[3].SourceColumn = ColumnNames.ItemId;
			parms[3].SourceVersion = DataRowVersion.Current;

			parms[4] = command.Parameters.Add(ParametersOracle.Type);
			parms[4].SourceColumn = ColumnNames.Type;
			parms[4].SourceVersion = DataRowVersion.Current;

			parms[5] = command.Parameters.Add(ParametersOracle.Value);
			parms[5].SourceColumn = ColumnNames.Value;
			parms[5].SourceVersion = DataRowVersion.Current;

			return command;
		}
		/// <summary>
		/// Binds :1 to :6 from the current row and :7, the WHERE key, from the original row,
		/// mirroring the OLE DB update.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder sqlCommand = new StringBuilder();			
			sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("NMA_ATTRIBUTE = :1,");
			sqlCommand.AppendLine("NMA_ID = :2,");
			sqlCommand.AppendLine("NMA_IS_MESSAGE_ID = :3,");
			sqlCommand.AppendLine("NMA_ITEM_ID = :4,");
			sqlCommand.AppendLine("NMA_TYPE = :5,");
			sqlCommand.AppendLine("NMA_VALUE = :6");
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("NMA_ID = :7");	
			
			command.CommandText = sqlCommand.ToString();
			OracleParameter[] parms = new OracleParameter[7]; 
        			
			parms[0] = command.Parameters.Add(ParametersOracle.Attribute);
			parms[0].SourceColumn = ColumnNames.Attribute;
			parms[0].SourceVersion = DataRowVersion.Current;

			parms[1] = command.Parameters.Add(ParametersOracle.Id);
			parms[1].SourceColumn = ColumnNames.Id;
			parms[1].SourceVersion = DataRowVersion.Current;

			parms[2] = command.Parameters.Add(ParametersOracle.IsMessageId);
			parms[2].SourceColumn = ColumnNames.IsMessageId;
			parms[2].SourceVersion = DataRowVersion.Current;

			parms[3] = command.Parameters.Add(ParametersOracle.ItemId);
			parms[3].SourceColumn = ColumnNames.ItemId;
			parms[3].SourceVersion = DataRowVersion.Current;

			parms[4] = command.Parameters.Add(ParametersOracle.Type);
			parms[4].SourceColumn = ColumnNames.Type;
			parms[4].SourceVersion = DataRowVersion.Current;

			parms[5] = command.Parameters.Add(ParametersOracle.Value);
			parms[5].SourceColumn = ColumnNames.Value;
			parms[5].SourceVersion = DataRowVersion.Current;

			// Original version, so an edited key still finds the stored row.
			parms[6] = command.Parameters.Add(ParametersOracle.Id);
			parms[6].SourceColumn = ColumnNames.Id;
			parms[6].SourceVersion = DataRowVersion.Original;

			return command;
		}
		/// <summary>
		/// The single key parameter reads the Original version, which is the only one a deleted row
		/// keeps.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand command = new OracleCommand();
			
			StringBuilder sqlCommand = new StringBuilder();			
			sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("NMA_ID = :1");	
			
			command.CommandText = sqlCommand.ToString();
			OracleParameter[] parms = new OracleParameter[1]; 
        			
			parms[0] = command.Parameters.Add(ParametersOracle.Id);
			parms[0].SourceColumn = ColumnNames.Id;
			parms[0].SourceVersion = DataRowVersion.Original;

			return command;
		}
		#region Parameters
        /// <summary>
        /// Maps friendly names to database columns. GetColumnDBName reads these by reflection, so
        /// each property name must stay equal to the matching Parameters property name and to the
        /// value in ColumnDBNames.
        /// </summary>
        public class ColumnNames
        {
            public static string Attribute
            {
                get { return "NMA_ATTRIBUTE"; }
            }
            public static string Id
            {
                get { return "NMA_ID"; }
            }
            public static string IsMessageId
            {
                get { return "NMA_IS_MESSAGE_ID"; }
            }
            public static string ItemId
            {
                get { return "NMA_ITEM_ID"; }
            }
            public static string Type
            {
                get { return "NMA_TYPE"; }
            }
            public static string Value
            {
                get { return "NMA_VALUE"; }
            }

        }

		/// <summary>
		/// The reverse mapping, used by GetColumnFriendlyName and SetCodeColumns. Each property
		/// name is a database column, and its value is the friendly name.
		/// </summary>
		public class ColumnDBNames
		{
			public static string NMA_ATTRIBUTE {
				get { return "Attribute"; }
			}
			public static string NMA_ID {
				get { return "Id"; }
			}
			public static string NMA_IS_MESSAGE_ID {
				get { return "IsMessageId"; }
			}
			public static string NMA_ITEM_ID {
				get { return "ItemId"; }
			}
			public static string NMA_TYPE {
				get { return "Type"; }
			}
			public static string NMA_VALUE {
				get { return "Value"; }
			}
		}

        /// <summary>
        /// Templates for OLE DB parameters; each read creates a new instance. GetTable and
        /// GetTableAndCodeValues list these properties, so adding one here adds a column to the
        /// described table, and the sizes here become the column sizes there.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Attribute
            {
                get { return new OleDbParameter("@NMA_ATTRIBUTE", OleDbType.VarWChar, 254); }
            }
            public static OleDbParameter Id
            {
                get { return new OleDbParameter("@NMA_ID", OleDbType.Integer); }
            }
            public static OleDbParameter IsMessageId
            {
                get { return new OleDbParameter("@NMA_IS_MESSAGE_ID", OleDbType.Integer); }
            }
            public static OleDbParameter ItemId
            {
                get { return new OleDbParameter("@NMA_ITEM_ID", OleDbType.Integer); }
            }
            public static OleDbParameter Type
            {
                get { return new OleDbParameter("@NMA_TYPE", OleDbType.VarWChar, 3); }
            }
            public static OleDbParameter Value
            {
                get { return new OleDbParameter("@NMA_VALUE", OleDbType.VarWChar, 254); }
            }
        }

        /// <summary>
        /// Oracle counterparts with matching names and sizes. The where tear-off and the Oracle
        /// commands use them; GetTable does not.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Attribute
            {
                get { return new OracleParameter("@NMA_ATTRIBUTE", OracleDbType.NVarchar2, 254); }
            }
            public static OracleParameter Id
            {
                get { return new OracleParameter("@NMA_ID", OracleDbType.Int32); }
            }
            public static OracleParameter IsMessageId
            {
                get { return new OracleParameter("@NMA_IS_MESSAGE_ID", OracleDbType.Int32); }
            }
            public static OracleParameter ItemId
            {
                get { return new OracleParameter("@NMA_ITEM_ID", OracleDbType.Int32); }
            }
            public static OracleParameter Type
            {
                get { return new OracleParameter("@NMA_TYPE", OracleDbType.NVarchar2, 3); }
            }
            public static OracleParameter Value
            {
                get { return new OracleParameter("@NMA_VALUE", OracleDbType.NVarchar2, 254); }
            }
        }
		#endregion
		
		#region DataEntityCodes
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds nothing for any column name.
		/// </summary>
		public class _NcipMessageAttributeCodes
		{
		}
		/// <summary>
		/// GetCodeColumnData creates this class by reflection and reads the property named after a
		/// column from it.
		/// </summary>
		public class _NcipMessageAttributeCodeValues: DataEntityCodes
		{
			private string dConStr = string.Empty;
			/// <summary>
			/// This constructor does not set the base connection strings; only the four-string
			/// overload below does.
			/// </summary>
			public _NcipMessageAttributeCodeValues() {
				this.dConStr = string.Empty;
			}
			/// <summary>
			/// Passes each connection string to the matching property of the DataEntityCodes base.
			/// </summary>
			public _NcipMessageAttributeCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
				this.dConStr = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
	}
}
