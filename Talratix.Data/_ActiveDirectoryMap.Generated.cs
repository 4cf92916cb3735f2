/*
 * Maps the OPER_DOMAINUSER table in the STATS database, which has two string columns:
 * DOMAIN_USERNAME, exposed as DomainUsername, and OPER_NAME, exposed as UserName. The nested
 * Where, Aggregate and Having clause objects are built lazily, and their tear-off classes register
 * a parameter on the entity's Query each time one of their properties is read. GetTable and its
 * code-value variant build column metadata by reflecting over the static Parameters class and
 * translating names through ColumnNames and ColumnDBNames. Insert, update and delete commands come
 * in an OleDb form with ? markers and an Oracle form with :n markers, and each parameter is bound
 * to a DataRow version. The constructor sets CodeColumns to false, so every code-lookup branch
 * returns empty results.
 */
#region Using Directives
using Talratix.Data.Core;
using System.Data;
using System.Data.OleDb;
using System;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
#endregion
namespace Talratix.Data
{
/// <summary>
/// Base class for ActiveDirectoryMap
/// </summary>
public abstract class _ActiveDirectoryMap : DataEntity
{
#region Constructor
/// <summary>
/// Sets the table name, marks it as a table rather than a view and selects the STATS database.
/// Setting CodeColumns to false makes GetCodeColumn, GetCodeColumnData and SetCodeColumns skip
/// their lookup branches.
/// </summary>
public _ActiveDirectoryMap()
{
Table = "OPER_DOMAINUSER";
IsView = false;
DatabaseValue = TalratixDatabase.STATS;
CodeColumns = false;
}
#endregion
#region Properties
/// <summary>
/// Reads and writes the DOMAIN_USERNAME column of the current row through the base string
/// accessors.
/// </summary>
public string DomainUsername
{
get
{
return GetString(ColumnNames.DomainUsername);
}
set 
{
SetString(ColumnNames.DomainUsername, value);
 }
}
/// <summary>
/// Backed by the OPER_NAME column, not by a column named after the property.
/// </summary>
public string UserName
{
get
{
return GetString(ColumnNames.UserName);
}
set 
{
SetString(ColumnNames.UserName, value);
 }
}
#endregion
/// <summary>
/// Cached per entity and cleared by FlushData, so the next read of Where builds a new clause.
/// </summary>
private WhereClause whereClause;

/// <summary>
/// The first read creates the clause and later reads return the same instance until FlushData runs.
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
	/// Drops the three cached clause objects before the base flush, so clause properties cached
	/// under the old state are not reused afterwards.
	/// </summary>
	public override void FlushData()
	{
		whereClause = null;
		aggregateClause = null;
		havingClause = null;
	  base.FlushData();
	}
/// <summary>
/// Turns a database column name into the property name by finding the matching static property on
/// ColumnDBNames. For example, "OPER_NAME" gives "UserName". Property lookup is case-sensitive, so
/// "oper_name" or any unknown name gives an empty string.
/// </summary>
public string GetColumnFriendlyName(string colName)
{
	PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);

	if (p == null)
	{
		return string.Empty;
	}

