/*
 * Maps the FIN_ALLOC table in the LIB database onto a data entity with three string columns,
 * FA_CODE, FA_DESC and FA_LIB_GROUP, exposed as Code, Name and LibraryGroupCode. Callers build a
 * query through the lazily created Where, Aggregate and Having clauses, whose cached properties
 * register a parameter on the entity's Query the first time they are read; FlushData discards
 * those cached clauses. Nested name classes translate between database column names and property
 * names by reflection, and GetTable, GetTableAndCodeValues and SetCodeColumns use them to describe
 * the table and to rename and extend a loaded DataTable. The Create*Command methods build
 * positional insert, update and delete commands for OleDb and for Oracle, keyed on FA_CODE plus
 * FA_LIB_GROUP.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Collections.Generic;

using Talratix.Data.Core;

namespace Talratix.Data
{
/// <summary>
/// Abstract base for the FIN_ALLOC entity; the row accessors, clause builders and command factories
/// all name columns through ColumnNames, so those lists stay in step.
/// </summary>
public abstract class _FinancialAllocationCodes : Talratix.Data.Core.DataEntity
{	
	/// <summary>
	/// Sets the table identity read by the command builders, where Table becomes the SQL table
	/// name; CodeColumns starts false, so GetCodeColumn, GetCodeColumnData and SetCodeColumns skip
	/// every code lookup unless it is later set to true.
	/// </summary>
	public _FinancialAllocationCodes()
	{
		this.Table = "FIN_ALLOC";
		this.IsView = false;
		this.DatabaseValue = TalratixDatabase.LIB;
		this.CodeColumns = false;
	}
		
	#region Properties
	/// <summary>
	/// Reads and writes the FA_CODE value through the base accessors; with LibraryGroupCode it
	/// forms the key matched by the update and delete commands.
	/// </summary>
	public string Code
	{
		get
		{
			return base.GetString(ColumnNames.Code);
		}
		
		set
		{
			base.SetString(ColumnNames.Code, value);
		}
	}
	
	/// <summary>
	/// Backed by the FA_DESC column, which ColumnDBNames maps back to the friendly name Name.
	/// </summary>
	public string Name
	{
		get
		{
			return base.GetString(ColumnNames.Name);
		}
		
		set
		{
			base.SetString(ColumnNames.Name, value);
		}
	}
	
	/// <summary>
	/// Backed by FA_LIB_GROUP, the second key column in the update and delete WHERE clauses.
	/// </summary>
	public string LibraryGroupCode
	{
		get
		{
			return base.GetString(ColumnNames.LibraryGroupCode);
		}
		
		set
		{
			base.SetString(ColumnNames.LibraryGroupCode, value);
		}
	}
	#endregion
	
	#region Where Clause
	/// <summary>
	/// Caches one WhereParameter per column, so reading Where.Code twice returns the same object
	/// and adds it to the Query only once; reading the TearOff properties directly adds a new
	/// parameter on every read instead.
	/// </summary>
	public class WhereClause
	{
		public WhereClause(Talratix.Data.Core.DataEntity entity)
		{
			this.entity = entity;
		}
		
		public Talratix.Data.Core.WhereParameter Code
		{
			get 
			{
				// The first read goes through the tear-off, which registers the parameter on the
				// Query; later reads reuse the cached one.
				if(code == null)
				{
					code = TearOff.Code;
				}
				return code;
			}
		}
		
		public Talratix.Data.Core.WhereParameter Name
		{
			get 
			{
				if(name == null)
				{
					name = TearOff.Name;
				}
				return name;
			}
		}
		
		public Talratix.Data.Core.WhereParameter LibraryGroupCode
		{
			get 
			{
				if(libraryGroupCode == null)
				{
					libraryGroupCode = TearOff.LibraryGroupCode;
				}
				return libraryGroupCode;
			}
		}
		
		/// <summary>
		/// Created once per clause and shared by the three cached properties above.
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
		/// Each property creates a fresh WhereParameter and appends it to the owning entity's
		/// Query, which lets a caller add the same column more than once, for example two separate
		/// conditions on Code.
		/// </summary>
		public class WhereParameterTearOff
		{
			public WhereParameterTearOff(WhereClause whereClause)
			{
				this.whereClause = whereClause;
			}
		
			public Talratix.Data.Core.WhereParameter Code
			{
				get
				{
					Talratix.Data.Core.WhereParameter parameter;
					// A connection string containing the Oracle descriptor text CONNECT_DATA= gets
					// an OracleParameter; any other string gets the OleDbParameter, so the
					// parameter type follows the connection string.
					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						 parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, ParametersOracle.Code);
					}
					else
					{
						 parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Code, Parameters.Code);
					}
					whereClause.entity.Query.AddWhereParameter(parameter);
					return parameter;
				}
			}
		
			public Talratix.Data.Core.WhereParameter Name
			{
				get
				{
					Talratix.Data.Core.WhereParameter parameter;
					// Same provider test as Code; it runs on every read, so changing
					// ConnectionString between reads changes the parameter type produced.
					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						 parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Name, ParametersOracle.Name);
					}
					else
					{
						 parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Name, Parameters.Name);
					}
					whereClause.entity.Query.AddWhereParameter(parameter);
					return parameter;
				}
			}
		
			public Talratix.Data.Core.WhereParameter LibraryGroupCode
			{
				get
				{
					Talratix.Data.Core.WhereParameter parameter;
					if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						 parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LibraryGroupCode, ParametersOracle.LibraryGroupCode);
					}
					else
					{
						 parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LibraryGroupCode, Parameters.LibraryGroupCode);
					}
					whereClause.entity.Query.AddWhereParameter(parameter);
					return parameter;
				}
			}
		
			public WhereClause whereClause;
		}
		#endregion
		
		private Talratix.Data.Core.DataEntity entity;
		private WhereParameterTearOff tearOff;
		
		Talratix.Data.Core.WhereParameter code;
		Talratix.Data.Core.WhereParameter name;
		Talratix.Data.Core.WhereParameter libraryGroupCode;	
	}
	#endregion
	
	#region Aggregate Clause
	/// <summary>
	/// Mirrors WhereClause for aggregate parameters: cached properties add each column's
	/// AggregateParameter to the Query once, while the tear-off adds a new one per read. These
	/// parameters carry only the column name, so no provider test is made.
	/// </summary>
	public class AggregateClause
	{
		public AggregateClause(Talratix.Data.Core.DataEntity entity)
		{
			this.entity = entity;
		}

		public Talratix.Data.Core.AggregateParameter Code
		{
			get 
			{
				if(code == null)
				{
					code = TearOff.Code;
				}
				return code;
			}
		}

		public Talratix.Data.Core.AggregateParameter Name
		{
			get 
			{
				if(name == null)
				{
					name = TearOff.Name;
				}
				return name;
			}
		}

		public Talratix.Data.Core.AggregateParameter LibraryGroupCode
		{
			get 
			{
				if(libraryGroupCode == null)
				{
					libraryGroupCode = TearOff.LibraryGroupCode;
				}
				return libraryGroupCode;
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
			public AggregateParameterTearOff(AggregateClause aggregateClause)
			{
				this.aggregateClause = aggregateClause;
			}
		
			public Talratix.Data.Core.AggregateParameter Code
			{
				get
				{
					// Registration happens before the object is returned, so even a caller that
					// ignores the result leaves the aggregate on the Query.
					Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.Code);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter Name
			{
				get
				{
					Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.Name);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			public Talratix.Data.Core.AggregateParameter LibraryGroupCode
			{
				get
				{
					Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.LibraryGroupCode);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
		
			private AggregateClause aggregateClause;
		}
		#endregion
		
		private Talratix.Data.Core.DataEntity entity;
		private AggregateParameterTearOff tearOff;
		
		Talratix.Data.Core.AggregateParameter code;
		Talratix.Data.Core.AggregateParameter name;
		Talratix.Data.Core.AggregateParameter libraryGroupCode;						
	}
	#endregion
	
	#region Having Clause
	/// <summary>
	/// Same caching pattern as the other two clauses, for HAVING parameters keyed by column name
	/// only.
	/// </summary>
	public class HavingClause
	{
		public HavingClause(DataEntity entity)
		{
			this.entity = entity;
		}
		
		public Talratix.Data.Core.HavingParameter Code
		{
			get
			{
				if(code == null)
				{
					code = TearOff.Code;
				}
				
				return code;
			}
		}
		
		public Talratix.Data.Core.HavingParameter Name
		{
			get
			{
				if(name == null)
				{
					name = TearOff.Name;
				}
				
				return name;
			}
		}
		
		public Talratix.Data.Core.HavingParameter LibraryGroupCode
		{
			get
			{
				if(libraryGroupCode == null)
				{
					libraryGroupCode = TearOff.LibraryGroupCode;
				}
				
				return libraryGroupCode;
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
		
			public Talratix.Data.Core.HavingParameter Code
			{
				get
				{
					// As with aggregates, the parameter is added to the Query as a side effect of
					// the read.
					Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Code);
					havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
		
			public Talratix.Data.Core.HavingParameter Name
			{
				get
				{
					Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Name);
					havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
		
			public Talratix.Data.Core.HavingParameter LibraryGroupCode
			{
				get
				{
					Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.LibraryGroupCode);
					havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}

			private HavingClause havingClause;
		}
		#endregion
		
		private DataEntity entity;
		private HavingParameterTearOff tearOff;
		
		private Talratix.Data.Core.HavingParameter code;
		private Talratix.Data.Core.HavingParameter name;
		private Talratix.Data.Core.HavingParameter libraryGroupCode;						
	}
	#endregion
		
	#region Properties
	/// <summary>
	/// Created on first use so the clause is bound to this entity; FlushData sets it back to null.
	/// </summary>
	private WhereClause whereClause;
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
	/// Returns the same AggregateClause until FlushData runs, so its cached aggregate parameters
	/// persist across reads.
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
	#endregion	
	
	/// <summary>
	/// Drops the three cached clauses before the base flush, so the next Where, Aggregate or Having
	/// read builds a new clause whose property reads register fresh parameters rather than
	/// returning ones cached for an earlier query.
	/// </summary>
	public override void FlushData()
	{
		this.whereClause = null;
		this.aggregateClause = null;		
		this.havingClause = null;		
		base.FlushData();

	}
		
	#region String Properties
	/// <summary>
	/// Property name to database column name, e.g. Name gives FA_DESC; GetColumnDBName finds these
	/// properties by name through reflection, so renaming one changes which names that lookup
	/// accepts.
	/// </summary>
	public class ColumnNames
	{
        public static string Code
        { 
            get
            { 
                return "FA_CODE";
            }
        }
        
        public static string Name
        { 
            get
            { 
                return "FA_DESC";
            }
        }
        
        public static string LibraryGroupCode
        { 
            get
            { 
                return "FA_LIB_GROUP";
            }
        }
        
	}

	/// <summary>
	/// Reverse lookup through ColumnDBNames: FA_DESC returns Name. Property matching is
	/// case-sensitive, so fa_desc or an unknown column returns an empty string, which
	/// SetCodeColumns treats as keeping the column's current name.
	/// </summary>
	public string GetColumnFriendlyName(string colName)
	{
		PropertyInfo propInfo = typeof(ColumnDBNames).GetProperty(colName);
		if (propInfo == null)
		{
			return string.Empty;
		}
		else
		{
			return (string)propInfo.GetValue(null, null);
		}
	}
	
	/// <summary>
	/// Forward lookup through ColumnNames: Code returns FA_CODE, and any name without a matching
	/// public static property returns an empty string.
	/// </summary>
	public string GetColumnDBName(string colName)
	{
		PropertyInfo propInfo = typeof(ColumnNames).GetProperty(colName);
		if(propInfo == null)
		{
			return String.Empty;
		}
		else
		{
			return (string)propInfo.GetValue(null, null);
		}
	}
	
	/// <summary>
	/// Database column name to friendly name; its property names must equal the strings returned by
	/// ColumnNames for the round trip FA_CODE to Code to FA_CODE to hold.
	/// </summary>
	public class ColumnDBNames
	{
		public static string FA_CODE
		{ 
			get
			{ 
				return "Code";
			}
		}
		public static string FA_DESC
		{ 
			get
			{ 
				return "Name";
			}
		}
		public static string FA_LIB_GROUP
		{ 
			get
			{ 
				return "LibraryGroupCode";
			}
		}	
		public ColumnDBNames()
		{
		}
		
	}
	#endregion	
	/// <summary>
	/// Each getter builds a new OleDbParameter on every read, which lets a command add Code twice,
	/// as the update command does, because one parameter object can belong to only one collection.
	/// The sizes of 20, 50 and 30 characters are also what GetTable reports as column sizes.
	/// </summary>
	protected class Parameters 
	{		
		public static OleDbParameter Code
		{
			get
			{
				OleDbParameter param = new OleDbParameter("@FA_CODE", OleDbType.VarWChar, 20);
				return param;
			}
		}
		public static OleDbParameter Name
		{
			get
			{
				OleDbParameter param = new OleDbParameter("@FA_DESC", OleDbType.VarWChar, 50);
				return param;
			}
		}
		public static OleDbParameter LibraryGroupCode
		{
			get
			{
				OleDbParameter param = new OleDbParameter("@FA_LIB_GROUP", OleDbType.VarWChar, 30);
				return param;
			}
		}
	}	
	/// <summary>
	/// Describes the table by reflecting over the Parameters properties: each property name is the
	/// friendly column name, GetColumnDBName supplies the database name, and the OleDbParameter
	/// supplies type and size, where VarWChar reports DbType String and precision and scale stay
	/// zero. Code values are left empty; GetTableAndCodeValues is the variant that loads them.
	/// </summary>
	public Talratix.Data.Core.Table GetTable()
	{
		List<Talratix.Data.Core.Column> columnList = new List<Talratix.Data.Core.Column>();
		PropertyInfo[] properties = typeof(Parameters).GetProperties();
		if (properties.Length > 0)
		{
			for (int i = 0; i < properties.Length; i++)
			{
				string colName = properties[i].Name;
				string colDBName = GetColumnDBName(colName);
				OleDbParameter parm = (OleDbParameter)properties[i].GetValue(null, null);
				string colType = parm.DbType.ToString();
				int colSize = parm.Size;
				int colPrecision = parm.Precision;
				int colScale = parm.Scale;
				// With CodeColumns false, as the constructor leaves it, this is an empty
				// dictionary.
				Dictionary<string, string> colCodes = GetCodeColumn(colName);

				Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
				Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colDBName, colName, colType, colSize, colPrecision, colScale, colCodes, codeValues);
				columnList.Add(column);
			}
		}
		// Named FinancialAllocationCodes over FIN_ALLOC in the LIB database and flagged as not a
		// view, matching the constructor's settings.
		Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("FinancialAllocationCodes", "FIN_ALLOC", TalratixDatabase.LIB.ToString(), false, columnList);
		return table;
	}	
	/// <summary>
	/// Same column walk as GetTable, except each column also gets code values from
	/// GetCodeColumnData, which passes the four connection strings on to the code-value class.
	/// </summary>
	public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
	{
		List<Talratix.Data.Core.Column> columnList = new List<Talratix.Data.Core.Column>();
		PropertyInfo[] properties = typeof(Parameters).GetProperties();
		if (properties.Length > 0)
		{
			for (int i = 0; i < properties.Length; i++)
			{
				string colName = properties[i].Name;
				string colDBName = GetColumnDBName(colName);
				OleDbParameter parm = (OleDbParameter)properties[i].GetValue(null, null);
				string colType = parm.DbType.ToString();
				int colSize = parm.Size;
				int colPrecision = parm.Precision;
				int colScale = parm.Scale;
				Dictionary<string, string> colCodes = GetCodeColumn(colName);

				Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(colName, colCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colDBName, colName, colType, colSize, colPrecision, colScale, colCodes, codeValues);
				columnList.Add(column);
			}
		}
		Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("FinancialAllocationCodes", "FIN_ALLOC", TalratixDatabase.LIB.ToString(), false, columnList);
		return table;
	}
	/// <summary>
	/// Prepares the loaded DataTable for display and returns its row count. Every column whose
	/// database name has a friendly name is renamed first, e.g. FA_CODE becomes Code; then, only
	/// when CodeColumns and addCodes are both true, each column with a code list gets a companion
	/// string column with a Desc suffix, filled per row with the description of that row's code.
	/// </summary>
	public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
	{
		string displayColumn = string.Empty;
		for (int i = 0; i < DataTable.Columns.Count; i++)
		{
			// Columns without a mapping, including Desc columns added by an earlier call, keep
			// their names because the lookup returns empty.
			displayColumn = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
			if (!string.IsNullOrEmpty(displayColumn))
			{
				DataTable.Columns[i].ColumnName = displayColumn;
			}
		}
		if (base.CodeColumns)
		{
			if (addCodes)
			{
				// A caller may pass an already built Table, which avoids the code reads done by
				// GetTableAndCodeValues.
				if (seletedTable == null)
				{
					seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				}
				var codeColumns = new List<Talratix.Data.Core.CodeValues>();
				for (int j = 0; j < seletedTable.Columns.Count; j++)
				{
					Talratix.Data.Core.Column codeColumn = seletedTable.Columns[j];

					bool isCodeColumn = false;
					// The column must exist in the DataTable under its FriendlyName, which is
					// checked after the renaming above has run.
					if ((codeColumn.CodeValues.Codes.Count > 0) && (DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName)))
					{
						isCodeColumn = false;
						// A list whose every key equals its value adds nothing readable, so a Desc
						// column is added only when at least one pair differs; e.g. {A:A, B:B} is
						// skipped while {A:Alpha} is kept.
						foreach (KeyValuePair<string, string> codeValue in codeColumn.CodeValues.Codes)
						{
							if (!(codeValue.Key.Equals(codeValue.Value)))
							{
								isCodeColumn = true;
								break;
							}
						}
						if (isCodeColumn)
						{
							// The new column is named FriendlyName plus Desc, e.g. CodeDesc, and
							// the CodeValues entry is registered under that same name so the row
							// pass below can find it.
							DataColumn dataColumn = new DataColumn(codeColumn.FriendlyName + "Desc", Type.GetType("System.String"));
							DataTable.Columns.Add(dataColumn);
							Talratix.Data.Core.CodeValues codes = new Talratix.Data.Core.CodeValues();
							codes.Add(codeColumn.FriendlyName + "Desc", codeColumn.CodeValues.Codes);
							codeColumns.Add(codes);
						}
					}
				}
				if (codeColumns.Count > 0)
				{
					string codeColumnName = string.Empty;
					string colDesc = string.Empty;
					string codeValue = string.Empty;
					foreach (DataRow dataRow in DataTable.Rows)
					{
						// This loop also visits the Desc columns just added; only those ending in
						// Desc and registered in codeColumns are filled.
						for (int i = 0; i < DataTable.Columns.Count; i++)
						{
							colDesc = DataTable.Columns[i].ColumnName;
							if (colDesc.EndsWith("Desc"))
							{
								// Compared after ToUpper on both sides, so the match ignores case.
								Talratix.Data.Core.CodeValues cvColumn = codeColumns.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
								if (cvColumn != null)
								{
									// Strips the four-character Desc suffix to reach the source
									// column, e.g. CodeDesc back to Code.
									codeColumnName = colDesc.Remove(colDesc.Length - 4);
									try
									{
										// If the source value is not a string, such as DBNull, the
										// cast throws, and an unknown code makes the lookup fail;
										// either way the catch copies the raw value, so an
										// unlisted code Z9 shows as Z9 in CodeDesc.
										codeValue = (string)dataRow[codeColumnName];
										dataRow[colDesc] = cvColumn.Codes[codeValue];
									}
									catch
									{
										dataRow[colDesc] = dataRow[codeColumnName];
									}
								}
							}
						}
					}
				}
			}
		}
		// The row count is returned whether or not any Desc columns were added.
		return DataTable.Rows.Count;
	}	
	/// <summary>
	/// Looks up a static property named after the friendly column name on
	/// _FinancialAllocationCodesCodes and returns its dictionary; when CodeColumns is false or no
	/// such property exists, the result is an empty dictionary, never null. The nested class
	/// declares no properties, so every column here gets an empty list.
	/// </summary>
	public Dictionary<string, string> GetCodeColumn(string colName)
	{
		Dictionary<string, string> codes = new Dictionary<string, string>();
		if(base.CodeColumns)
		{
			PropertyInfo propInfo = typeof(_FinancialAllocationCodesCodes).GetProperty(colName);
			if(propInfo != null)
			{
				codes = (Dictionary<string, string>)propInfo.GetValue(null, null);
			}
		}
		return codes;
	}	
	public class _FinancialAllocationCodesCodes
	{
	}	
	/// <summary>
	/// Builds the nested code-value class through its four-string constructor by reflection, reads
	/// the instance property named colName as a Dictionary&lt;object, object&gt;, and stores it
	/// under colName only if it is non-empty. Nothing is built unless CodeColumns is true and codes
	/// is non-empty, so the empty lists from GetCodeColumn yield an empty CodeValues.
	/// </summary>
	public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
	{
		Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
		if (base.CodeColumns)
		{
			if (codes.Count > 0)
			{
				Type thisType = typeof(_FinancialAllocationCodes);
				// GetNestedType finds the public nested class by its simple name, so that class
				// and its four-string constructor must stay public with this signature.
				Type aType = thisType.GetNestedType(typeof(_FinancialAllocationCodesCodeValues).Name);
				object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				System.Type[] paramTypes = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				object codeValueObject = aType.GetConstructor(paramTypes).Invoke(args);
				PropertyInfo propInfo = typeof(_FinancialAllocationCodesCodeValues).GetProperty(colName);
				System.Collections.Generic.Dictionary<object, object> codeValue = (System.Collections.Generic.Dictionary<object, object>)propInfo.GetValue(codeValueObject, null);
				if (codeValue.Count > 0)
				{
					codeValues.Add(colName, codeValue);
				}
			}
		}
		return codeValues;
	}	
	/// <summary>
	/// Carries the four connection strings into the base DataEntityCodes; GetCodeColumnData reads
	/// per-column code dictionaries from an instance of it by property name.
	/// </summary>
	public class _FinancialAllocationCodesCodeValues : Talratix.Data.Core.DataEntityCodes
	{
		private string db = string.Empty;
	
		public _FinancialAllocationCodesCodeValues()
		{
		}
		
		public _FinancialAllocationCodesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			base.ConnectStringCAT = connectionStringCAT;
			base.ConnectStringLIB = connectionStringLIB;
			base.ConnectStringLOCAL = connectionStringLOCAL;
			base.ConnectStringSTATS = connectionStringSTATS;
		}
	}	
	#region OracleParameter Properties
	/// <summary>
	/// Oracle counterparts of Parameters with the same names and sizes, using NVarchar2 in place of
	/// VarWChar; each read also returns a new object, so a command can add the same one twice.
	/// </summary>
	protected class ParametersOracle
	{
		public static Oracle.ManagedDataAccess.Client.OracleParameter Code
		{
			get
			{
				Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@FA_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
				return param;
			}
		}
		public static Oracle.ManagedDataAccess.Client.OracleParameter Name
		{
			get
			{
				Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@FA_DESC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50);
				return param;
			}
		}
		public static Oracle.ManagedDataAccess.Client.OracleParameter LibraryGroupCode
		{
			get
			{
				Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@FA_LIB_GROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30);
				return param;
			}
		}
	}
	#endregion	
	#region Insert Method
	/// <summary>
	/// OleDb binds ? placeholders by position, so the three parameters must be added in the column
	/// order of the INSERT list. SourceColumn with the Current row version lets a data adapter fill
	/// them from each new row.
	/// </summary>
	protected override OleDbCommand CreateInsertCommand()
	{	
		OleDbCommand cmd = new OleDbCommand();
		
		System.Text.StringBuilder sqlCmd = new StringBuilder();
		
		sqlCmd.AppendLine("Insert Into " + this.Table);
		sqlCmd.AppendLine("(FA_CODE, FA_DESC, FA_LIB_GROUP)");
		sqlCmd.AppendLine("Values");
		sqlCmd.AppendLine("(?, ?, ?)");
		cmd.CommandText = sqlCmd.ToString();

		System.Data.OleDb.OleDbParameter parm = null;

		parm = cmd.Parameters.Add(Parameters.Code);
		parm.SourceColumn = ColumnNames.Code;
		parm.SourceVersion = DataRowVersion.Current;

		parm = cmd.Parameters.Add(Parameters.Name);
		parm.SourceColumn = ColumnNames.Name;
		parm.SourceVersion = DataRowVersion.Current;

		parm = cmd.Parameters.Add(Parameters.LibraryGroupCode);
		parm.SourceColumn = ColumnNames.LibraryGroupCode;
		parm.SourceVersion = DataRowVersion.Current;

		return cmd;
	}
	#endregion
	
	#region Update Method
	/// <summary>
	/// The SET part takes Current values and the WHERE part the Original values of FA_CODE and
	/// FA_LIB_GROUP, so a row whose key was edited is still found by its old key; the five
	/// parameters are added in the same order as the five placeholders.
	/// </summary>
	protected override OleDbCommand CreateUpdateCommand()
	{
		OleDbCommand cmd = new OleDbCommand();
		
		System.Text.StringBuilder sqlCmd = new StringBuilder();
		
		sqlCmd.AppendLine("Update " + this.Table);
		sqlCmd.AppendLine("Set ");
		sqlCmd.AppendLine("FA_CODE = ?,");
		sqlCmd.AppendLine("FA_DESC = ?,");
		sqlCmd.AppendLine("FA_LIB_GROUP = ?");
		sqlCmd.AppendLine("Where");
		sqlCmd.AppendLine("FA_CODE = ? and");
		sqlCmd.AppendLine("FA_LIB_GROUP = ?");
		
		cmd.CommandText = sqlCmd.ToString();
		System.Data.OleDb.OleDbParameter parm = null;

		parm = cmd.Parameters.Add(Parameters.Code);
		parm.SourceColumn = ColumnNames.Code;
		parm.SourceVersion = DataRowVersion.Current;

		parm = cmd.Parameters.Add(Parameters.Name);
		parm.SourceColumn = ColumnNames.Name;
		parm.SourceVersion = DataRowVersion.Current;

		parm = cmd.Parameters.Add(Parameters.LibraryGroupCode);
		parm.SourceColumn = ColumnNames.LibraryGroupCode;
		parm.SourceVersion = DataRowVersion.Current;

		// A new Code parameter object, this time bound to the Original version for the WHERE
		// match.
		parm = cmd.Parameters.Add(Parameters.Code);
		parm.SourceColumn = ColumnNames.Code;
		parm.SourceVersion = DataRowVersion.Original;

		parm = cmd.Parameters.Add(Parameters.LibraryGroupCode);
		parm.SourceColumn = ColumnNames.LibraryGroupCode;
		parm.SourceVersion = DataRowVersion.Original;

		return cmd;
	}
	#endregion
	
	#region Delete Method
	/// <summary>
	/// Matches on the Original key values, since a deleted DataRow has no Current version to read.
	/// </summary>
	protected override OleDbCommand CreateDeleteCommand()
	{
		OleDbCommand cmd = new OleDbCommand();
		
		System.Text.StringBuilder sqlCmd = new StringBuilder();
		
		sqlCmd.AppendLine("Delete From " + this.Table);
		sqlCmd.AppendLine("Where");
		sqlCmd.AppendLine("FA_CODE = ? and");
		sqlCmd.AppendLine("FA_LIB_GROUP = ?");
		
		cmd.CommandText = sqlCmd.ToString();
		System.Data.OleDb.OleDbParameter parm = null;

		parm = cmd.Parameters.Add(Parameters.Code);
		parm.SourceColumn = ColumnNames.Code;
		parm.SourceVersion = DataRowVersion.Original;

		parm = cmd.Parameters.Add(Parameters.LibraryGroupCode);
		parm.SourceColumn = ColumnNames.LibraryGroupCode;
		parm.SourceVersion = DataRowVersion.Original;

		return cmd;
	}
	#endregion
	#region Oracle Insert Method
	/// <summary>
	/// Oracle form of the insert; ODP.NET binds by position unless BindByName is set, so :1 to :3
	/// line up with the order of the Add calls rather than with the parameter names.
	/// </summary>
	protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
	{	
		Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
		
		System.Text.StringBuilder sqlCmd = new StringBuilder();
		
		sqlCmd.AppendLine("Insert Into " + this.Table);
		sqlCmd.AppendLine("(FA_CODE, FA_DESC, FA_LIB_GROUP)");
		sqlCmd.AppendLine("Values");
		sqlCmd.AppendLine("(:1, :2, :3)");
		cmd.CommandText = sqlCmd.ToString();
		Oracle.ManagedDataAccess.Client.OracleParameter parm = null;

		parm = cmd.Parameters.Add(ParametersOracle.Code);
		parm.SourceColumn = ColumnNames.Code;
		parm.SourceVersion = DataRowVersion.Current;
		
		parm = cmd.Parameters.Add(ParametersOracle.Name);
		parm.SourceColumn = ColumnNames.Name;
		parm.SourceVersion = DataRowVersion.Current;
		
		parm = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
		parm.SourceColumn = ColumnNames.LibraryGroupCode;
		parm.SourceVersion = DataRowVersion.Current;
		
		
		return cmd;
	}
	#endregion
	
	#region Oracle Update Method
	/// <summary>
	/// Same key handling as the OleDb update: :1 to :3 receive Current values and :4 and :5 the
	/// Original key, bound by position.
	/// </summary>
	protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
	{
		Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
		
		System.Text.StringBuilder sqlCmd = new StringBuilder();
		
		sqlCmd.AppendLine("Update " + this.Table);
		sqlCmd.AppendLine("Set ");
		sqlCmd.AppendLine("FA_CODE = :1,");
		sqlCmd.AppendLine("FA_DESC = :2,");
		sqlCmd.AppendLine("FA_LIB_GROUP = :3");
		sqlCmd.AppendLine("Where");
		sqlCmd.AppendLine("FA_CODE = :4 and");
		sqlCmd.AppendLine("FA_LIB_GROUP = :5");
		cmd.CommandText = sqlCmd.ToString();
		Oracle.ManagedDataAccess.Client.OracleParameter parm = null;

		parm = cmd.Parameters.Add(ParametersOracle.Code);
		parm.SourceColumn = ColumnNames.Code;
		parm.SourceVersion = DataRowVersion.Current;
		
		parm = cmd.Parameters.Add(ParametersOracle.Name);
		parm.SourceColumn = ColumnNames.Name;
		parm.SourceVersion = DataRowVersion.Current;
		
		parm = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
		parm.SourceColumn = ColumnNames.LibraryGroupCode;
		parm.SourceVersion = DataRowVersion.Current;

		parm = cmd.Parameters.Add(ParametersOracle.Code);
		parm.SourceColumn = ColumnNames.Code;
		parm.SourceVersion = DataRowVersion.Original;
		
		parm = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
		parm.SourceColumn = ColumnNames.LibraryGroupCode;
		parm.SourceVersion = DataRowVersion.Original;
		

		return cmd;
	}
	#endregion
	
	#region Oracle Delete Method
	/// <summary>
	/// Deletes by the Original FA_CODE and FA_LIB_GROUP, bound to :1 and :2 in the order they are
	/// added.
	/// </summary>
	protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
	{
		Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
		
		System.Text.StringBuilder sqlCmd = new StringBuilder();
		
		sqlCmd.AppendLine("Delete From " + this.Table);
		sqlCmd.AppendLine("Where");
		sqlCmd.AppendLine("FA_CODE = :1 and");
		sqlCmd.AppendLine("FA_LIB_GROUP = :2");
		cmd.CommandText = sqlCmd.ToString();
		Oracle.ManagedDataAccess.Client.OracleParameter parm = null;

		parm = cmd.Parameters.Add(ParametersOracle.Code);
		parm.SourceColumn = ColumnNames.Code;
		parm.SourceVersion = DataRowVersion.Original;
		
		parm = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
		parm.SourceColumn = ColumnNames.LibraryGroupCode;
		parm.SourceVersion = DataRowVersion.Original;
		

		return cmd;
	}
	#endregion
	
}
}
