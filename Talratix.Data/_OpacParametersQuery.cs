/*
 * Maps the OPAC_PARAMS table in the LIB database to an entity whose three columns, OP_DESC,
 * OP_UNIQUE and OP_VALUE, are exposed as Description, Id and Value. Nested WhereClause,
 * AggregateClause and HavingClause objects are created lazily and add parameters to the entity's
 * Query as their properties are first read, picking Oracle or OleDb parameter types from the
 * connection string. Reflection over Parameters, ColumnNames and ColumnDBNames builds a Table
 * description of the columns and translates between database and friendly names. SetCodeColumns
 * renames loaded DataTable columns to friendly names and can append decoded "Desc" columns. The
 * command builders give positional insert, update and delete SQL for OleDb and Oracle, each
 * parameter bound to a DataTable column by its database name.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;
using System.Collections.Generic;
using System.Reflection;

namespace Talratix.Data
{
public abstract class _OpacParameters : DataEntity
{
public _OpacParameters() 
{
this.Table = "OPAC_PARAMS";
this.IsView = false;
this.DatabaseValue = TalratixDatabase.LIB;
// With CodeColumns false, GetCodeColumn, GetCodeColumnData and the decoding half of SetCodeColumns
// all skip their code lookups and return empty results.
this.CodeColumns = false;
}
 		
/// <summary>
/// Reads and writes go through the base row accessors keyed by the database column name, here
/// OP_DESC, not by the property name.
/// </summary>
public System.String Description
{
 get
 {
 return base.GetString(ColumnNames.Description);
 }
 set
 {
 base.SetString(ColumnNames.Description, value);
 }
 }

 		
/// <summary>
/// Nullable so a DBNull in OP_UNIQUE can come back as null; OP_UNIQUE is also the key that the
/// update and delete commands match on.
/// </summary>
public Int32? Id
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

 		
public System.String Value
{
 get
 {
 return base.GetString(ColumnNames.Value);
 }
 set
 {
 base.SetString(ColumnNames.Value, value);
 }
 }

 		
/// <summary>
/// Cached after first use so repeated reads such as Where.Id return the same clause, and through it
/// the same registered parameter; FlushData clears the cache.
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
		///  Call this method before doing another search to erase previous data.
		/// </summary>
		public override void FlushData()
		{
			// Dropping the clause objects matters because each one caches parameters already added
			// to the old Query; keeping them would hand back parameters that the reset query no
			// longer holds.
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
				
/// <summary>
/// Maps a database name to its friendly name through ColumnDBNames, e.g. "OP_UNIQUE" gives "Id";
/// any name without a matching property, including a friendly name, gives an empty string.
/// </summary>
public string GetColumnFriendlyName(string colName)
{
Type t = typeof(ColumnDBNames);
PropertyInfo p = t.GetProperty(colName);
if(p == null)
{
return String.Empty;
}
return (string)p.GetValue(null, null);	
}

/// <summary>
/// Inverse of GetColumnFriendlyName through ColumnNames, e.g. "Value" gives "OP_VALUE"; an unknown
/// name gives an empty string rather than throwing.
/// </summary>
public string GetColumnDBName(string colName)
{
Type t = typeof(ColumnNames);
PropertyInfo p = t.GetProperty(colName);
if(p == null)
{
return String.Empty;
}
return (string)p.GetValue(null, null);	
}
/// <summary>
/// Returns an empty dictionary, never null, so callers can test Count directly.
/// </summary>
public Dictionary<string, string> GetCodeColumn(string colName)
{
Dictionary<string, string> codes = new Dictionary<string,string>();
if(CodeColumns)
{	
// _OpacParametersCodes declares no properties, so even with CodeColumns on this lookup finds
// nothing and the empty dictionary is returned.
Type t = typeof(_OpacParametersCodes);
PropertyInfo p = t.GetProperty(colName);
if (p != null)
{
codes = (Dictionary<string, string>)p.GetValue(null, null);
}
}
return codes;
}
	
/// <summary>
/// Builds column metadata only, without touching any database; every column gets an empty
/// CodeValues.
/// </summary>
public Table GetTable()
{
List<Column> columns = new List<Column>();	
// The static properties of Parameters are the column list, so a column added there appears here
// without further changes; each property name is also the friendly name.
PropertyInfo[] propInfoArr = typeof(Parameters).GetProperties();
if(propInfoArr.Length > 0)
{
for (int i = 0; i < propInfoArr.Length; i++)
{
string colName = propInfoArr[i].Name;
string colDBName = GetColumnDBName(colName);
// Each read builds a new OleDbParameter, so the size and type come from its constructor arguments.
OleDbParameter param = (OleDbParameter)propInfoArr[i].GetValue(null, null);
// The OleDbType maps to a DbType, e.g. VarWChar gives "String" with size 100 for Description, and
// Integer gives "Int32" with size 0 for Id.
string colType = param.DbType.ToString();
int colSize = param.Size;
int colPrecision = param.Precision;
int colScale = param.Scale;
Dictionary<string, string> codes = this.GetCodeColumn(colName);
CodeValues codeValues = new CodeValues();
Column col = new Column(colDBName, colName, colType, colSize, colPrecision, colScale, codes, codeValues);
columns.Add(col);
}
}
Table table = new Table("OpacParameters", "OPAC_PARAMS", TalratixDatabase.LIB.ToString(), false, columns);
return table;
}

/// <summary>
/// Same column walk as GetTable, but each column's CodeValues is filled from the database using the
/// four connection strings.
/// </summary>
public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
{
List<Column> columns = new List<Column>();	
PropertyInfo[] propInfoArr = typeof(Parameters).GetProperties();
if(propInfoArr.Length > 0)
{
for (int i = 0; i < propInfoArr.Length; i++)
{
string colName = propInfoArr[i].Name;
string colDBName = GetColumnDBName(colName);
OleDbParameter param = (OleDbParameter)propInfoArr[i].GetValue(null, null);
string colType = param.DbType.ToString();
int colSize = param.Size;
int colPrecision = param.Precision;
int colScale = param.Scale;
Dictionary<string, string> codes = this.GetCodeColumn(colName);
CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
Column col = new Column(colDBName, colName, colType, colSize, colPrecision, colScale, codes, codeValues);
columns.Add(col);
}
}
Table table = new Table("OpacParameters", "OPAC_PARAMS", TalratixDatabase.LIB.ToString(), false, columns);
return table;
}

/// <summary>
/// Returns an empty CodeValues unless code columns are on and the column has codes; otherwise it
/// builds a code-value reader and reads the property named after the column.
/// </summary>
public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
{
CodeValues codeValues = new CodeValues();
if(this.CodeColumns && codes.Count > 0)
{
Type t = typeof(_OpacParameters);
// The reader type is looked up by name as a nested type, so renaming _OpacParametersCodeValues
// would make this return null.
Type internalType = t.GetNestedType("_OpacParametersCodeValues");
object[] argsArr = new object[]{
				connectionStringCAT,
				connectionStringLIB,
				connectionStringLOCAL,
				connectionStringSTATS
				};
Type[] typeArr = new Type[]{
typeof(string),
typeof(string),
typeof(string),
typeof(string)
};
// The four-string constructor is chosen explicitly so the reader gets all the connection strings
// before its property getter runs.
object o = internalType.GetConstructor(typeArr).Invoke(argsArr);
PropertyInfo p = typeof(_OpacParametersCodeValues).GetProperty(colName);
Dictionary<object, object> values = (Dictionary<object, object>)p.GetValue(o, null);
// A column whose lookup returns no values is left out, so callers can test Codes.Count for
// presence.
if (values.Count > 0)
{
codeValues.Add(colName, values);
}
}
return codeValues;
}

/// <summary>
/// Must run after DataTable is loaded; it returns the loaded row count whether or not any columns
/// were decoded.
/// </summary>
public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
{
string friendlyName = String.Empty;
// Renaming comes first because the later Contains check and the Desc column names use friendly
// names; a column whose name has no friendly form keeps its name.
for (int i = 0; i < this.DataTable.Columns.Count; i++)
{
friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
if (!String.IsNullOrEmpty(friendlyName))
{
this.DataTable.Columns[i].ColumnName = friendlyName;
}
}
if(this.CodeColumns)
{
if(addCodes)
{
// A caller can pass a Table from GetTableAndCodeValues to avoid hitting the code databases again;
// null triggers a fresh load.
if(seletedTable == null)
{
seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
}
List<CodeValues> codeValuesList = new List<CodeValues>();
for (int j = 0; j < seletedTable.Columns.Count; j++)
{
Column column = seletedTable.Columns[j];
bool hasCode = false;
// Skips columns with no codes and columns the current result set did not select.
if(column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
{
hasCode = false;
foreach (var keyValuePair in column.CodeValues.Codes)
{
// A code map where every key equals its value decodes nothing, so no Desc column is added for it;
// one differing pair is enough to add it.
if(!keyValuePair.Key.Equals(keyValuePair.Value))
{
hasCode = true;
break;
}
}
if(hasCode)
{
// E.g. if Value carried codes {"Y": "Yes"}, this adds a string column "ValueDesc" and records the
// codes under that name.
DataColumn newCol = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
this.DataTable.Columns.Add(newCol);
CodeValues codes = new CodeValues();
codes.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
codeValuesList.Add(codes);
}
}
}
if(codeValuesList.Count > 0)
{
string decodedValue = string.Empty;
string matchingKeyValue = string.Empty;
string columnDesc = String.Empty;
for (int i = 0; i < this.DataTable.Rows.Count; i++)
{
DataRow row = this.DataTable.Rows[i];
for (int j = 0; j < this.DataTable.Columns.Count; j++)
{
columnDesc = this.DataTable.Columns[j].ColumnName;
if(columnDesc.EndsWith("Desc"))
{
// Matched case-insensitively against the recorded Desc column names; a column that ends in "Desc"
// but was not added here finds no entry and is skipped.
CodeValues codeValues = codeValuesList.Find(c => c.CodeColumn.ToUpper().Equals(columnDesc.ToUpper()));
if(codeValues != null)
{
// Strips the four-character "Desc" suffix to get the source column, e.g. "ValueDesc" gives
// "Value".
decodedValue = columnDesc.Remove(columnDesc.Length - 4);
try
{
// A non-string cell fails the cast and a value missing from the code map throws on the lookup;
// e.g. "Y" yields "Yes" while "N" lands in the catch.
matchingKeyValue = (string) row[decodedValue];
row[columnDesc] = codeValues.Codes[matchingKeyValue];
}
catch
{
// On any failure the raw code is copied, so the Desc column is never left empty for a row that has
// a source value.
row[columnDesc] = row[decodedValue];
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

		#region class WhereClause
		/// <summary>
		/// Each property returns a parameter cached in this clause, created on first read through
		/// TearOff, which also adds it to the entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public WhereParameter Description
			{
				get
				{
				if(description == null)
				{
				description = TearOff.Description;
				}
				return description;
				}
			}

			public WhereParameter Id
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

			public WhereParameter Value
			{
				get
				{
				if(value == null)
				{
				value = TearOff.Value;
				}
				return value;
				}
			}


		/// <summary>
		/// Reading the tear-off's properties directly, rather than through the clause, adds a new
		/// parameter to the query on every read.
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
		/// Builds a fresh WhereParameter per read, typed for the database behind the entity's
		/// connection string, and adds it to the query before returning it.
		/// </summary>
		public class WhereParameterTearOff
		{
		public WhereParameterTearOff(WhereClause whereClause)
			{
			this.whereClause = whereClause;
			}
			
		public WhereParameter Description
		{
			get
			{
				WhereParameter where = null;
				// A connection string containing "CONNECT_DATA=" is taken as Oracle and gets an
				// OracleParameter; anything else gets the OleDb parameter.
				if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				{
					where = new WhereParameter(_OpacParameters.ColumnNames.Description, _OpacParameters.ParametersOracle.Description);
				}
				else
				{
					where = new WhereParameter(_OpacParameters.ColumnNames.Description, _OpacParameters.Parameters.Description);
				}
				// Added to the query before it is returned, so the caller's later settings on the
				// returned object apply to the parameter already in the query.
				whereClause.entity.Query.AddWhereParameter(where);
				return where;
			 }
			}
				
		public WhereParameter Id
		{
			get
			{
				WhereParameter where = null;
				if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				{
					where = new WhereParameter(_OpacParameters.ColumnNames.Id, _OpacParameters.ParametersOracle.Id);
				}
				else
				{
					where = new WhereParameter(_OpacParameters.ColumnNames.Id, _OpacParameters.Parameters.Id);
				}
				whereClause.entity.Query.AddWhereParameter(where);
				return where;
			 }
			}
				
		public WhereParameter Value
		{
			get
			{
				WhereParameter where = null;
				if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
				{
					where = new WhereParameter(_OpacParameters.ColumnNames.Value, _OpacParameters.ParametersOracle.Value);
				}
				else
				{
					where = new WhereParameter(_OpacParameters.ColumnNames.Value, _OpacParameters.Parameters.Value);
				}
				whereClause.entity.Query.AddWhereParameter(where);
				return where;
			 }
		}
		#region WhereParameterTearOff Data Members
		public _OpacParameters.WhereClause whereClause;
		#endregion
		}
		#endregion
		#region WhereParameterTearOff's
		private WhereParameter description;
		private WhereParameter id;
		private WhereParameter value;
		#endregion
		private DataEntity entity;
		private WhereParameterTearOff tearOff;
		}
		#endregion

		#region AggregateClause Class
		
		/// <summary>
		/// Same caching and registration pattern as WhereClause, for aggregate parameters; these
		/// carry only a column name, so no database-specific type is chosen.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter Description
			{
				get
				{
				if(description == null)
				{
				description = TearOff.Description;
				}
				return description;
				}
			}

			public AggregateParameter Id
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

			public AggregateParameter Value
			{
				get
				{
				if(value == null)
				{
				value = TearOff.Value;
				}
				return value;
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
		/// Each read creates and adds a new aggregate parameter, so go through AggregateClause for
		/// one parameter per column.
		/// </summary>
		public class AggregateParameterTearOff
		{
		public AggregateParameterTearOff(AggregateClause clause)
			{
			this.clause = clause;
			}
			
		public AggregateParameter Description
		{
			get
			{
				AggregateParameter aggregate = new AggregateParameter(_OpacParameters.ColumnNames.Description);
				clause.entity.Query.AddAggregateParameter(aggregate);
				return aggregate;
			 }
			}
				
		public AggregateParameter Id
		{
			get
			{
				AggregateParameter aggregate = new AggregateParameter(_OpacParameters.ColumnNames.Id);
				clause.entity.Query.AddAggregateParameter(aggregate);
				return aggregate;
			 }
			}
				
		public AggregateParameter Value
		{
			get
			{
				AggregateParameter aggregate = new AggregateParameter(_OpacParameters.ColumnNames.Value);
				clause.entity.Query.AddAggregateParameter(aggregate);
				return aggregate;
			 }
		}
		#region AggregateParameterTearOff Data Members
		private _OpacParameters.AggregateClause clause;
		#endregion
		}
		#endregion
		#region AggregateParameterTearOff's
		private AggregateParameter description;
		private AggregateParameter id;
		private AggregateParameter value;
		#endregion

			private DataEntity entity;
			private AggregateParameterTearOff tearOff;
		}
		#endregion
		
		#region HavingClause Class

		/// <summary>
		/// Same caching and registration pattern as AggregateClause, for HAVING parameters keyed by
		/// database column name.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter Description
			{
				get
				{
				if(description == null)
				{
				description = TearOff.Description;
				}
				return description;
				}
			}

			public HavingParameter Id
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

			public HavingParameter Value
			{
				get
				{
				if(value == null)
				{
				value = TearOff.Value;
				}
				return value;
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

		#region HavingParameterTearOff's
		private HavingParameter description;
		private HavingParameter id;
		private HavingParameter value;
		#endregion

		#region HavingParameterTearOff Class
		/// <summary>
		/// Each read creates and adds a new having parameter; the owning HavingClause caches the
		/// first one per column.
		/// </summary>
		public class HavingParameterTearOff
		{
		public HavingParameterTearOff(HavingClause clause)
			{
			this.clause = clause;
			}
			
		public HavingParameter Description
		{
			get
			{
				HavingParameter parameter = new HavingParameter(_OpacParameters.ColumnNames.Description);
				clause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			 }
			}
				
		public HavingParameter Id
		{
			get
			{
				HavingParameter parameter = new HavingParameter(_OpacParameters.ColumnNames.Id);
				clause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			 }
			}
				
		public HavingParameter Value
		{
			get
			{
				HavingParameter parameter = new HavingParameter(_OpacParameters.ColumnNames.Value);
				clause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			 }
		}
		#region HavingParameterTearOff Data Members
		private _OpacParameters.HavingClause clause;
		#endregion
		}
		#endregion

		private DataEntity entity;
		private HavingParameterTearOff tearOff;
		}
		
		#endregion
		#region ColumnNames
		/// <summary>
		/// Friendly name to database name; must stay the exact inverse of ColumnDBNames, since
		/// GetTable and SetCodeColumns translate in both directions.
		/// </summary>
		public class ColumnNames
		{
			
		public static string Description { get { return @"OP_DESC"; } }
		
		public static string Id { get { return @"OP_UNIQUE"; } }
		
		public static string Value { get { return @"OP_VALUE"; } }
			}
			#endregion
			
			#region ColumnDBNames
			/// <summary>
			/// Database name to friendly name; its property names must match the database column
			/// names exactly, since lookup goes by reflection on those names.
			/// </summary>
			public class ColumnDBNames
			{
			
		public static string OP_DESC { get { return @"Description"; } }
		
		public static string OP_UNIQUE { get { return @"Id"; } }
		
		public static string OP_VALUE { get { return @"Value"; } }
			}
			#endregion
		
			#region Data Members
			private WhereClause whereClause;
			private AggregateClause aggregateClause;
			private HavingClause havingClause;
			#endregion

/// <summary>
/// Property names here define the column list read by GetTable, and each getter returns a new
/// instance because one parameter object can belong to only one command's parameter collection.
/// </summary>
protected class Parameters
{
 			
public static OleDbParameter Description
{
 get
 {
 return new OleDbParameter("@OP_DESC", OleDbType.VarWChar, 100);
 }
}

public static OleDbParameter Id
{
 get
 {
 return new OleDbParameter("@OP_UNIQUE", OleDbType.Integer);
 }
}

public static OleDbParameter Value
{
 get
 {
 return new OleDbParameter("@OP_VALUE", OleDbType.VarWChar, 50);
 }
}

}

/// <summary>
/// Oracle counterparts of Parameters with matching names, sizes and types; used when the connection
/// string marks the database as Oracle.
/// </summary>
protected class ParametersOracle
{
 			
public static OracleParameter Description
{
 get
 {
 return new OracleParameter("@OP_DESC", OracleDbType.NVarchar2, 100);
 }
}

public static OracleParameter Id
{
 get
 {
 return new OracleParameter("@OP_UNIQUE", OracleDbType.Int32);
 }
}

public static OracleParameter Value
{
 get
 {
 return new OracleParameter("@OP_VALUE", OracleDbType.NVarchar2, 50);
 }
}

}

/// <summary>
/// Empty, so GetCodeColumn finds no code map for any column of this table.
/// </summary>
public class _OpacParametersCodes
{
}

/// <summary>
/// Built by GetCodeColumnData through reflection; the four connection strings are stored on the
/// base before any property is read.
/// </summary>
public class _OpacParametersCodeValues : DataEntityCodes
{
string db = String.Empty;
public _OpacParametersCodeValues() 
{
db = String.Empty;
}

public _OpacParametersCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
{
db = String.Empty;
this.ConnectStringCAT = connectionStringCAT;
this.ConnectStringLIB = connectionStringLIB;
this.ConnectStringLOCAL = connectionStringLOCAL;
this.ConnectStringSTATS = connectionStringSTATS;
}
}

		#region SQL Insert/Update/Delete Commands
		/// <summary>
		/// The OleDb "?" placeholders are positional, so parameters must be added in the same order
		/// as the column list.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand insertCommand = new OleDbCommand();
			
			StringBuilder sqlCommand = new StringBuilder();			
	    	
	    	sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(OP_DESC, OP_UNIQUE, OP_VALUE)");
			sqlCommand.AppendLine("Values");
			sqlCommand.AppendLine("(?, ?, ?)");
	    			
			insertCommand.CommandText = sqlCommand.ToString();

			OleDbParameter param = null;
			
	    	// SourceColumn uses the database name, so the adapter reads values from DataTable
	    	// columns still carrying names such as OP_DESC.
	    	param = insertCommand.Parameters.Add(_OpacParameters.Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			
	    	param = insertCommand.Parameters.Add(_OpacParameters.Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			
	    	param = insertCommand.Parameters.Add(_OpacParameters.Parameters.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			
			return insertCommand;
		}

		/// <summary>
		/// Sets all three columns, OP_UNIQUE included, from current values while the WHERE uses the
		/// original key, so a row whose Id changed is still found.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand updateCommand = new OleDbCommand();
					
	    	StringBuilder sqlCommand = new StringBuilder();			
	    	
	    	sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("OP_DESC = ?,");
			sqlCommand.AppendLine("OP_UNIQUE = ?,");
			sqlCommand.AppendLine("OP_VALUE = ?");
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("OP_UNIQUE = ?");
	    			
			updateCommand.CommandText = sqlCommand.ToString();

			OleDbParameter param = null;
			
	    	param = updateCommand.Parameters.Add(_OpacParameters.Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			
	    	param = updateCommand.Parameters.Add(_OpacParameters.Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			
	    	param = updateCommand.Parameters.Add(_OpacParameters.Parameters.Value);
			param.SourceColumn = ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			
	    	// A fourth Id parameter fills the WHERE placeholder from the Original row version,
	    	// i.e. the key as loaded.
	    	param = updateCommand.Parameters.Add(_OpacParameters.Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			
			return updateCommand;
		}

		/// <summary>
		/// The WHERE key uses the Original version because a deleted row's current values cannot be
		/// read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand deleteCommand = new OleDbCommand();
			
	    	StringBuilder sqlCommand = new StringBuilder();			
	    	
	    	sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("OP_UNIQUE = ?");
	    			
			deleteCommand.CommandText = sqlCommand.ToString();

			OleDbParameter param = null;
			
	    	param = deleteCommand.Parameters.Add(_OpacParameters.Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			
			return deleteCommand;
		}
		
		//Oracle Commands
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand insertCommand = new OracleCommand();
			
			StringBuilder sqlCommand = new StringBuilder();			
	    	
	    	sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(OP_DESC, OP_UNIQUE, OP_VALUE)");
			sqlCommand.AppendLine("Values");
			// ":1" to ":3" are bound in the order the parameters are added, matching the column
			// list above.
			sqlCommand.AppendLine("(:1, :2, :3)");
	    			
			insertCommand.CommandText = sqlCommand.ToString();

			// The array only keeps the references returned by Add so their source settings can be
			// assigned.
			OracleParameter[] arrParams = new OracleParameter[3];
			
	    	arrParams[0] = insertCommand.Parameters.Add(_OpacParameters.ParametersOracle.Description);
			arrParams[0].SourceColumn = ColumnNames.Description;
			arrParams[0].SourceVersion = DataRowVersion.Current;
			
	    	arrParams[1] = insertCommand.Parameters.Add(_OpacParameters.ParametersOracle.Id);
			arrParams[1].SourceColumn = ColumnNames.Id;
			arrParams[1].SourceVersion = DataRowVersion.Current;
			
	    	arrParams[2] = insertCommand.Parameters.Add(_OpacParameters.ParametersOracle.Value);
			arrParams[2].SourceColumn = ColumnNames.Value;
			arrParams[2].SourceVersion = DataRowVersion.Current;
			
			return insertCommand;
		}

		/// <summary>
		/// Mirrors CreateUpdateCommand; ":4" takes the original OP_UNIQUE so the row is matched by
		/// its key as loaded.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand updateCommand = new OracleCommand();
					
	    	StringBuilder sqlCommand = new StringBuilder();			
	    	
	    	sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("OP_DESC = :1,");
			sqlCommand.AppendLine("OP_UNIQUE = :2,");
			sqlCommand.AppendLine("OP_VALUE = :3");
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("OP_UNIQUE = :4");
	    			
			updateCommand.CommandText = sqlCommand.ToString();

			OracleParameter[] arrParams = new OracleParameter[4];
			
	    	arrParams[0] = updateCommand.Parameters.Add(_OpacParameters.ParametersOracle.Description);
			arrParams[0].SourceColumn = ColumnNames.Description;
			arrParams[0].SourceVersion = DataRowVersion.Current;
			
	    	arrParams[1] = updateCommand.Parameters.Add(_OpacParameters.ParametersOracle.Id);
			arrParams[1].SourceColumn = ColumnNames.Id;
			arrParams[1].SourceVersion = DataRowVersion.Current;
			
	    	arrParams[2] = updateCommand.Parameters.Add(_OpacParameters.ParametersOracle.Value);
			arrParams[2].SourceColumn = ColumnNames.Value;
			arrParams[2].SourceVersion = DataRowVersion.Current;
			
	    	// Same Oracle Id parameter added again as a new instance, bound to the Original
	    	// version for the WHERE clause.
	    	arrParams[3] = updateCommand.Parameters.Add(_OpacParameters.ParametersOracle.Id);
			arrParams[3].SourceColumn = ColumnNames.Id;
			arrParams[3].SourceVersion = DataRowVersion.Original;
			
			return updateCommand;
		}

		/// <summary>
		/// Deletes by the original OP_UNIQUE only, so the other columns need no binding.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand deleteCommand = new OracleCommand();
			
	    	StringBuilder sqlCommand = new StringBuilder();			
	    	
	    	sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("OP_UNIQUE = :1");
	    			
			deleteCommand.CommandText = sqlCommand.ToString();

			OracleParameter[] arrParams = new OracleParameter[1];
			
	    	arrParams[0] = deleteCommand.Parameters.Add(_OpacParameters.ParametersOracle.Id);
			arrParams[0].SourceColumn = ColumnNames.Id;
			arrParams[0].SourceVersion = DataRowVersion.Original;
			
			return deleteCommand;
		}
		#endregion
	}
}