	return (string)p.GetValue(null, null);


}
/// <summary>
/// The reverse lookup through ColumnNames: "UserName" gives "OPER_NAME", and a name with no
/// matching property gives an empty string.
/// </summary>
public string GetColumnDBName(string colName)
{
	PropertyInfo p = typeof(ColumnNames).GetProperty(colName);

	if (p == null)
	{
		return string.Empty;
	}

	return (string)p.GetValue(null, null);
}
/// <summary>
/// Always returns a dictionary, never null. It is empty when CodeColumns is false or when
/// _ActiveDirectoryMapCodes has no property of that name, and that class declares none.
/// </summary>
public Dictionary<string, string> GetCodeColumn(string colName)
{
	Dictionary<string, string> codes = new Dictionary<string, string>();
	if (CodeColumns)
	{
		PropertyInfo p = typeof(_ActiveDirectoryMapCodes).GetProperty(colName);

		if (p != null)
		{
			codes = (Dictionary<string, string>)p.GetValue(null, null);
		}
	}
	return codes;
}

/// <summary>
/// Builds one Column for each property of Parameters, but leaves every CodeValues empty. For
/// DomainUsername, the metadata is the DB name DOMAIN_USERNAME, DbType String (which VarWChar maps
/// to) and size 254.
/// </summary>
public Table GetTable()
{
	List<Column> columns = new List<Column>();
	// GetProperties with no flags returns public static properties too, and the Parameters members
	// are all static.
	PropertyInfo[] properties = typeof(Parameters).GetProperties();
	if (properties.Length > 0)
	{
		for (int i = 0; i < properties.Length; i++)
		{
			string colName = properties[i].Name;
			string colDBName = GetColumnDBName(colName);
			// The target is null because the properties are static, and each read constructs a new
			// OleDbParameter that supplies the type and size metadata.
			OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
			string type = param.DbType.ToString();
			int size = param.Size;
			int precision = param.Precision;
			int scale = param.Scale;


			Dictionary<string, string> codes = GetCodeColumn(colName);

			CodeValues codeValues = new CodeValues();

			
			Column col = new Column(colDBName, colName, type, size, precision, scale, codes, codeValues);
			columns.Add(col);
		}
	}

	Table t = new Table("ActiveDirectoryMap", "OPER_DOMAINUSER", TalratixDatabase.STATS.ToString(), false, columns);

	return t;
}


/// <summary>
/// Same loop as GetTable, except that each column's CodeValues is filled through GetCodeColumnData
/// using the four connection strings.
/// </summary>
public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL,string connectionStringSTATS)
	{
	List<Column> columns = new List<Column>();
	PropertyInfo[] properties = typeof(Parameters).GetProperties();
	if (properties.Length > 0)
	{
		for (int i = 0; i < properties.Length; i++)
		{
			string colName = properties[i].Name;
			string colDBName = GetColumnDBName(colName);
			OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
			string type = param.DbType.ToString();
			int size = param.Size;
			int precision = param.Precision;
			int scale = param.Scale;


			Dictionary<string, string> codes = GetCodeColumn(colName);

			// The codes passed here come from GetCodeColumn and are empty, so GetCodeColumnData
			// returns an empty CodeValues for every column.
			CodeValues codeValues = GetCodeColumnData(colName,codes,connectionStringCAT, connectionStringLIB, connectionStringLOCAL,connectionStringSTATS);
			
			Column col = new Column(colDBName, colName, type, size, precision, scale, codes, codeValues);
			columns.Add(col);
		}
	}

	Table t = new Table("ActiveDirectoryMap", "OPER_DOMAINUSER", TalratixDatabase.STATS.ToString(),false, columns);

	return t;
}
/// <summary>
/// Looks up code descriptions only when CodeColumns is true and the column has codes. It builds the
/// nested code-values class through its four-string constructor and reads a property named after
/// the column as a Dictionary&lt;object,object&gt;. It adds an entry only when that dictionary is
/// not empty.
/// </summary>
public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
{
	CodeValues codeValues = new CodeValues();

	if (CodeColumns)
	{
		if (codes.Count > 0)
		{
			Type type = typeof(_ActiveDirectoryMap);
			Type nestedTypes = type.GetNestedType("_ActiveDirectoryMapCodeValues");
			object[] parameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
			Type[] parameterTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
			// Relies on the four-string constructor existing. If it is missing, GetConstructor
			// returns null and the Invoke call throws.
			object instance = nestedTypes.GetConstructor(parameterTypes).Invoke(parameters);

			PropertyInfo p = typeof(_ActiveDirectoryMapCodeValues).GetProperty(colName);
			var result = (Dictionary<object, object>)p.GetValue(instance, null);
			if (result.Count > 0)
			{
				codeValues.Add(colName, result);
			}
		}
	}
	return codeValues;
}

