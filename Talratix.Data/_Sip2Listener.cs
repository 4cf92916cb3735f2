/*
 * Maps the SIP2LISTENER table onto a DataEntity. Typed properties read and write row values
 * through the base class. Nested Where, Aggregate and Having clause classes add parameters to the
 * entity's Query, and the where parameters use Oracle or OleDb types depending on the connection
 * string. Insert, update and delete commands are built in both OleDb and Oracle forms, binding
 * values by position from DataRow columns. Reflection over the nested ColumnNames, ColumnDBNames,
 * Parameters and _Sip2ListenerCodes classes describes the columns and their lookup tables, which
 * SetCodeColumns then uses to rename loaded columns and add description columns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data;
using Talratix.Data.Core;

/// <summary>
/// All the comments are auto generated, so make sure that you also check the corresponding 
/// base class to get a more complete understanding of what a particular method does.
/// </summary>
namespace Talratix.Data 
{
	/// <summary>
	/// Abstract, so a derived class supplies the concrete entity. Everything here relies on the
	/// DataEntity base for its Query, DataTable, ConnectionString and Get/Set helpers.
	/// </summary>
	public abstract class _Sip2Listener : DataEntity
	{
		/// <summary>
		/// Fills in the table settings the base class reads. CodeColumns set to true is what lets
		/// GetCodeColumn, GetCodeColumnData and SetCodeColumns do any work. ListenerId is the key
		/// the update and delete commands match on.
		/// </summary>
		public _Sip2Listener() 
		{
			base.Table = "SIP2LISTENER";
			base.IsView = false;
			// LOCAL is also the database name GetTable reports, and the connection that
			// _Sip2ListenerCodeValues asks for in both of its lookups.
			base.DatabaseValue = TalratixDatabase.LOCAL; 
			base.CodeColumns = true; 

			base.UniqueIdColumn = "ListenerId";
			base.SystabTable = "SIP2_SYSTAB";
			base.SystabColumn = "LISTENERID";
		}
		
		/// <summary>
		/// Stored in column CLIENTADDRESS; both the OleDb and the Oracle parameter give it a width
		/// of 250 characters.
		/// </summary>
		public string ClientAddress
		{
			get { return base.GetString(ColumnNames.ClientAddress); }
			set { base.SetString(ColumnNames.ClientAddress, value); }
		}
		
		/// <summary>
		/// Nullable because GetInt and SetInt work with int?. The value is a code that
		/// _Sip2ListenerCodeValues resolves against SIP2INSTANCES.
		/// </summary>
		public int? InstanceID
		{
			get { return base.GetInt(ColumnNames.InstanceID); }
			set { base.SetInt(ColumnNames.InstanceID, value); }
		}
		
		/// <summary>
		/// Backed by the OPER column, not a column named UserName. ColumnNames.UserName returns
		/// "OPER", so every read, write and command parameter for this property goes to OPER, sized
		/// 25.
		/// </summary>
		public string UserName
		{
			get { return base.GetString(ColumnNames.UserName); }
			set { base.SetString(ColumnNames.UserName, value); }
		}
		
		/// <summary>
		/// A code of up to 20 characters; its description is looked up as LL_NAME in LIB_LOCATIONS
		/// by LL_CODE.
		/// </summary>
		public string StatsLocCode
		{
			get { return base.GetString(ColumnNames.StatsLocCode); }
			set { base.SetString(ColumnNames.StatsLocCode, value); }
		}
		
		/// <summary>
		/// The unique id column. Update and delete commands locate the row by its Original value.
		/// </summary>
		public int? ListenerId
		{
			get { return base.GetInt(ColumnNames.ListenerId); }
			set { base.SetInt(ColumnNames.ListenerId, value); }
		}
		
		#region WhereClause
	
		/// <summary>
		/// Builds filter conditions for the entity's query. Each named property hands back one
		/// cached WhereParameter, so repeated reads of, say, Where.UserName register it on the
		/// Query only once and return the same object.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public WhereParameter ClientAddress
			{
				get 
				{ 
					// Only on first access. The tear-off both creates the parameter and adds it to
					// the Query, so caching here stops duplicate conditions on the same column.
					if(clientAddress == null)
					{
						clientAddress = TearOff.ClientAddress;
					}
					return clientAddress;
				}
			}
			
			public WhereParameter InstanceID
			{
				get 
				{ 
					if(instanceID == null)
					{
						instanceID = TearOff.InstanceID;
					}
					return instanceID;
				}
			}
			
			public WhereParameter UserName
			{
				get 
				{ 
					if(userName == null)
					{
						userName = TearOff.UserName;
					}
					return userName;
				}
			}
			
			public WhereParameter StatsLocCode
			{
				get 
				{ 
					if(statsLocCode == null)
					{
						statsLocCode = TearOff.StatsLocCode;
					}
					return statsLocCode;
				}
			}
			
			public WhereParameter ListenerId
			{
				get 
				{ 
					if(listenerId == null)
					{
						listenerId = TearOff.ListenerId;
					}
					return listenerId;
				}
			}
			
			/// <summary>
			/// Use TearOff directly to get a second, independent condition on a column, for example
			/// two bounds on ListenerId. Each read of a tear-off property adds another parameter to
			/// the Query.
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
			/// Creates a fresh WhereParameter on every property read and registers it on the owning
			/// entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
		
				public WhereParameter ClientAddress
				{
					get
					{
						WhereParameter parm;
						// A connection string containing CONNECT_DATA= is taken as Oracle, so the
						// parameter comes from ParametersOracle; anything else gets the OleDb
						// definition. The check runs on every read, so it follows the entity's
						// current connection string.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.ClientAddress, ParametersOracle.ClientAddress);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.ClientAddress, Parameters.ClientAddress);
						}
						// Registration happens here, not in the caller, which is why merely
						// reading the property adds a condition.
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter InstanceID
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.InstanceID, ParametersOracle.InstanceID);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.InstanceID, Parameters.InstanceID);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter UserName
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.UserName, ParametersOracle.UserName);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.UserName, Parameters.UserName);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter StatsLocCode
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.StatsLocCode, ParametersOracle.StatsLocCode);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.StatsLocCode, Parameters.StatsLocCode);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				public WhereParameter ListenerId
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.ListenerId, ParametersOracle.ListenerId);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.ListenerId, Parameters.ListenerId);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				
				/// <summary>
				/// Back-reference to the clause, used to reach the entity and its Query.
				/// </summary>
				public WhereClause whereClause;
			}
			
			#endregion
		
			private WhereParameter clientAddress;
			private WhereParameter instanceID;
			private WhereParameter userName;
			private WhereParameter statsLocCode;
			private WhereParameter listenerId;
			private WhereParameterTearOff tearOff;
	
			/// <summary>
			/// The entity whose Query receives the parameters; set once by the constructor.
			/// </summary>
			private DataEntity entity;
		}
	
		/// <summary>
		/// Created on first use and kept until FlushData clears it.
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
		
		#region AggregateClause
		/// <summary>
		/// Same pattern as WhereClause, but for aggregate expressions. Named properties cache one
		/// AggregateParameter each, while tear-off reads add a new one every time.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public AggregateParameter ClientAddress
			{
				get 
				{ 
					if(clientAddress == null)
					{
						clientAddress = TearOff.ClientAddress;
					}
					return clientAddress;
				}
			}
			
			public AggregateParameter InstanceID
			{
				get 
				{ 
					if(instanceID == null)
					{
						instanceID = TearOff.InstanceID;
					}
					return instanceID;
				}
			}
			
			public AggregateParameter UserName
			{
				get 
				{ 
					if(userName == null)
					{
						userName = TearOff.UserName;
					}
					return userName;
				}
			}
			
			public AggregateParameter StatsLocCode
			{
				get 
				{ 
					if(statsLocCode == null)
					{
						statsLocCode = TearOff.StatsLocCode;
					}
					return statsLocCode;
				}
			}
			
			public AggregateParameter ListenerId
			{
				get 
				{ 
					if(listenerId == null)
					{
						listenerId = TearOff.ListenerId;
					}
					return listenerId;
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
		
			/// <summary>
			/// AggregateParameter takes only the column name, so there is no Oracle/OleDb split
			/// here: no typed value parameter is built.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
		
				public AggregateParameter ClientAddress
				{
					get
					{
						AggregateParameter aggregate =
							new AggregateParameter(ColumnNames.ClientAddress);
						// Adding to the Query on creation means each tear-off read contributes
						// another aggregate to the query.
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter InstanceID
				{
					get
					{
						AggregateParameter aggregate =
							new AggregateParameter(ColumnNames.InstanceID);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter UserName
				{
					get
					{
						AggregateParameter aggregate =
							new AggregateParameter(ColumnNames.UserName);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter StatsLocCode
				{
					get
					{
						AggregateParameter aggregate =
							new AggregateParameter(ColumnNames.StatsLocCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter ListenerId
				{
					get
					{
						AggregateParameter aggregate =
							new AggregateParameter(ColumnNames.ListenerId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause aggregateClause;
			}
			
			#endregion
		
			private AggregateParameter clientAddress;
			private AggregateParameter instanceID;
			private AggregateParameter userName;
			private AggregateParameter statsLocCode;
			private AggregateParameter listenerId;
			private AggregateParameterTearOff tearOff;
	
			private DataEntity entity;
		}
	
		/// <summary>
		/// Built lazily like Where and dropped by FlushData.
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
		
		#region HavingClause
		/// <summary>
		/// Having conditions follow the same caching and tear-off rules as the other clauses. Each
		/// HavingParameter is built from the column name alone and added to the Query when created.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public HavingParameter ClientAddress
			{
				get 
				{ 
					if(clientAddress == null)
					{
						clientAddress = TearOff.ClientAddress;
					}
					return clientAddress;
				}
			}
			
			public HavingParameter InstanceID
			{
				get 
				{ 
					if(instanceID == null)
					{
						instanceID = TearOff.InstanceID;
					}
					return instanceID;
				}
			}
			
			public HavingParameter UserName
			{
				get 
				{ 
					if(userName == null)
					{
						userName = TearOff.UserName;
					}
					return userName;
				}
			}
			
			public HavingParameter StatsLocCode
			{
				get 
				{ 
					if(statsLocCode == null)
					{
						statsLocCode = TearOff.StatsLocCode;
					}
					return statsLocCode;
				}
			}
			
			public HavingParameter ListenerId
			{
				get 
				{ 
					if(listenerId == null)
					{
						listenerId = TearOff.ListenerId;
					}
					return listenerId;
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
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
		
				public HavingParameter ClientAddress
				{
					get
					{
						HavingParameter param =
							new HavingParameter(ColumnNames.ClientAddress);
						// Each read of a tear-off property adds one more having condition.
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter InstanceID
				{
					get
					{
						HavingParameter param =
							new HavingParameter(ColumnNames.InstanceID);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter UserName
				{
					get
					{
						HavingParameter param =
							new HavingParameter(ColumnNames.UserName);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter StatsLocCode
				{
					get
					{
						HavingParameter param =
							new HavingParameter(ColumnNames.StatsLocCode);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				public HavingParameter ListenerId
				{
					get
					{
						HavingParameter param =
							new HavingParameter(ColumnNames.ListenerId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				private HavingClause havingClause;
			}
			
			#endregion
		
			private HavingParameter clientAddress;
			private HavingParameter instanceID;
			private HavingParameter userName;
			private HavingParameter statsLocCode;
			private HavingParameter listenerId;
			private HavingParameterTearOff tearOff;
	
			private DataEntity entity;
		}
	
		/// <summary>
		/// Built lazily like Where and Aggregate, and dropped by FlushData.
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
		/// Dropping the three cached clauses matters because their cached parameters were
		/// registered on the old query. After a flush, the next Where, Aggregate or Having access
		/// builds new clause objects and registers new parameters instead of returning stale ones.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
		
		
		#region Friendly Names
		
		/// <summary>
		/// Turns a database column name into the property name by reading the static property of
		/// ColumnDBNames with that name. For example, "OPER" gives "UserName" and "CLIENTADDRESS"
		/// gives "ClientAddress". The lookup is case-sensitive, so a name such as "oper" has no
		/// matching property and yields an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			Type t = typeof(_Sip2Listener.ColumnDBNames);
			
			PropertyInfo pi = t.GetProperty(colName);
			if (pi == null)
				return string.Empty;

			return (string)pi.GetValue(null, null);
		}
		
		/// <summary>
		/// The reverse of GetColumnFriendlyName: it reads ColumnNames by property name, so
		/// "UserName" gives "OPER". Unknown names give an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			Type t = typeof(_Sip2Listener.ColumnNames);
			
			PropertyInfo pi = t.GetProperty(colName);
			if (pi == null)
				return string.Empty;

			return (string)pi.GetValue(null, null);
		}
		#endregion
		
		#region Table And Code Columns
		
		/// <summary>
		/// Returns the lookup-table description for a column when CodeColumns is on and
		/// _Sip2ListenerCodes has a property of that name, which here means only InstanceID and
		/// StatsLocCode. Every other column gets an empty dictionary, as does an entity with
		/// CodeColumns off; callers treat a count of zero as having no codes.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if (base.CodeColumns)
			{
				PropertyInfo pi = typeof(_Sip2Listener._Sip2ListenerCodes).GetProperty(colName);
				if (pi != null)
				{
					codes = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			return codes;
		}
		
		/// <summary>
		/// Describes the columns from the OleDb Parameters class, one Column per public static
		/// property, without touching the database; code values are left empty.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] props = typeof(_Sip2Listener.Parameters).GetProperties();
			
			foreach (PropertyInfo prop in props)
			{
				string friendlyName = prop.Name;
				string dbName = GetColumnDBName(friendlyName);
				// Each property read builds a new OleDbParameter, so DbType, Size, Precision and
				// Scale reflect the declared definition. ClientAddress gives String with size 250,
				// while InstanceID gives Int32 with size 0.
				OleDbParameter parm = (OleDbParameter)prop.GetValue(null, null);
				Dictionary<string, string> codes = GetCodeColumn(friendlyName);
				
				columns.Add(new Column(dbName, friendlyName, parm.DbType.ToString(), parm.Size, parm.Precision, parm.Scale, codes, new CodeValues()));
			}
			
			// The true argument matches the constructor's CodeColumns setting.
			return new Table("Sip2Listener", "SIP2LISTENER", TalratixDatabase.LOCAL.ToString(), true, columns);
		}
		
		/// <summary>
		/// Like GetTable, but also loads the actual code/description pairs through the connection
		/// strings, so it can query the database once per code column.
		/// </summary>
		public Table GetTableAndCodeValues(
			string connectionStringCAT, 
			string connectionStringLIB,
			string connectionStringLOCAL,
			string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] props = typeof(_Sip2Listener.Parameters).GetProperties();
			
			foreach (PropertyInfo prop in props)
			{
				string friendlyName = prop.Name;
				string dbName = GetColumnDBName(friendlyName);
				OleDbParameter parm = (OleDbParameter)prop.GetValue(null, null);
				Dictionary<string, string> codes = GetCodeColumn(friendlyName);
				// For a column without codes this returns an empty CodeValues without creating a
				// lookup object.
				CodeValues codeValues = GetCodeColumnData(friendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				
				columns.Add(new Column(dbName, friendlyName, parm.DbType.ToString(), parm.Size, parm.Precision, parm.Scale, codes, codeValues));
			}
			
			return new Table("Sip2Listener", "SIP2LISTENER", TalratixDatabase.LOCAL.ToString(), true, columns);
		}
		
		/// <summary>
		/// Loads the code values for one column. It constructs a _Sip2ListenerCodeValues through
		/// its four-string constructor and reads the property named by colName, which runs the
		/// lookup. Columns with no codes, or an entity with CodeColumns off, get an empty
		/// CodeValues.
		/// </summary>
		public CodeValues GetCodeColumnData(
			string colName,
			Dictionary<string, string> codes,
			string connectionStringCAT, 
			string connectionStringLIB,
			string connectionStringLOCAL,
			string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();
			// codes is non-empty only for InstanceID and StatsLocCode, and both have a matching
			// property on _Sip2ListenerCodeValues, so the reflection lookups below find something.
			if (base.CodeColumns && codes.Count > 0)
			{
				Type codeValuesType = typeof(_Sip2Listener).GetNestedType("_Sip2ListenerCodeValues");
				object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] argTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				// A new instance per call means its cached lookup results are not shared between
				// columns or between calls.
				object instance = codeValuesType.GetConstructor(argTypes).Invoke(args);
				
				PropertyInfo pi = typeof(_Sip2Listener._Sip2ListenerCodeValues).GetProperty(colName);
				Dictionary<object, object> values = (Dictionary<object, object>)pi.GetValue(instance, null);
				// An empty lookup result adds nothing, so the returned CodeValues then has no
				// entries, just as for a column without codes.
				if (values.Count > 0)
				{
					codeValues.Add(colName, values);
				}
			}
			return codeValues;
		}
		
		/// <summary>
		/// Post-processes the loaded DataTable in place and returns its row count. Step one renames
		/// columns from database names to property names. Step two runs only when addCodes and
		/// CodeColumns are both true: it adds a string column named after each code column plus
		/// "Desc" and fills it with the description for the row's code.
		/// </summary>
		public int SetCodeColumns(
			bool addCodes,
			string connectionStringCAT, 
			string connectionStringLIB,
			string connectionStringLOCAL,
			string connectionStringSTATS,
			Table seletedTable)
		{
			string friendlyName = string.Empty;
			// Renaming runs even when addCodes is false. A column whose name has no entry in
			// ColumnDBNames, such as a computed column, keeps its name.
			for (int i=0; i < base.DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					base.DataTable.Columns[i].ColumnName = friendlyName; 
				}
			}
			
			if (base.CodeColumns && addCodes)
			{
				// A caller may pass a Table built earlier to avoid reloading code values. Null
				// means one is built now, which queries the lookup tables.
				if (seletedTable == null)
				{
					seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				}
				
				List<CodeValues> descColumns = new List<CodeValues>();
				for (int i = 0; i < seletedTable.Columns.Count; i++)
				{
					Column column = seletedTable.Columns[i];
					// Contains checks the friendly name, so this relies on the renaming above. A
					// code column that was not selected into the DataTable gets no description
					// column.
					if (column.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(column.FriendlyName))
					{
						bool hasDescriptions = false;
						// If every code equals its own description, a Desc column would only
						// repeat the code. It is added only when at least one pair differs.
						foreach (KeyValuePair<string, string> code in column.CodeValues.Codes)
						{
							if (!code.Key.Equals(code.Value))
							{
								hasDescriptions = true;
								break;
							}
						}
						
						if (hasDescriptions)
						{
							// For example, StatsLocCode produces a StatsLocCodeDesc column of type
							// string, appended after the existing columns.
							base.DataTable.Columns.Add(new DataColumn(column.FriendlyName + "Desc", typeof(string)));
							CodeValues descValues = new CodeValues();
							descValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
							descColumns.Add(descValues);
						}
					}
				}
				
				if (descColumns.Count > 0)
				{
					for (int r = 0; r < base.DataTable.Rows.Count; r++)
					{
						DataRow row = base.DataTable.Rows[r];
						for (int c = 0; c < base.DataTable.Columns.Count; c++)
						{
							string colDesc = base.DataTable.Columns[c].ColumnName;
							if (colDesc.EndsWith("Desc"))
							{
								// The comparison ignores case. Any other column that happens to
								// end in Desc finds no match here and is left alone.
								CodeValues values = descColumns.Find(v => v.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
								if (values != null)
								{
									// Removing the four-character suffix recovers the code column,
									// so InstanceIDDesc gives InstanceID.
									string codeColumn = colDesc.Remove(colDesc.Length - 4);
									try
									{
										// The code is read as text; the dictionary lookup throws
										// when it is missing from the code table (a DBNull value
										// reads as an empty string).
										string code = row[codeColumn].ToString();
										row[colDesc] = values.Codes[code];
									}
									catch
									{
										// When the lookup fails, the raw code is copied instead,
										// so the description column shows the code itself.
										row[colDesc] = row[codeColumn];
									}
								}
							}
						}
					}
				}
			}
			
			// The row count is returned whether or not any columns were renamed or added.
			return base.DataTable.Rows.Count;
		}
		#endregion
		
		#region Commands
		
		/// <summary>
		/// OleDb uses positional ? markers, so parameters must be added in exactly the order of the
		/// column list; their names play no part in binding. Each value comes from the row's
		/// Current version, and UserName feeds the OPER column.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + base.Table);
			sql.AppendLine("(CLIENTADDRESS, INSTANCEID, OPER, STATSLOCCODE, ListenerId)");
			sql.AppendLine("Values");
			sql.AppendLine("(?, ?, ?, ?, ?)");
			cmd.CommandText = sql.ToString();
			
			OleDbParameter parm;
			// Each Parameters property returns a new OleDbParameter, so setting SourceColumn here
			// never changes the shared definitions.
			parm = cmd.Parameters.Add(Parameters.ClientAddress);
			parm.SourceColumn = ColumnNames.ClientAddress;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(Parameters.InstanceID);
			parm.SourceColumn = ColumnNames.InstanceID;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(Parameters.UserName);
			parm.SourceColumn = ColumnNames.UserName;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(Parameters.StatsLocCode);
			parm.SourceColumn = ColumnNames.StatsLocCode;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(Parameters.ListenerId);
			parm.SourceColumn = ColumnNames.ListenerId;
			parm.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// ListenerId appears twice. The fifth marker writes the row's current key, and the sixth,
		/// bound to the Original version, finds the row by the key it had when loaded, so an edited
		/// key still updates the right row.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + base.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("CLIENTADDRESS = ?,");
			sql.AppendLine("INSTANCEID = ?,");
			sql.AppendLine("OPER = ?,");
			sql.AppendLine("STATSLOCCODE = ?,");
			sql.AppendLine("ListenerId = ?");
			sql.AppendLine("Where");
			sql.AppendLine("ListenerId = ?");
			cmd.CommandText = sql.ToString();
			
			OleDbParameter parm;
			parm = cmd.Parameters.Add(Parameters.ClientAddress);
			parm.SourceColumn = ColumnNames.ClientAddress;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(Parameters.InstanceID);
			parm.SourceColumn = ColumnNames.InstanceID;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(Parameters.UserName);
			parm.SourceColumn = ColumnNames.UserName;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(Parameters.StatsLocCode);
			parm.SourceColumn = ColumnNames.StatsLocCode;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(Parameters.ListenerId);
			parm.SourceColumn = ColumnNames.ListenerId;
			parm.SourceVersion = DataRowVersion.Current;
			
			// A separate parameter object is needed for the WHERE marker because it reads the
			// Original version while the fifth one reads Current.
			parm = cmd.Parameters.Add(Parameters.ListenerId);
			parm.SourceColumn = ColumnNames.ListenerId;
			parm.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Deletes by the Original ListenerId, since a deleted DataRow has no Current version to
		/// read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + base.Table);
			sql.AppendLine("Where");
			sql.AppendLine("ListenerId = ?");
			cmd.CommandText = sql.ToString();
			
			OleDbParameter parm;
			parm = cmd.Parameters.Add(Parameters.ListenerId);
			parm.SourceColumn = ColumnNames.ListenerId;
			parm.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Oracle form of the insert. The :1 to :5 markers are positional, and the "@"-prefixed
		/// names from ParametersOracle do not match them, so binding depends on the parameters
		/// being added in this order.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + base.Table);
			sql.AppendLine("(CLIENTADDRESS, INSTANCEID, OPER, STATSLOCCODE, ListenerId)");
			sql.AppendLine("Values");
			sql.AppendLine("(:1, :2, :3, :4, :5)");
			cmd.CommandText = sql.ToString();
			
			OracleParameter parm;
			parm = cmd.Parameters.Add(ParametersOracle.ClientAddress);
			parm.SourceColumn = ColumnNames.ClientAddress;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(ParametersOracle.InstanceID);
			parm.SourceColumn = ColumnNames.InstanceID;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(ParametersOracle.UserName);
			parm.SourceColumn = ColumnNames.UserName;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(ParametersOracle.StatsLocCode);
			parm.SourceColumn = ColumnNames.StatsLocCode;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(ParametersOracle.ListenerId);
			parm.SourceColumn = ColumnNames.ListenerId;
			parm.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Uses the same two-version ListenerId scheme as the OleDb update, with :5 taking the
		/// Current key and :6 the Original one.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + base.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("CLIENTADDRESS = :1,");
			sql.AppendLine("INSTANCEID = :2,");
			sql.AppendLine("OPER = :3,");
			sql.AppendLine("STATSLOCCODE = :4,");
			sql.AppendLine("ListenerId = :5");
			sql.AppendLine("Where");
			sql.AppendLine("ListenerId = :6");
			cmd.CommandText = sql.ToString();
			
			OracleParameter parm;
			parm = cmd.Parameters.Add(ParametersOracle.ClientAddress);
			parm.SourceColumn = ColumnNames.ClientAddress;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(ParametersOracle.InstanceID);
			parm.SourceColumn = ColumnNames.InstanceID;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(ParametersOracle.UserName);
			parm.SourceColumn = ColumnNames.UserName;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(ParametersOracle.StatsLocCode);
			parm.SourceColumn = ColumnNames.StatsLocCode;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(ParametersOracle.ListenerId);
			parm.SourceColumn = ColumnNames.ListenerId;
			parm.SourceVersion = DataRowVersion.Current;
			
			parm = cmd.Parameters.Add(ParametersOracle.ListenerId);
			parm.SourceColumn = ColumnNames.ListenerId;
			parm.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Matches the row by its Original ListenerId, like the OleDb delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + base.Table);
			sql.AppendLine("Where");
			sql.AppendLine("ListenerId = :1");
			cmd.CommandText = sql.ToString();
			
			OracleParameter parm;
			parm = cmd.Parameters.Add(ParametersOracle.ListenerId);
			parm.SourceColumn = ColumnNames.ListenerId;
			parm.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		#endregion
		
		#region Column Names Methods
		 
		/// <summary>
		/// Friendly Column Names for C# code
		/// </summary>
		public class ColumnNames
		{ 
			/// <summary>
			/// C# friendly name for column CLIENTADDRESS in table SIP2LISTENER
			/// </summary>
			public static string ClientAddress	{ get { return "CLIENTADDRESS"; } }
  
			/// <summary>
			/// C# friendly name for column INSTANCEID in table SIP2LISTENER
			/// </summary>
			public static string InstanceID	{ get { return "INSTANCEID"; } }
  
			/// <summary>
			/// C# friendly name for column OPER in table SIP2LISTENER
			/// </summary>
			public static string UserName	{ get { return "OPER"; } }
  
			/// <summary>
			/// C# friendly name for column STATSLOCCODE in table SIP2LISTENER
			/// </summary>
			public static string StatsLocCode	{ get { return "STATSLOCCODE"; } }
  
			/// <summary>
			/// C# friendly name for column ListenerId in table SIP2LISTENER
			/// </summary>
			public static string ListenerId	{ get { return "ListenerId"; } }
  
		}
		#endregion
		
		#region Column DB Names Methods
		
		/// <summary>
		/// DB Column Names for Unfriendly DB Column Names
		/// </summary>
		public class ColumnDBNames
		{ 
			/// <summary>
			/// The real/DB column name for friendly name CLIENTADDRESS
			/// </summary>
			public static string CLIENTADDRESS	{ get { return "ClientAddress"; } }
  
			/// <summary>
			/// The real/DB column name for friendly name INSTANCEID
			/// </summary>
			public static string INSTANCEID	{ get { return "InstanceID"; } }
  
			/// <summary>
			/// The real/DB column name for friendly name OPER
			/// </summary>
			public static string OPER	{ get { return "UserName"; } }
  
			/// <summary>
			/// The real/DB column name for friendly name STATSLOCCODE
			/// </summary>
			public static string STATSLOCCODE	{ get { return "StatsLocCode"; } }
  
			/// <summary>
			/// The real/DB column name for friendly name ListenerId
			/// </summary>
			public static string ListenerId	{ get { return "ListenerId"; } }
  
		}
		#endregion
		
		#region Parameters
		
		/// <summary>
		/// OleDb definitions for each column, built anew on every read. GetTable and
		/// GetTableAndCodeValues enumerate these properties by reflection, so a property added here
		/// adds a column to the table description. Without matching entries in ColumnNames and
		/// ColumnDBNames, that column's database name comes back empty.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter ClientAddress
			{
				get
				{
					// VarWChar with size 250 caps ClientAddress at 250 characters, the same width
					// as the Oracle definition.
					return new OleDbParameter("@CLIENTADDRESS", OleDbType.VarWChar, 250);
				}
			}
			
			public static OleDbParameter InstanceID
			{
				get
				{
					return new OleDbParameter("@INSTANCEID", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter UserName
			{
				get
				{
					return new OleDbParameter("@OPER", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter StatsLocCode
			{
				get
				{
					return new OleDbParameter("@STATSLOCCODE", OleDbType.VarWChar, 20);
				}
			}
			
			public static OleDbParameter ListenerId
			{
				get
				{
					return new OleDbParameter("@ListenerId", OleDbType.Integer);
				}
			}
			
		}
		#endregion
		
		#region ParametersOracle
		
		/// <summary>
		/// Oracle counterparts of Parameters, with NVarchar2 and Int32 types and the same sizes.
		/// They are used by the Oracle commands and by the where tear-off when the connection
		/// string contains CONNECT_DATA=.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter ClientAddress
			{
				get
				{
					return new OracleParameter {OracleDbType = OracleDbType.NVarchar2, ParameterName = "@CLIENTADDRESS", Size = 250};
				}
			}
			
			public static OracleParameter InstanceID
			{
				get
				{
					return new OracleParameter {OracleDbType = OracleDbType.Int32, ParameterName = "@INSTANCEID"};
				}
			}
			
			public static OracleParameter UserName
			{
				get
				{
					return new OracleParameter {OracleDbType = OracleDbType.NVarchar2, ParameterName = "@OPER", Size = 25};
				}
			}
			
			public static OracleParameter StatsLocCode
			{
				get
				{
					return new OracleParameter {OracleDbType = OracleDbType.NVarchar2, ParameterName = "@STATSLOCCODE", Size = 20};
				}
			}
			
			public static OracleParameter ListenerId
			{
				get
				{
					return new OracleParameter {OracleDbType = OracleDbType.Int32, ParameterName = "@ListenerId"};
				}
			}
			
		}
		#endregion
	
		#region _Sip2ListenerCodes
		
		/// <summary>
		/// Represents the SIP2LISTENER table
		/// In this section you have tables and their codes, 
		/// For example if a column has codes, then this collections will repesent 
		/// the data base/schema, and table where the codes are.
		/// You also have the column names
		/// </summary>
		public class _Sip2ListenerCodes
		{
		
			/// <summary>
			/// Built anew on each read. Describes the InstanceID lookup: the database key LOCAL,
			/// plus the table, key column and description column names in both friendly and
			/// database form. _Sip2ListenerCodeValues uses the ColumnDb and ColumnDescDb entries to
			/// run the lookup.
			/// </summary>
			public static Dictionary<string, string> InstanceID
			{
				get 
				{
					Dictionary<string, string> dic = new Dictionary<string, string>();
					
					dic.Add("Db", "LOCAL");
					
					// Friendly Name
					dic.Add("Table", "Sip2Instances");
					dic.Add("Column", "InstanceID");
					dic.Add("ColumnDesc", "Description");
					
					// DB Names
					dic.Add("TableDb", "SIP2INSTANCES");
					dic.Add("ColumnDb", "INSTANCEID");
					dic.Add("ColumnDescDb", "DESCRIPTION");
					
					return dic;
				}
			}
			
			/// <summary>
			/// Same layout for StatsLocCode, pointing at LIB_LOCATIONS with LL_CODE as the key and
			/// LL_NAME as the description.
			/// </summary>
			public static Dictionary<string, string> StatsLocCode
			{
				get 
				{
					Dictionary<string, string> dic = new Dictionary<string, string>();
					
					dic.Add("Db", "LOCAL");
					
					// Friendly Name
					dic.Add("Table", "LibraryLocations");
					dic.Add("Column", "Code");
					dic.Add("ColumnDesc", "Name");
					
					// DB Names
					dic.Add("TableDb", "LIB_LOCATIONS");
					dic.Add("ColumnDb", "LL_CODE");
					dic.Add("ColumnDescDb", "LL_NAME");
					
					return dic;
				}
			}
			
		}
		#endregion	
		
		#region _Sip2ListenerCodeValues
		
		/// <summary>
		/// Represents the SIP2LISTENER table
		/// In this section you have tables and their codes, 
		/// For example if a column has codes, then this collections will repesent 
		/// the data base/schema, and table and values of the codes.
		/// </summary>
		public class _Sip2ListenerCodeValues : DataEntityCodes
		{
			public _Sip2ListenerCodeValues()
			{
				this.db = string.Empty;
			}
			
			/// <summary>
			/// GetCodeColumnData finds this constructor by reflection, so its four string
			/// parameters must keep this count and type for that lookup to succeed.
			/// </summary>
			public _Sip2ListenerCodeValues(
				string connectionStringCAT, 
				string connectionStringLIB,
				string connectionStringLOCAL,
				string connectionStringSTATS)
			{
				this.db = string.Empty;
				
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
			
			/// <summary>
			/// Looked up once per instance. The first read runs the lookup against SIP2INSTANCES on
			/// the LOCAL connection string, with INSTANCEID as key and DESCRIPTION as value; later
			/// reads return the cached dictionary.
			/// </summary>
			public Dictionary<object, object> InstanceID
			{
				get 
				{
					if (instanceIDValues == null)
					{
						_Sip2Listener_CodesLookup cl = new _Sip2Listener_CodesLookup("SIP2INSTANCES");
						instanceIDValues = cl.GetLookup(
							this.GetConnectString("LOCAL"),
							_Sip2ListenerCodes.InstanceID["ColumnDb"], 
							_Sip2ListenerCodes.InstanceID["ColumnDescDb"]
						);
					}
					
					return instanceIDValues;
				}
			}
			
			/// <summary>
			/// Same lazy lookup for StatsLocCode, against LIB_LOCATIONS and mapping LL_CODE to
			/// LL_NAME.
			/// </summary>
			public Dictionary<object, object> StatsLocCode
			{
				get 
				{
					if (statsLocCodeValues == null)
					{
						_Sip2Listener_CodesLookup cl = new _Sip2Listener_CodesLookup("LIB_LOCATIONS");
						statsLocCodeValues = cl.GetLookup(
							this.GetConnectString("LOCAL"),
							_Sip2ListenerCodes.StatsLocCode["ColumnDb"], 
							_Sip2ListenerCodes.StatsLocCode["ColumnDescDb"]
						);
					}
					
					return statsLocCodeValues;
				}
			}
			
			#region Values
			/// <summary>
			/// Null until the matching property is first read; once a non-null result is stored, it
			/// is not fetched again.
			/// </summary>
			private Dictionary<object, object> instanceIDValues;
			private Dictionary<object, object> statsLocCodeValues;
			#endregion
			
			private string db = string.Empty;
	}
		
		#endregion
				
		
		#region Methods Added By You
		
		#endregion
	}
}
