/*
 * Maps the WEB_APP_DATA_LONG table in the CAT database onto a DataEntity. It exposes the five
 * columns as typed properties and supplies insert, update and delete commands in both OleDb and
 * Oracle form. Where, Aggregate and Having hand out per-column parameter objects that are added to
 * the entity's Query when first read. FlushData discards those objects so later queries start with
 * new ones. Reflection over the nested ColumnNames, ColumnDBNames and Parameters classes converts
 * between database and friendly column names and builds a Table description. SetCodeColumns
 * renames the loaded DataTable columns to friendly names and, when code columns are on, adds
 * description columns filled from code lookups.
 */
using System; 
using System.Data; 
using System.Reflection; 
using System.Data.OleDb; 
using System.Text; 
using System.Collections.Generic; 
using Talratix.Data.Core; 
using Oracle.ManagedDataAccess.Client;
namespace Talratix.Data
{
	public abstract class _WebAppDataLong : Talratix.Data.Core.DataEntity
	{ 
		/// <summary>
		/// Sets the table name and target database for every instance. While CodeColumns stays
		/// false as set here, GetCodeColumn and GetCodeColumnData return empty results and
		/// SetCodeColumns only renames columns.
		/// </summary>
		public _WebAppDataLong()
		{ 
			this.Table = "WEB_APP_DATA_LONG"; 
			this.IsView = false; 
			this.DatabaseValue = TalratixDatabase.CAT; 
			this.CodeColumns = false; 
		}
		/// <summary>
		/// These start null, are created on first read by Where, Aggregate and Having, and are set
		/// back to null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause; 
		/// <summary>
		/// Each column property reads or writes through the base accessors, keyed by the DB column
		/// name from ColumnNames. WebApplication, for example, goes to the column "WEB_APP".
		/// </summary>
		public string WebApplication
		{
			get { return GetString(ColumnNames.WebApplication); }
			set { SetString(ColumnNames.WebApplication, value); }
		}
		public DateTime? Date
		{
			get { return GetDateTime(ColumnNames.Date); }
			set { SetDateTime(ColumnNames.Date, value); }
		}
		public Int32? Serial
		{
			get { return GetInt(ColumnNames.Serial); }
			set { SetInt(ColumnNames.Serial, value); }
		}
		public string Set
		{
			get { return GetString(ColumnNames.Set); }
			set { SetString(ColumnNames.Set, value); }
		}
		public string DataString
		{
			get { return GetString(ColumnNames.DataString); }
			set { SetString(ColumnNames.DataString, value); }
		}
		/// <summary>
		/// Creates one WhereClause per entity on demand. Repeated reads of Where return the same
		/// object, with the parameters it has already cached, until FlushData runs.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if (whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				return whereClause;
			}
		}
		public AggregateClause Aggregate
		{
			get
			{
				if (aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				return aggregateClause;
			}
		}
		public HavingClause Having
		{
			get
			{
				if (havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				return havingClause;
			}
		}
		/// <summary>
		/// Clears the cached clause objects before the base flush. The next Where, Aggregate or
		/// Having read then builds a new clause, and its parameters are added to Query again
		/// instead of reusing ones created before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null; 
			this.aggregateClause = null; 
			this.havingClause = null; 
			base.FlushData(); 
		} 
		/// <summary>
		/// Holds one cached WhereParameter per column. The first read of a column property creates
		/// the parameter through TearOff, which also adds it to the entity's Query. Later reads
		/// return that same parameter without adding another.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// First read of Where.WebApplication adds one WEB_APP condition to Query. A second
			/// read returns that same condition rather than adding a new one.
			/// </summary>
			public WhereParameter WebApplication
			{
				get
				{
					if (_webApplication == null)
					{
						_webApplication = TearOff.WebApplication;
					}
					return _webApplication;
				}
			}
			public WhereParameter Date
			{
				get
				{
					if (_date == null)
					{
						_date = TearOff.Date;
					}
					return _date;
				}
			}
			public WhereParameter Serial
			{
				get
				{
					if (_serial == null)
					{
						_serial = TearOff.Serial;
					}
					return _serial;
				}
			}
			public WhereParameter Set
			{
				get
				{
					if (_set == null)
					{
						_set = TearOff.Set;
					}
					return _set;
				}
			}
			public WhereParameter DataString
			{
				get
				{
					if (_dataString == null)
					{
						_dataString = TearOff.DataString;
					}
					return _dataString;
				}
			}
			/// <summary>
			/// Builds a new WhereParameter and adds it to Query on every property read, with no
			/// caching. Reading TearOff.Serial twice therefore puts two separate Serial conditions
			/// on the query, which is how one column can be filtered more than once.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(_WebAppDataLong.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter WebApplication
				{
					get
					{
						WhereParameter parm;
						// A connection string containing "CONNECT_DATA=" is treated as Oracle and
						// gets the ParametersOracle definition; any other string gets the OleDb
						// definition. The test runs on each read, so it follows the connection
						// string current at that moment.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(_WebAppDataLong.ColumnNames.WebApplication, _WebAppDataLong.ParametersOracle.WebApplication);
						}
						else
						{
							parm = new WhereParameter(_WebAppDataLong.ColumnNames.WebApplication, _WebAppDataLong.Parameters.WebApplication);
						}
						// The parameter is registered here, in the tear-off, rather than in
						// WhereClause. That is why each tear-off read adds a condition while the
						// cached clause properties add only once.
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Date
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(_WebAppDataLong.ColumnNames.Date, _WebAppDataLong.ParametersOracle.Date);
						}
						else
						{
							parm = new WhereParameter(_WebAppDataLong.ColumnNames.Date, _WebAppDataLong.Parameters.Date);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Serial
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(_WebAppDataLong.ColumnNames.Serial, _WebAppDataLong.ParametersOracle.Serial);
						}
						else
						{
							parm = new WhereParameter(_WebAppDataLong.ColumnNames.Serial, _WebAppDataLong.Parameters.Serial);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Set
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(_WebAppDataLong.ColumnNames.Set, _WebAppDataLong.ParametersOracle.Set);
						}
						else
						{
							parm = new WhereParameter(_WebAppDataLong.ColumnNames.Set, _WebAppDataLong.Parameters.Set);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter DataString
				{
					get
					{
						WhereParameter parm;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(_WebAppDataLong.ColumnNames.DataString, _WebAppDataLong.ParametersOracle.DataString);
						}
						else
						{
							parm = new WhereParameter(_WebAppDataLong.ColumnNames.DataString, _WebAppDataLong.Parameters.DataString);
						}
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				/// <summary>
				/// The clause this points to supplies the entity whose ConnectionString and Query
				/// every property above uses.
				/// </summary>
				public _WebAppDataLong.WhereClause whereClause;
			}
			/// <summary>
			/// Created once per WhereClause. Each read of its properties still produces a fresh
			/// parameter.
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
			private WhereParameter _webApplication;
			private WhereParameter _date;
			private WhereParameter _serial;
			private WhereParameter _set;
			private WhereParameter _dataString;
			private WhereParameterTearOff tearOff;
			private DataEntity entity;
		}
		/// <summary>
		/// Follows the same caching pattern as WhereClause. The first read of a column creates an
		/// AggregateParameter through TearOff and adds it to Query, and later reads return the
		/// cached one.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public AggregateParameter WebApplication
			{
				get
				{
					if (_webApplication == null)
					{
						_webApplication = TearOff.WebApplication;
					}
					return _webApplication;
				}
			}
			public AggregateParameter Date
			{
				get
				{
					if (_date == null)
					{
						_date = TearOff.Date;
					}
					return _date;
				}
			}
			public AggregateParameter Serial
			{
				get
				{
					if (_serial == null)
					{
						_serial = TearOff.Serial;
					}
					return _serial;
				}
			}
			public AggregateParameter Set
			{
				get
				{
					if (_set == null)
					{
						_set = TearOff.Set;
					}
					return _set;
				}
			}
			public AggregateParameter DataString
			{
				get
				{
					if (_dataString == null)
					{
						_dataString = TearOff.DataString;
					}
					return _dataString;
				}
			}
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				/// <summary>
				/// Aggregate parameters carry only the DB column name. Unlike the where tear-off,
				/// nothing here depends on whether the connection is Oracle or OleDb.
				/// </summary>
				public AggregateParameter WebApplication
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.WebApplication);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter Date
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Date);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter Serial
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Serial);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter Set
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Set);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter DataString
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.DataString);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				private AggregateClause aggregateClause;
			}
			/// <summary>
			/// Built once per AggregateClause. Each property read still adds a new
			/// AggregateParameter to Query.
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
			private AggregateParameter _webApplication;
			private AggregateParameter _date;
			private AggregateParameter _serial;
			private AggregateParameter _set;
			private AggregateParameter _dataString;
			private AggregateParameterTearOff tearOff;
			private DataEntity entity;
		}
		/// <summary>
		/// Follows the same caching pattern as WhereClause and AggregateClause, but creates
		/// HavingParameter objects and registers them with AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter WebApplication
			{
				get
				{
					if (_webApplication == null)
					{
						_webApplication = TearOff.WebApplication;
					}
					return _webApplication;
				}
			}
			public HavingParameter Date
			{
				get
				{
					if (_date == null)
					{
						_date = TearOff.Date;
					}
					return _date;
				}
			}
			public HavingParameter Serial
			{
				get
				{
					if (_serial == null)
					{
						_serial = TearOff.Serial;
					}
					return _serial;
				}
			}
			public HavingParameter Set
			{
				get
				{
					if (_set == null)
					{
						_set = TearOff.Set;
					}
					return _set;
				}
			}
			public HavingParameter DataString
			{
				get
				{
					if (_dataString == null)
					{
						_dataString = TearOff.DataString;
					}
					return _dataString;
				}
			}
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				/// <summary>
				/// Each read adds a new HavingParameter for the column to Query, named by the DB
				/// column name alone.
				/// </summary>
				public HavingParameter WebApplication
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.WebApplication);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				public HavingParameter Date
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Date);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				public HavingParameter Serial
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Serial);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				public HavingParameter Set
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Set);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				public HavingParameter DataString
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.DataString);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				private HavingClause havingClause;
			}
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
			private HavingParameter _webApplication;
			private HavingParameter _date;
			private HavingParameter _serial;
			private HavingParameter _set;
			private HavingParameter _dataString;
			private HavingParameterTearOff tearOff;
			private DataEntity entity;
		}
		/// <summary>
		/// Maps a DB column name to its friendly name by finding a static property of that name on
		/// ColumnDBNames; "WEB_DATE" gives "Date". A name with no matching property gives an empty
		/// string, and that includes a friendly name such as "Date". GetProperty matches
		/// case-sensitively by default, so "web_date" also gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			String columnDBName = String.Empty;
			// that have a DB name like "User Key" will raise an exception, so ignore
			if (typeof(_WebAppDataLong.ColumnDBNames).GetProperty(colName) == null)
			{
				return string.Empty;
			}
			PropertyInfo pi = typeof(_WebAppDataLong.ColumnDBNames).GetProperty(colName);
			// The properties are static, so no target object is passed to GetValue.
			columnDBName = (String)pi.GetValue(null, null);
			return columnDBName;
		}
		/// <summary>
		/// Works in the reverse direction through ColumnNames: "Serial" gives "WEB_SERIAL", and an
		/// unknown name gives an empty string. ColumnNames and ColumnDBNames must stay mirror
		/// images for the two lookups to round-trip.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			String columnName = String.Empty;
			// that have a DB name like "User Key" will raise an exception, so ignore
			if (typeof(_WebAppDataLong.ColumnNames).GetProperty(colName) == null)
			{
				return string.Empty;
			}
			PropertyInfo pi = typeof(_WebAppDataLong.ColumnNames).GetProperty(colName);
			columnName = (String)pi.GetValue(null, null);
			return columnName;
		}
		/// <summary>
		/// Returns an empty dictionary unless CodeColumns is true and _WebAppDataLongCodes has a
		/// static property named colName returning Dictionary&lt;string,string&gt;.
		/// _WebAppDataLongCodes declares no properties, so every lookup returns null and the result
		/// is empty.
		/// </summary>
		public Dictionary<string,string> GetCodeColumn(string colName)
		{	
			Dictionary<string,string> codes = new Dictionary<string, string>();
			if (CodeColumns)
			{
				if (typeof(_WebAppDataLong._WebAppDataLongCodes).GetProperty(colName) != null)
				{
					PropertyInfo pi = typeof(_WebAppDataLong._WebAppDataLongCodes).GetProperty(colName);
					codes = (Dictionary<string,string>)pi.GetValue(null, null);
				}
			}
			return codes;
		}
		/// <summary>
		/// Builds a Table description from the Parameters class, one Column per public static
		/// property. Each Column is named by the property (the friendly name) and by the DB name
		/// from GetColumnDBName. Its type comes from the OleDbParameter the property returns.
		/// Reflection does not promise a property order, so the column order follows whatever
		/// GetProperties returns.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
			// Property names on Parameters must match those on ColumnNames. If one does not,
			// GetColumnDBName returns an empty string and that Column gets an empty DB name.
			PropertyInfo[] parms = typeof(_WebAppDataLong.Parameters).GetProperties();
			if (parms.Length > 0)
			{
				// For Set, the getter returns a VarWChar parameter of size 12, so the Column gets
				// WEB_SET, DbType String, size 12, and precision and scale 0. For Date,
				// DBTimeStamp maps to DbType DateTime and the size stays 0.
				for (int i = 0; i < parms.Length; i++)
				{
					// get the column parameter name
					string parmName = parms[i].Name; 
					
					// get the db column name
					string colName = GetColumnDBName(parmName);
					
					// get the column parameter
					OleDbParameter parm = (OleDbParameter)parms[i].GetValue(null, null);
					
					// get the db type 
					string dataType = parm.DbType.ToString();

					// get the size
					int size = parm.Size;

					// get the precision
					int precision = parm.Precision;

					// get the scale 
					int scale = parm.Scale;
					
					// get the code column and values
					// these are the same for Oracle and SQL server
					Dictionary<string, string> codeColumns = GetCodeColumn(parmName);
					// Code values are left empty here, so GetTable never opens a connection.
					// GetTableAndCodeValues is the variant that fills them.
					CodeValues codeValues = new CodeValues();

					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colName, parmName, dataType, size, precision, scale, codeColumns, codeValues);
					columns.Add(column);
				}	
			}
			// The Table is named "WebAppDataLong" over "WEB_APP_DATA_LONG", and the database is
			// passed as the enum name "CAT".
			Talratix.Data.Core.Table table = new Table("WebAppDataLong", "WEB_APP_DATA_LONG", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), false, columns);
			return table;
		}
		/// <summary>
		/// Matches GetTable except that each column's code values are loaded through
		/// GetCodeColumnData using the four connection strings. SetCodeColumns calls this when it
		/// is not handed a Table.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
			PropertyInfo[] parms = typeof(_WebAppDataLong.Parameters).GetProperties();
			if (parms.Length > 0)
			{
				for (int i = 0; i < parms.Length; i++)
				{
					// get the column parameter name
					string parmName = parms[i].Name; 
					
					// get the db column name
					string colName = GetColumnDBName(parmName);
					
					// get the column parameter					
					OleDbParameter parm = (OleDbParameter)parms[i].GetValue(null, null);
					
					// get the db type 
					string dataType = parm.DbType.ToString();

					// get the size
					int size = parm.Size;

					// get the precision
					int precision = parm.Precision;

					// get the scale 
					int scale = parm.Scale;
					
					// get the code column and values
					// code column will be the same, but the code value will depend on the connection
					Dictionary<string, string> codeColumns = GetCodeColumn(parmName);
					// Values are fetched only when codeColumns is non-empty. Because GetCodeColumn
					// returns empty dictionaries, no _WebAppDataLongCodeValues instance is created
					// from this loop.
					CodeValues codeValues = GetCodeColumnData(parmName, codeColumns, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colName, parmName, dataType, size, precision, scale, codeColumns, codeValues);
					columns.Add(column);
				}	
			}
			Talratix.Data.Core.Table table = new Table("WebAppDataLong", "WEB_APP_DATA_LONG", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Creates a _WebAppDataLongCodeValues by reflection through its four-string constructor
		/// and reads the property named colName as Dictionary&lt;object,object&gt;. The result is
		/// added under colName only when it holds entries. When codes is non-empty, that type or
		/// its base must expose such a property; otherwise the lookup returns null and the call
		/// throws.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues cv = new CodeValues();
			if (CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type type = typeof(_WebAppDataLong);
					// GetNestedType finds public nested types by default, so the class must stay
					// public and keep exactly this name.
					Type _WebAppDataLongCodeValuesType = type.GetNestedType("_WebAppDataLongCodeValues");
					object[] constructorParms = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
					Type[] constructorTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string)};
					// The argument order CAT, LIB, LOCAL, STATS must match the four-string
					// constructor of _WebAppDataLongCodeValues.
					object _WebAppDataLongCodeValues = _WebAppDataLongCodeValuesType.GetConstructor(constructorTypes).Invoke(constructorParms);
					PropertyInfo pi = typeof(_WebAppDataLong._WebAppDataLongCodeValues).GetProperty(colName);
					Dictionary<object, object> codeData = (Dictionary<object, object>)pi.GetValue(_WebAppDataLongCodeValues, null);
					if (codeData.Count > 0)
					{
						cv.Add(colName, codeData);
					}
				}		
			}
			return cv;
		}
		/// <summary>
		/// First renames every loaded DataTable column it recognises to its friendly name, even
		/// when CodeColumns is false. When CodeColumns and addCodes are both true, it then adds
		/// "Desc" columns holding code descriptions.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			// loop through each column and change the name from DB name to friendly name
			string colName = string.Empty; 
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// "WEB_SERIAL" becomes "Serial". A column the map does not know keeps its name,
				// because an empty result skips the rename.
				colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName); 
				if (!String.IsNullOrEmpty(colName))
				{
					this.DataTable.Columns[i].ColumnName = colName; 
				}
			}
			// are we adding the code columns?
			if (this.CodeColumns)
			{
				// Passing seletedTable lets a caller reuse a Table it already built and skip the
				// code lookups against the four databases.
				if (addCodes)
				{
					// if no selected table, get it from the database
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS); 
					}		
						
					List<Talratix.Data.Core.CodeValues> codeValues = new List<CodeValues>(); 

					// A column qualifies only if it has codes and its friendly name is in the
					// DataTable, which the rename above ensures. A description column is added
					// only if at least one code maps to different text. When every key equals its
					// value, a description column would just repeat the source.
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column column = seletedTable.Columns[i];
						bool newCodeFound = false; 
						// if code values exist and they are different than the current name
						// then will need to add a new column for name 
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							newCodeFound = false; 
							foreach (KeyValuePair<string,string> code in column.CodeValues.Codes)
							{
								// if the code and description are not the same break
								if (!code.Key.Equals(code.Value))
								{
									newCodeFound = true; 
									break; 
								}
							}
							if (newCodeFound)
							{
								// add a column for the description
								DataColumn dc = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
								// For example, codes {"A":"Alpha"} on Set add a string column
								// "SetDesc" and a CodeValues entry under "SetDesc" that points at
								// the same code dictionary.
								this.DataTable.Columns.Add(dc);
								// create a new code values object for the new description column
								// under the current friendly name
								CodeValues cv = new CodeValues(); 
								// The entry is keyed by the new column name so the row pass below
								// can match it to the "Desc" column by CodeColumn.
								cv.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								// add to the code values list so that the values can be modified below
								codeValues.Add(cv); 
							}
						}      
					}
					// if the list of code values is greater than zero
					// then loop through the data table again and add in the descriptions for the code values
					if (codeValues.Count > 0)
					{
						string desc = string.Empty; 
						string src = string.Empty; 
						CodeValues cv;
						// This second pass visits every row and every column ending in "Desc". The
						// match to the collected entries ignores case, because both sides go
						// through ToUpper. A "Desc" column with no matching entry is left
						// untouched.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i]; 
							for (int x = 0; x < this.DataTable.Columns.Count; x++)
							{
								colName = this.DataTable.Columns[x].ColumnName; 
								if ((colName.EndsWith("Desc")))
								{
									// check if this code value is in the list of CodeValue that we
									// found earlier
									cv = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colName.ToUpper()));
									if (cv != null)
									{
										// get the source column 
										src = colName.Remove(colName.Length-4);
										// get the description based on the src column value and the id
										// in the code values object
										// it can be possible that the db value field can be null
										try
										{
											// The source column is the description name minus its
											// four-letter suffix, so "SetDesc" reads "Set". A row
											// whose Set is "A" gets "Alpha".
											desc = (string)row[src];
											row[colName] = cv.Codes[desc];
										}
										catch
										{
											// Any failure copies the source value instead. A code
											// missing from the dictionary, such as "B", throws
											// KeyNotFoundException, and "B" is copied. A database
											// null is DBNull, the string cast throws, and DBNull
											// is copied.
											row[colName] = row[src];
										}

									}
								}
							}
						}

					}
				}
			}
			// Returns the number of rows, not the number of columns renamed or added.
			return this.DataTable.Rows.Count;
		}
		/// <summary>
		/// OleDb binds "?" markers by position, so the parameters must be added in the order of the
		/// column list; their "@" names play no part in binding.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder query = new StringBuilder();
			query.AppendLine("Insert Into " + this.Table);
			query.AppendLine("(WEB_APP, WEB_DATE, WEB_SERIAL, WEB_SET, WEB_STRING)");
			query.AppendLine("Values");
			query.AppendLine("(?, ?, ?, ?, ?)");
			command.CommandText = query.ToString();

			OleDbParameter parm; 
			// Each Parameters getter returns a new OleDbParameter. This matters because one
			// parameter object can belong to only one collection, and adding it to a second
			// throws. Current-version values carry the row as edited.
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.WebApplication);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.WebApplication;
			parm.SourceVersion = DataRowVersion.Current;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.Date);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.Date;
			parm.SourceVersion = DataRowVersion.Current;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.Serial);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.Serial;
			parm.SourceVersion = DataRowVersion.Current;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.Set);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.Set;
			parm.SourceVersion = DataRowVersion.Current;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.DataString);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.DataString;
			parm.SourceVersion = DataRowVersion.Current;

			return command;
		}		
		/// <summary>
		/// Takes the five SET values from the Current version, then three WHERE values from the
		/// Original version, using WEB_APP, WEB_SERIAL and WEB_SET as the row key. If Serial was
		/// loaded as 4 and edited to 5, the command sets WEB_SERIAL = 5 where WEB_SERIAL = 4. The
		/// row is still found even though its key changed.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder query = new StringBuilder();
			query.AppendLine("Update " + this.Table);
			query.AppendLine("Set ");
			query.AppendLine("WEB_APP = ?,");
			query.AppendLine("WEB_DATE = ?,");
			query.AppendLine("WEB_SERIAL = ?,");
			query.AppendLine("WEB_SET = ?,");
			query.AppendLine("WEB_STRING = ?");
			query.AppendLine("Where");
			query.AppendLine("WEB_APP = ? and");
			query.AppendLine("WEB_SERIAL = ? and");
			query.AppendLine("WEB_SET = ?");
			command.CommandText = query.ToString();
			
			OleDbParameter parm; 
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.WebApplication);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.WebApplication;
			parm.SourceVersion = DataRowVersion.Current;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.Date);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.Date;
			parm.SourceVersion = DataRowVersion.Current;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.Serial);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.Serial;
			parm.SourceVersion = DataRowVersion.Current;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.Set);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.Set;
			parm.SourceVersion = DataRowVersion.Current;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.DataString);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.DataString;
			parm.SourceVersion = DataRowVersion.Current;

			// These three parameters read Original values and must stay in the order of the
			// trailing WHERE markers.
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.WebApplication);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.WebApplication;
			parm.SourceVersion = DataRowVersion.Original;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.Serial);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.Serial;
			parm.SourceVersion = DataRowVersion.Original;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.Set);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.Set;
			parm.SourceVersion = DataRowVersion.Original;

			return command;

		}
		/// <summary>
		/// Reads only Original values, because a deleted DataRow has no Current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{	
			OleDbCommand command = new OleDbCommand();
			StringBuilder query = new StringBuilder();
			query.AppendLine("Delete From " + this.Table);
			query.AppendLine("Where");
			query.AppendLine("WEB_APP = ? and");
			query.AppendLine("WEB_SERIAL = ? and");
			query.AppendLine("WEB_SET = ?");
			command.CommandText = query.ToString();
			OleDbParameter parm; 
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.WebApplication);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.WebApplication;
			parm.SourceVersion = DataRowVersion.Original;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.Serial);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.Serial;
			parm.SourceVersion = DataRowVersion.Original;
			parm = command.Parameters.Add(_WebAppDataLong.Parameters.Set);
			parm.SourceColumn = _WebAppDataLong.ColumnNames.Set;
			parm.SourceVersion = DataRowVersion.Original;
			return command;
		}


	#region ***Oracle command and parameters
		#region Insert
		/// <summary>
		/// OracleCommand binds by position unless BindByName is set. The "@" names on
		/// ParametersOracle are therefore ignored, and the add order must follow :1 to :5.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder query = new StringBuilder();
			query.AppendLine("Insert Into " + this.Table);
			query.AppendLine("(WEB_APP, WEB_DATE, WEB_SERIAL, WEB_SET, WEB_STRING)");
			query.AppendLine("Values");
			query.AppendLine("(:1, :2, :3, :4, :5)");
			command.CommandText = query.ToString();

			// The array only holds the added parameters long enough to set their source column and
			// version.
			OracleParameter[] parms = new OracleParameter[5];
			parms[0] = command.Parameters.Add(ParametersOracle.WebApplication);
			parms[0].SourceColumn = _WebAppDataLong.ColumnNames.WebApplication;
			parms[0].SourceVersion = DataRowVersion.Current;
			parms[1] = command.Parameters.Add(ParametersOracle.Date);
			parms[1].SourceColumn = _WebAppDataLong.ColumnNames.Date;
			parms[1].SourceVersion = DataRowVersion.Current;
			parms[2] = command.Parameters.Add(ParametersOracle.Serial);
			parms[2].SourceColumn = _WebAppDataLong.ColumnNames.Serial;
			parms[2].SourceVersion = DataRowVersion.Current;
			parms[3] = command.Parameters.Add(ParametersOracle.Set);
			parms[3].SourceColumn = _WebAppDataLong.ColumnNames.Set;
			parms[3].SourceVersion = DataRowVersion.Current;
			parms[4] = command.Parameters.Add(ParametersOracle.DataString);
			parms[4].SourceColumn = _WebAppDataLong.ColumnNames.DataString;
			parms[4].SourceVersion = DataRowVersion.Current;
			return command;
		}		
		#endregion
		#region Update
		/// <summary>
		/// As in the OleDb update, :1 to :5 take Current values and :6 to :8 take the Original key
		/// values that locate the row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder query = new StringBuilder();
			query.AppendLine("Update " + this.Table);
			query.AppendLine("Set ");
			query.AppendLine("WEB_APP = :1,");
			query.AppendLine("WEB_DATE = :2,");
			query.AppendLine("WEB_SERIAL = :3,");
			query.AppendLine("WEB_SET = :4,");
			query.AppendLine("WEB_STRING = :5");
			query.AppendLine("Where");
			query.AppendLine("WEB_APP = :6 and");
			query.AppendLine("WEB_SERIAL = :7 and");
			query.AppendLine("WEB_SET = :8");
			command.CommandText = query.ToString();
			
			OracleParameter[] parms = new OracleParameter[8];
			parms[0] = command.Parameters.Add(ParametersOracle.WebApplication);
			parms[0].SourceColumn = _WebAppDataLong.ColumnNames.WebApplication;
			parms[0].SourceVersion = DataRowVersion.Current;
			parms[1] = command.Parameters.Add(ParametersOracle.Date);
			parms[1].SourceColumn = _WebAppDataLong.ColumnNames.Date;
			parms[1].SourceVersion = DataRowVersion.Current;
			parms[2] = command.Parameters.Add(ParametersOracle.Serial);
			parms[2].SourceColumn = _WebAppDataLong.ColumnNames.Serial;
			parms[2].SourceVersion = DataRowVersion.Current;
			parms[3] = command.Parameters.Add(ParametersOracle.Set);
			parms[3].SourceColumn = _WebAppDataLong.ColumnNames.Set;
			parms[3].SourceVersion = DataRowVersion.Current;
			parms[4] = command.Parameters.Add(ParametersOracle.DataString);
			parms[4].SourceColumn = _WebAppDataLong.ColumnNames.DataString;
			parms[4].SourceVersion = DataRowVersion.Current;
			parms[5] = command.Parameters.Add(ParametersOracle.WebApplication);
			parms[5].SourceColumn = _WebAppDataLong.ColumnNames.WebApplication;
			parms[5].SourceVersion = DataRowVersion.Original;
			parms[6] = command.Parameters.Add(ParametersOracle.Serial);
			parms[6].SourceColumn = _WebAppDataLong.ColumnNames.Serial;
			parms[6].SourceVersion = DataRowVersion.Original;
			parms[7] = command.Parameters.Add(ParametersOracle.Set);
			parms[7].SourceColumn = _WebAppDataLong.ColumnNames.Set;
			parms[7].SourceVersion = DataRowVersion.Original;
			return command;

		}
		#endregion
		#region Delete
		/// <summary>
		/// Binds :1 to :3 positionally to the Original key values, since deleted rows have no
		/// Current version.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{	
			OracleCommand command = new OracleCommand();
			StringBuilder query = new StringBuilder();
			query.AppendLine("Delete From " + this.Table);
			query.AppendLine("Where");
			query.AppendLine("WEB_APP = :1 and");
			query.AppendLine("WEB_SERIAL = :2 and");
			query.AppendLine("WEB_SET = :3");
			command.CommandText = query.ToString();
			OracleParameter[] parms = new OracleParameter[3];
			parms[0] = command.Parameters.Add(ParametersOracle.WebApplication);
			parms[0].SourceColumn = _WebAppDataLong.ColumnNames.WebApplication;
			parms[0].SourceVersion = DataRowVersion.Original;
			parms[1] = command.Parameters.Add(ParametersOracle.Serial);
			parms[1].SourceColumn = _WebAppDataLong.ColumnNames.Serial;
			parms[1].SourceVersion = DataRowVersion.Original;
			parms[2] = command.Parameters.Add(ParametersOracle.Set);
			parms[2].SourceColumn = _WebAppDataLong.ColumnNames.Set;
			parms[2].SourceVersion = DataRowVersion.Original;
			return command;
		}
		#endregion
		#endregion
		#region ColumnNames
		/// <summary>
		/// Maps friendly property names to DB column names. The typed properties, the where,
		/// aggregate and having parameters, every SourceColumn and GetColumnDBName all read these
		/// values, so changing one changes all of them.
		/// </summary>
		public class ColumnNames
		{
			public static string WebApplication
			{
				get { return "WEB_APP"; }
			}
			public static string Date
			{
				get { return "WEB_DATE"; }
			}
			public static string Serial
			{
				get { return "WEB_SERIAL"; }
			}
			public static string Set
			{
				get { return "WEB_SET"; }
			}
			public static string DataString
			{
				get { return "WEB_STRING"; }
			}
		}
		#endregion
		#region ColumnDBNames
		/// <summary>
		/// The reverse map, keyed by DB column name and read by GetColumnFriendlyName. Its values
		/// must equal the property names on ColumnNames.
		/// </summary>
		public class ColumnDBNames
		{
			public static string WEB_APP
			{
				get { return "WebApplication"; }
			}
			public static string WEB_DATE
			{
				get { return "Date"; }
			}
			public static string WEB_SERIAL
			{
				get { return "Serial"; }
			}
			public static string WEB_SET
			{
				get { return "Set"; }
			}
			public static string WEB_STRING
			{
				get { return "DataString"; }
			}
		}
		#endregion
		#region Parameters
		/// <summary>
		/// Each getter builds a new parameter on every read, and the property names double as the
		/// friendly column names that GetTable reports. WEB_APP gets a size of 3 and WEB_SET a size
		/// of 12; the other three carry no size.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter WebApplication
			{
				get { return new OleDbParameter("@WEB_APP", OleDbType.VarWChar, 3); }
			}
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@WEB_DATE", OleDbType.DBTimeStamp); }
			}
			public static OleDbParameter Serial
			{
				get { return new OleDbParameter("@WEB_SERIAL", OleDbType.Integer); }
			}
			public static OleDbParameter Set
			{
				get { return new OleDbParameter("@WEB_SET", OleDbType.VarWChar, 12); }
			}
			public static OleDbParameter DataString
			{
				get { return new OleDbParameter("@WEB_STRING", OleDbType.LongVarWChar); }
			}
		}		
		#endregion
	#region Oracle paramters
		/// <summary>
		/// Defines the same five columns with Oracle types. The Oracle commands use them, and so
		/// does WhereParameterTearOff when the connection string contains "CONNECT_DATA=". The
		/// NVarchar2 sizes match the OleDb sizes of 3 and 12, and WEB_STRING is bound as Long.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter WebApplication
			{
				get { return new OracleParameter("@WEB_APP", OracleDbType.NVarchar2,3); }
			}
			public static OracleParameter Date
			{
				get { return new OracleParameter("@WEB_DATE", OracleDbType.Date); }
			}
			public static OracleParameter Serial
			{
				get { return new OracleParameter("@WEB_SERIAL", OracleDbType.Int32); }
			}
			public static OracleParameter Set
			{
				get { return new OracleParameter("@WEB_SET", OracleDbType.NVarchar2,12); }
			}
			public static OracleParameter DataString
			{
				get { return new OracleParameter("@WEB_STRING", OracleDbType.Long); }
			}
		}		
	#endregion
	
		#region _WebAppDataLongCodes 
		// the purpose of this class is to just to provide a property so that the  Type
		// object can be created and the type can be used
		public class _WebAppDataLongCodes
		{ 
			/// <summary>
			/// A static Dictionary&lt;string,string&gt; property added to this class, named after a
			/// friendly column name, is what GetCodeColumn would return for that column.
			/// </summary>
			public _WebAppDataLongCodes()
			{
			}
		}
		#endregion

		#region _WebAppDataLongCodeValues 
		/// <summary>
		/// GetCodeColumnData creates this class by reflection. The value sets it reads are
		/// Dictionary&lt;object,object&gt; properties named after friendly columns, and GetProperty
		/// also finds public ones inherited from DataEntityCodes.
		/// </summary>
		public class _WebAppDataLongCodeValues : Talratix.Data.Core.DataEntityCodes
		{ 
			string db = string.Empty; 
			public _WebAppDataLongCodeValues()
			{ 
				db = string.Empty; 
			}
			/// <summary>
			/// GetCodeColumnData looks up this exact four-string signature. It copies the
			/// connection strings onto the inherited ConnectString properties for the code lookups
			/// to use.
			/// </summary>
			public _WebAppDataLongCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