/// <summary>
/// First renames the DataTable's database-named columns to property names. Then, when codes are
/// enabled and requested, it adds a string "Desc" column beside each coded column and fills it with
/// the description for each row's code. The caller's table metadata is used if given; otherwise it
/// is built from the connection strings. Returns the row count in every case.
/// </summary>
public int SetCodeColumns(bool addCodes,string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
{
	string name = string.Empty;
	for (int i = 0; i < DataTable.Columns.Count; i++)
	{
		// For example, the column OPER_NAME becomes UserName. Columns with no mapping keep their
		// current name.
		name = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
		if (!string.IsNullOrEmpty(name)) { DataTable.Columns[i].ColumnName = name; }
	}


	if (CodeColumns)
	{
		if (addCodes)
	{
		if(seletedTable == null) { seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS); }

		List<CodeValues> codeDescValues = new List<CodeValues>();


		for (int i = 0; i < seletedTable.Columns.Count; i++)
		{
			Column colum = seletedTable.Columns[i];
			bool add = false;

			// A Desc column is added only when the column has codes, its friendly name is present
			// in the DataTable, and at least one code differs from its description. Codes that
			// merely map to themselves add nothing.
			if ((colum.CodeValues.Codes.Count > 0) && (DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
			{
				add = false;
				foreach (KeyValuePair<string, string> item in colum.CodeValues.Codes)
				{
					if (item.Key != item.Value)
					{
						add = true;
						break;
					}
				}
			}

			if (add)
			{
				// For the UserName column, this adds "UserNameDesc" typed as string.
				DataColumn col = new DataColumn(colum.FriendlyName + "Desc", Type.GetType("System.String"));
				DataTable.Columns.Add(col);


				CodeValues codeDescValue = new CodeValues();
				codeDescValue.Add(colum.FriendlyName + "Desc", colum.CodeValues.Codes);
				codeDescValues.Add(codeDescValue);
			}
		}

		if (codeDescValues.Count > 0)
		{
			DataRow row = null;

			
			string origName = string.Empty;
			string descName = string.Empty;
			string codeValue = string.Empty;

			for (int i = 0; i < DataTable.Rows.Count; i++)
			{
				row = DataTable.Rows[i];

				for (int j = 0; j < DataTable.Columns.Count; j++)
				{
					descName = DataTable.Columns[j].ColumnName;

					// Every column ending in "Desc" is checked. Only those matched
					// case-insensitively to an entry created above are filled; Find returns null
					// for the rest.
					if (descName.EndsWith("Desc"))
					{
						CodeValues cols = codeDescValues.Find(c => c.CodeColumn.ToUpper().Equals(descName.ToUpper()));

						if (cols != null)
						{
							// Drops the four-character suffix to find the source column, so
							// "UserNameDesc" gives "UserName".
							origName = descName.Remove(descName.Length - 4);
							// A DBNull or non-string value fails the cast, and a code with no
							// entry throws KeyNotFoundException. In both cases the catch copies
							// the raw value into the Desc column instead.
							try
							{
								codeValue = (string)row[origName];
								row[descName] = cols.Codes[codeValue];
							}
							catch
							{
								row[descName] = row[origName];
							}
						}
					}
				}
			}
		}
	}
	}
	return DataTable.Rows.Count;
}
#region Insert Update Delete Commands

/// <summary>
/// Values are bound by position, so the order of the Parameters.Add calls must match the order of
/// the column list.
/// </summary>
protected override OleDbCommand CreateInsertCommand()
{
	OleDbCommand cmd = new OleDbCommand();
	StringBuilder sb = new StringBuilder();
	sb.AppendLine("Insert Into " + Table);
	sb.AppendLine("(DOMAIN_USERNAME, OPER_NAME)");
	sb.AppendLine("Values");
	sb.AppendLine("(?, ?)");
	cmd.CommandText = sb.ToString();

	OleDbParameter param = null;

	param = cmd.Parameters.Add(Parameters.DomainUsername);
	param.SourceColumn = ColumnNames.DomainUsername;
	param.SourceVersion = DataRowVersion.Current;

	param = cmd.Parameters.Add(Parameters.UserName);
	param.SourceColumn = ColumnNames.UserName;
	param.SourceVersion = DataRowVersion.Current;

	return cmd;
}

/// <summary>
/// SET takes Current values and WHERE takes Original values, so a row whose key columns were edited
/// still finds its stored version. There are four positional parameters in marker order.
/// </summary>
protected override OleDbCommand CreateUpdateCommand()
{
	OleDbCommand cmd = new OleDbCommand();
	StringBuilder sb = new StringBuilder();
	sb.AppendLine("Update " + Table);
	sb.AppendLine("Set ");
	sb.AppendLine("DOMAIN_USERNAME = ?,");
	sb.AppendLine("OPER_NAME = ?");
	sb.AppendLine("Where");
	sb.AppendLine("DOMAIN_USERNAME = ? and");
	sb.AppendLine("OPER_NAME = ?");
	cmd.CommandText = sb.ToString();

	OleDbParameter param = null;

	param = cmd.Parameters.Add(Parameters.DomainUsername);
	param.SourceColumn = ColumnNames.DomainUsername;
	param.SourceVersion = DataRowVersion.Current;

	param = cmd.Parameters.Add(Parameters.UserName);
	param.SourceColumn = ColumnNames.UserName;
	param.SourceVersion = DataRowVersion.Current;

	param = cmd.Parameters.Add(Parameters.DomainUsername);
	param.SourceColumn = ColumnNames.DomainUsername;
	param.SourceVersion = DataRowVersion.Original;

	param = cmd.Parameters.Add(Parameters.UserName);
	param.SourceColumn = ColumnNames.UserName;
	param.SourceVersion = DataRowVersion.Original;

	return cmd;
}

/// <summary>
/// Binds only Original values, since a deleted DataRow no longer has a Current version to read.
/// </summary>
protected override OleDbCommand CreateDeleteCommand()
{
	OleDbCommand cmd = new OleDbCommand();
	StringBuilder sb = new StringBuilder();
	sb.AppendLine("Delete From " + Table);
	sb.AppendLine("Where");
			sb.AppendLine("DOMAIN_USERNAME = ? and");
		sb.AppendLine("OPER_NAME = ?");
	cmd.CommandText = sb.ToString();

	OleDbParameter param = null;

	param = cmd.Parameters.Add(Parameters.DomainUsername);
	param.SourceColumn = ColumnNames.DomainUsername;
	param.SourceVersion = DataRowVersion.Original;

	param = cmd.Parameters.Add(Parameters.UserName);
	param.SourceColumn = ColumnNames.UserName;
	param.SourceVersion = DataRowVersion.Original;

	return cmd;
}



/// <summary>
/// The Oracle form uses :1 and :2 markers. The parameters keep their "@" names, but ODP.NET binds
/// by position unless BindByName is set, so the order of the Add calls decides which value fills
/// each marker.
/// </summary>
protected override OracleCommand CreateInsertCommandO()
{
	OracleCommand cmd = new OracleCommand();
	StringBuilder sb = new StringBuilder();
	sb.AppendLine("Insert Into " + Table);
	sb.AppendLine("(DOMAIN_USERNAME, OPER_NAME)");
	sb.AppendLine("Values");
	sb.AppendLine("(:1, :2)");
	cmd.CommandText = sb.ToString();

	// The array only keeps references to the added parameters so their source column and version
	// can be set.
	OracleParameter[] args = new OracleParameter[2];

	args[0] = cmd.Parameters.Add(ParametersOracle.DomainUsername);
	args[0].SourceColumn = ColumnNames.DomainUsername;
	args[0].SourceVersion = DataRowVersion.Current;
	args[1] = cmd.Parameters.Add(ParametersOracle.UserName);
	args[1].SourceColumn = ColumnNames.UserName;
	args[1].SourceVersion = DataRowVersion.Current;

	return cmd;
}

/// <summary>
/// Mirrors the OleDb update: :1 and :2 take Current values and :3 and :4 take Original values, in
/// that order.
/// </summary>
protected override OracleCommand CreateUpdateCommandO()
{
	OracleCommand cmd = new OracleCommand();
	StringBuilder sb = new StringBuilder();
	sb.AppendLine("Update " + Table);
	sb.AppendLine("Set ");
	sb.AppendLine("DOMAIN_USERNAME = :1,");
	sb.AppendLine("OPER_NAME = :2");
	sb.AppendLine("Where");
	sb.AppendLine("DOMAIN_USERNAME = :3 and");
	sb.AppendLine("OPER_NAME = :4");
	cmd.CommandText = sb.ToString();

	OracleParameter[] args = new OracleParameter[4];

	args[0] = cmd.Parameters.Add(ParametersOracle.DomainUsername);
	args[0].SourceColumn = ColumnNames.DomainUsername;
	args[0].SourceVersion = DataRowVersion.Current;
	args[1] = cmd.Parameters.Add(ParametersOracle.UserName);
	args[1].SourceColumn = ColumnNames.UserName;
	args[1].SourceVersion = DataRowVersion.Current;
	args[2] = cmd.Parameters.Add(ParametersOracle.DomainUsername);
	args[2].SourceColumn = ColumnNames.DomainUsername;
	args[2].SourceVersion = DataRowVersion.Original;
	args[3] = cmd.Parameters.Add(ParametersOracle.UserName);
	args[3].SourceColumn = ColumnNames.UserName;
	args[3].SourceVersion = DataRowVersion.Original;

	return cmd;
}

/// <summary>
/// Like the OleDb delete, it matches on Original values only.
/// </summary>
protected override OracleCommand CreateDeleteCommandO()
{
	OracleCommand cmd = new OracleCommand();
	StringBuilder sb = new StringBuilder();
	sb.AppendLine("Delete From " + Table);
	sb.AppendLine("Where");
			sb.AppendLine("DOMAIN_USERNAME = :1 and");
		sb.AppendLine("OPER_NAME = :2");
	cmd.CommandText = sb.ToString();

	OracleParameter[] args = new OracleParameter[2];

	args[0] = cmd.Parameters.Add(ParametersOracle.DomainUsername);
	args[0].SourceColumn = ColumnNames.DomainUsername;
	args[0].SourceVersion = DataRowVersion.Original;
	args[1] = cmd.Parameters.Add(ParametersOracle.UserName);
	args[1].SourceColumn = ColumnNames.UserName;
	args[1].SourceVersion = DataRowVersion.Original;

	return cmd;
}
#endregion
#region Where Clause
/// <summary>
/// Each column property caches the first parameter it gets from the tear-off. Each read of a
/// TearOff property creates and registers a new parameter, which lets the same column be filtered
/// more than once.
/// </summary>
public class WhereClause
{
	public WhereClause(DataEntity entity)
	{
		this.entity = entity;
	}
	private DataEntity entity;
	
	/// <summary>
	/// Only the first read registers a parameter with the query; later reads return that same
	/// cached object without adding another.
	/// </summary>
	public WhereParameter DomainUsername
	{
		get
		{
		if(domainUsername == null)
		{
			domainUsername = TearOff.DomainUsername;
		}
		return domainUsername;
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

	private WhereParameter domainUsername;
	private WhereParameter userName;

	private WhereParameterTearOff tearOff;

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
			public WhereParameterTearOff(WhereClause whereClause)
			{
				this.whereClause = whereClause;
			}
		
			public WhereParameter DomainUsername
			{
				get 
				{
					WhereParameter parameter;
					// Picks the Oracle parameter type when the connection string contains
					// "CONNECT_DATA=", otherwise the OleDb type, so the filter matches the
					// provider the command will run on.
					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
					    parameter = new WhereParameter(_ActiveDirectoryMap.ColumnNames.DomainUsername, _ActiveDirectoryMap.ParametersOracle.DomainUsername);
					}
					else
					{
					    parameter = new WhereParameter(_ActiveDirectoryMap.ColumnNames.DomainUsername, _ActiveDirectoryMap.Parameters.DomainUsername);
					}
					// Reading the property is what adds the filter to the query, so even an unused
					// read changes the query.
					whereClause.entity.Query.AddWhereParameter(parameter);
					return parameter;
				}
			}
			
			public WhereParameter UserName
			{
				get 
				{
					WhereParameter parameter;
					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
					    parameter = new WhereParameter(_ActiveDirectoryMap.ColumnNames.UserName, _ActiveDirectoryMap.ParametersOracle.UserName);
					}
					else
					{
					    parameter = new WhereParameter(_ActiveDirectoryMap.ColumnNames.UserName, _ActiveDirectoryMap.Parameters.UserName);
					}
					whereClause.entity.Query.AddWhereParameter(parameter);
					return parameter;
				}
			}
			
			public WhereClause whereClause;
		}
		#endregion

	
}
#endregion

#region Aggregate Clause
/// <summary>
/// Uses the same caching and tear-off pattern as WhereClause, but its parameters hold only the
/// column name, so no provider check is needed.
/// </summary>
public class AggregateClause
{
	public AggregateClause(DataEntity entity)
	{
		this.entity = entity;
	}
	private DataEntity entity;
	
	public AggregateParameter DomainUsername
	{
		get
		{
		if(domainUsername == null)
		{
			domainUsername = TearOff.DomainUsername;
		}
		return domainUsername;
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

	private AggregateParameter domainUsername;
	private AggregateParameter userName;

	private AggregateParameterTearOff tearOff;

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
			public AggregateParameterTearOff(AggregateClause aggregateClause)
			{
				this.aggregateClause = aggregateClause;
			}
		
			public AggregateParameter DomainUsername
			{
				get
				{
					// Each read builds and registers a new aggregate on DOMAIN_USERNAME.
					AggregateParameter parameter = new AggregateParameter(ColumnNames.DomainUsername);
					aggregateClause.entity.Query.AddAggregateParameter(parameter);
					return parameter;
				}
			}
			
			public AggregateParameter UserName
			{
				get
				{
					AggregateParameter parameter = new AggregateParameter(ColumnNames.UserName);
					aggregateClause.entity.Query.AddAggregateParameter(parameter);
					return parameter;
				}
			}
			
			private AggregateClause aggregateClause;
		}
		#endregion

	
}
#endregion

#region Having Clause
/// <summary>
/// Follows the same lazy-cache and tear-off pattern for HAVING conditions, registered through
/// AddHavingParameter.
/// </summary>
public class HavingClause
{
	public HavingClause(DataEntity entity)
	{
		this.entity = entity;
	}
	private DataEntity entity;
	
	public HavingParameter DomainUsername
	{
		get
		{
		if(domainUsername == null)
		{
			domainUsername = TearOff.DomainUsername;
		}
		return domainUsername;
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

	private HavingParameter domainUsername;
	private HavingParameter userName;

	private HavingParameterTearOff tearOff;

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
		
			public HavingParameter DomainUsername
			{
				get
				{
					// Each read adds one more HAVING entry on DOMAIN_USERNAME to the query.
					HavingParameter parameter = new HavingParameter(ColumnNames.DomainUsername);
					havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
			
			public HavingParameter UserName
			{
				get
				{
					HavingParameter parameter = new HavingParameter(ColumnNames.UserName);
					havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
			
			private HavingClause havingClause;
		}
		#endregion

	
}
#endregion

		
		
	#region String Properties

	/// <summary>
	/// Maps property names to database columns. GetColumnDBName finds these by reflection, so each
	/// property name must match the entity property it describes.
	/// </summary>
	public class ColumnNames
	{
	  	public static string DomainUsername
	  	{
	  		get { return "DOMAIN_USERNAME"; }
	  	}
	  	public static string UserName
	  	{
	  		get { return "OPER_NAME"; }
	  	}
	}
	
	/// <summary>
	/// The inverse map: the property names are the database column names, and GetColumnFriendlyName
	/// reads them by reflection.
	/// </summary>
	public class ColumnDBNames
	{
	  	public static string DOMAIN_USERNAME
	  	{
	  		get { return "DomainUsername"; }
	  	}
	  	public static string OPER_NAME
	  	{
	  		get { return "UserName"; }
	  	}
	}
	
	#endregion
	#region Parameters

	/// <summary>
	/// Each getter returns a new parameter, so commands never share an instance. The sizes (254 and
	/// 25) become the sizes reported in the GetTable metadata.
	/// </summary>
	protected class Parameters
	{
	  	public static OleDbParameter DomainUsername
	  	{
	  		get 
	  		{
				return new OleDbParameter("@DOMAIN_USERNAME", OleDbType.VarWChar, 254);
	  		}	
	  	}

	  	public static OleDbParameter UserName
	  	{
	  		get 
	  		{
				return new OleDbParameter("@OPER_NAME", OleDbType.VarWChar, 25);
	  		}	
	  	}
	}

	/// <summary>
	/// Oracle counterpart of Parameters, with the same names and sizes, used by the Oracle commands
	/// and by Oracle-bound WHERE filters.
	/// </summary>
	protected class ParametersOracle
	{
	  	public static OracleParameter DomainUsername
	  	{
	  		get 
	  		{
					return new OracleParameter("@DOMAIN_USERNAME", OracleDbType.NVarchar2, 254);
	  		}	
	  	}

	  	public static OracleParameter UserName
	  	{
	  		get 
	  		{
					return new OracleParameter("@OPER_NAME", OracleDbType.NVarchar2, 25);
	  		}	
	  	}
	}
	#endregion
	/// <summary>
	/// Declares no properties, so GetCodeColumn finds no code list for any column.
	/// </summary>
	public class _ActiveDirectoryMapCodes
{
	}

/// <summary>
/// Instantiated by reflection in GetCodeColumnData, which looks it up by its name and its
/// four-string constructor. Renaming the class or changing that constructor's signature breaks the
/// lookup.
/// </summary>
public class _ActiveDirectoryMapCodeValues : DataEntityCodes
	{
	private string db = string.Empty;

	public _ActiveDirectoryMapCodeValues():base()
{
	db = string.Empty;
}
	/// <summary>
	/// Passes the four connection strings to the base class.
	/// </summary>
	public _ActiveDirectoryMapCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL,string connectionStringSTATS)
	{
    db = string.Empty;
		
   	base.ConnectStringCAT = connectionStringCAT;
   	base.ConnectStringLIB = connectionStringLIB;
   	base.ConnectStringLOCAL = connectionStringLOCAL;
   	base.ConnectStringSTATS = connectionStringSTATS;
	}



	}
}
	}
