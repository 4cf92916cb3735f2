/*
 * Maps the FILE_CAT_NAMES table in the CAT database onto a DataEntity subclass, exposing its nine
 * columns as typed properties and building the SQL commands that write rows back. Queries are
 * built through the Where, Aggregate and Having clause objects, whose per-column parameters add
 * themselves to the entity's Query when first read. Insert, update and delete commands come in two
 * forms, OleDb with positional question marks and Oracle with numbered placeholders, and both find
 * rows by FILE_NUMBER. Reflection over the nested Parameters, ColumnNames and ColumnDBNames
 * classes drives the schema description in GetTable and the renaming of loaded DataTable columns
 * in SetCodeColumns, which can also add description columns for coded values.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
using Talratix.Data.Core;
using System.Reflection;
using System.Text;
namespace Talratix.Data
{
/// <summary>
/// Abstract, so a concrete subclass is what gets instantiated; the typed accessors, Query,
/// DataTable and connection string used below all come from DataEntity.
/// </summary>
public abstract class _FileCatNames : DataEntity
{
	/// <summary>
	/// Fixes the table identity the commands below rely on: this.Table is concatenated into each
	/// INSERT, UPDATE and DELETE text, and UniqueIdColumn names the same FILE_NUMBER column those
	/// commands use in their WHERE clause. CodeColumns starts false, which turns off every code
	/// lookup in GetCodeColumn, GetCodeColumnData and SetCodeColumns until it is set to true.
	/// </summary>
	public _FileCatNames()
	{
		this.Table = "FILE_CAT_NAMES";
		this.IsView = false;
		this.DatabaseValue = DataEntity.TalratixDatabase.CAT;
		this.CodeColumns = false;
		
		this.UniqueIdColumn = "FILE_NUMBER";
		
		this.SystabTable = "FILE_CAT_SYSTAB";
		this.SystabColumn = "FILE_NUMBER";
	}
	
	#region Property
	
	/// <summary>
	/// Each property reads or writes one column through DataEntity's typed accessors, keyed by the
	/// ColumnNames string and not by the property name, so Name maps to FILE_DESC, User to
	/// FILE_OPER and Id to FILE_NUMBER.
	/// </summary>
	public DateTime? Date
	{
		get
		{
			return base.GetDateTime(ColumnNames.Date);
		}
		set
		{
			base.SetDateTime(ColumnNames.Date, value);
		}
	}
	
	public String Name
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
	
	public String Key
	{
		get
		{
			return base.GetString(ColumnNames.Key);
		}
		set
		{
			base.SetString(ColumnNames.Key, value);
		}
	}
	
	public Int32? MaxSequence
	{
		get
		{
			return base.GetInt(ColumnNames.MaxSequence);
		}
		set
		{
			base.SetInt(ColumnNames.MaxSequence, value);
		}
	}
	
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
	
	public String User
	{
		get
		{
			return base.GetString(ColumnNames.User);
		}
		set
		{
			base.SetString(ColumnNames.User, value);
		}
	}
	
	public String UserAccess
	{
		get
		{
			return base.GetString(ColumnNames.UserAccess);
		}
		set
		{
			base.SetString(ColumnNames.UserAccess, value);
		}
	}
	
	public Int32? Quantity
	{
		get
		{
			return base.GetInt(ColumnNames.Quantity);
		}
		set
		{
			base.SetInt(ColumnNames.Quantity, value);
		}
	}
	
	public String Type
	{
		get
		{
			return base.GetString(ColumnNames.Type);
		}
		set
		{
			base.SetString(ColumnNames.Type, value);
		}
	}
	
	#endregion
	
	#region Where Clause
	/// <summary>
	/// Created on first access and cached on the entity until FlushData clears it, so repeated
	/// reads of Where return the same clause and therefore the same cached parameters.
	/// </summary>
	public WhereClause Where
	{
		get
		{
			if(whereClause == null)
				whereClause = new WhereClause(this);
			return whereClause;
		}
	}
	
	private WhereClause whereClause;

	/// <summary>
	/// Each column property caches the first WhereParameter it gets from TearOff, so reading
	/// Where.Name twice puts one condition in the query, not two. Use TearOff directly when the
	/// same column needs a second, independent condition, for example two conditions on Date.
	/// </summary>
	public class WhereClause
	{
		public WhereClause(DataEntity entity)
		{
			this.entity = entity;
		}
		
		public WhereParameter Date
		{
			get	
			{ 
				if(date == null)
					date = TearOff.Date;
				return date;
			}
		}

		public WhereParameter Name
		{
			get	
			{ 
				if(name == null)
					name = TearOff.Name;
				return name;
			}
		}

		public WhereParameter Key
		{
			get	
			{ 
				if(key == null)
					key = TearOff.Key;
				return key;
			}
		}

		public WhereParameter MaxSequence
		{
			get	
			{ 
				if(maxSequence == null)
					maxSequence = TearOff.MaxSequence;
				return maxSequence;
			}
		}

		public WhereParameter Id
		{
			get	
			{ 
				if(id == null)
					id = TearOff.Id;
				return id;
			}
		}

		public WhereParameter User
		{
			get	
			{ 
				if(user == null)
					user = TearOff.User;
				return user;
			}
		}

		public WhereParameter UserAccess
		{
			get	
			{ 
				if(userAccess == null)
					userAccess = TearOff.UserAccess;
				return userAccess;
			}
		}

		public WhereParameter Quantity
		{
			get	
			{ 
				if(quantity == null)
					quantity = TearOff.Quantity;
				return quantity;
			}
		}

		public WhereParameter Type
		{
			get	
			{ 
				if(type == null)
					type = TearOff.Type;
				return type;
			}
		}

		/// <summary>
		/// One tear-off per clause, created on first use; unlike the clause's own column
		/// properties, the tear-off's properties are not cached.
		/// </summary>
		public WhereParameterTearOff TearOff
		{
			get
			{
				if(tearOff == null)
					tearOff = new WhereParameterTearOff(this);
				return tearOff;
			}
		}

		#region WhereParameterTearOff Class
		/// <summary>
		/// Every getter here builds a new WhereParameter and adds it to the owning entity's Query
		/// as a side effect, so merely reading a property changes the query.
		/// </summary>
		public class WhereParameterTearOff
		{
			public WhereParameterTearOff(WhereClause whereClause)
			{
				this.whereClause = whereClause;
			}
		
			public WhereParameter Date
			{
				get
				{
					WhereParameter param;
					// A connection string containing CONNECT_DATA= is an Oracle connect
					// descriptor, so the parameter takes its Oracle type and size from
					// ParametersOracle; any other connection string gets the OleDb definition from
					// Parameters. The column name passed is the same either way.
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						param = new WhereParameter(ColumnNames.Date, ParametersOracle.Date);
					else
						param = new WhereParameter(ColumnNames.Date, Parameters.Date);
					// The parameter is added to the query before it is returned, so each further
					// read of this property adds another one.
					this.whereClause.entity.Query.AddWhereParameter(param);
					return param;
				}
			}
			
			public WhereParameter Name
			{
				get
				{
					WhereParameter param;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						param = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
					else
						param = new WhereParameter(ColumnNames.Name, Parameters.Name);
					this.whereClause.entity.Query.AddWhereParameter(param);
					return param;
				}
			}
			
			public WhereParameter Key
			{
				get
				{
					WhereParameter param;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						param = new WhereParameter(ColumnNames.Key, ParametersOracle.Key);
					else
						param = new WhereParameter(ColumnNames.Key, Parameters.Key);
					this.whereClause.entity.Query.AddWhereParameter(param);
					return param;
				}
			}
			
			public WhereParameter MaxSequence
			{
				get
				{
					WhereParameter param;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						param = new WhereParameter(ColumnNames.MaxSequence, ParametersOracle.MaxSequence);
					else
						param = new WhereParameter(ColumnNames.MaxSequence, Parameters.MaxSequence);
					this.whereClause.entity.Query.AddWhereParameter(param);
					return param;
				}
			}
			
			public WhereParameter Id
			{
				get
				{
					WhereParameter param;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						param = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
					else
						param = new WhereParameter(ColumnNames.Id, Parameters.Id);
					this.whereClause.entity.Query.AddWhereParameter(param);
					return param;
				}
			}
			
			public WhereParameter User
			{
				get
				{
					WhereParameter param;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						param = new WhereParameter(ColumnNames.User, ParametersOracle.User);
					else
						param = new WhereParameter(ColumnNames.User, Parameters.User);
					this.whereClause.entity.Query.AddWhereParameter(param);
					return param;
				}
			}
			
			public WhereParameter UserAccess
			{
				get
				{
					WhereParameter param;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						param = new WhereParameter(ColumnNames.UserAccess, ParametersOracle.UserAccess);
					else
						param = new WhereParameter(ColumnNames.UserAccess, Parameters.UserAccess);
					this.whereClause.entity.Query.AddWhereParameter(param);
					return param;
				}
			}
			
			public WhereParameter Quantity
			{
				get
				{
					WhereParameter param;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						param = new WhereParameter(ColumnNames.Quantity, ParametersOracle.Quantity);
					else
						param = new WhereParameter(ColumnNames.Quantity, Parameters.Quantity);
					this.whereClause.entity.Query.AddWhereParameter(param);
					return param;
				}
			}
			
			public WhereParameter Type
			{
				get
				{
					WhereParameter param;
					if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						param = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
					else
						param = new WhereParameter(ColumnNames.Type, Parameters.Type);
					this.whereClause.entity.Query.AddWhereParameter(param);
					return param;
				}
			}
		
			/// <summary>
			/// Back-reference every getter uses to reach the entity, its connection string and its
			/// Query.
			/// </summary>
			public WhereClause whereClause;
		}
		#endregion
	
		/// <summary>
		/// The entity whose Query receives the parameters; the nested tear-off reads this private
		/// field directly, which C# allows for nested classes.
		/// </summary>
		private DataEntity entity;
		private WhereParameter date;
		private WhereParameter name;
		private WhereParameter key;
		private WhereParameter maxSequence;
		private WhereParameter id;
		private WhereParameter user;
		private WhereParameter userAccess;
		private WhereParameter quantity;
		private WhereParameter type;
		private WhereParameterTearOff tearOff;
	}
	#endregion
	
	#region Aggregate Clause
	/// <summary>
	/// Same lazy creation and caching as Where; FlushData resets it.
	/// </summary>
	public AggregateClause Aggregate
	{
		get
		{
			if(aggregateClause == null)
				aggregateClause = new AggregateClause(this);
			return aggregateClause;
		}
	}
	
	private AggregateClause aggregateClause;

	/// <summary>
	/// Same caching pattern as WhereClause: one AggregateParameter per column for the life of the
	/// clause, with TearOff for extra ones on the same column.
	/// </summary>
	public class AggregateClause
	{
		public AggregateClause(DataEntity entity)
		{
			this.entity = entity;
		}
		
		public AggregateParameter Date
		{
			get	
			{ 
				if(date == null)
					date = TearOff.Date;
				return date;
			}
		}

		public AggregateParameter Name
		{
			get	
			{ 
				if(name == null)
					name = TearOff.Name;
				return name;
			}
		}

		public AggregateParameter Key
		{
			get	
			{ 
				if(key == null)
					key = TearOff.Key;
				return key;
			}
		}

		public AggregateParameter MaxSequence
		{
			get	
			{ 
				if(maxSequence == null)
					maxSequence = TearOff.MaxSequence;
				return maxSequence;
			}
		}

		public AggregateParameter Id
		{
			get	
			{ 
				if(id == null)
					id = TearOff.Id;
				return id;
			}
		}

		public AggregateParameter User
		{
			get	
			{ 
				if(user == null)
					user = TearOff.User;
				return user;
			}
		}

		public AggregateParameter UserAccess
		{
			get	
			{ 
				if(userAccess == null)
					userAccess = TearOff.UserAccess;
				return userAccess;
			}
		}

		public AggregateParameter Quantity
		{
			get	
			{ 
				if(quantity == null)
					quantity = TearOff.Quantity;
				return quantity;
			}
		}

		public AggregateParameter Type
		{
			get	
			{ 
				if(type == null)
					type = TearOff.Type;
				return type;
			}
		}

		public AggregateParameterTearOff TearOff
		{
			get
			{
				if(tearOff == null)
					tearOff = new AggregateParameterTearOff(this);
				return tearOff;
			}
		}

		#region AggregateParameterTearOff Class
		/// <summary>
		/// Aggregate parameters are built from the column name alone, so unlike Where parameters
		/// they do not depend on whether the connection is Oracle.
		/// </summary>
		public class AggregateParameterTearOff
		{
			public AggregateParameterTearOff(AggregateClause aggregateClause)
			{
				this.aggregateClause = aggregateClause;
			}
		
			public AggregateParameter Date
			{
				get
				{
					AggregateParameter param = new AggregateParameter(ColumnNames.Date);
					this.aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}
			
			public AggregateParameter Name
			{
				get
				{
					AggregateParameter param = new AggregateParameter(ColumnNames.Name);
					this.aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}
			
			public AggregateParameter Key
			{
				get
				{
					AggregateParameter param = new AggregateParameter(ColumnNames.Key);
					this.aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}
			
			public AggregateParameter MaxSequence
			{
				get
				{
					AggregateParameter param = new AggregateParameter(ColumnNames.MaxSequence);
					this.aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}
			
			public AggregateParameter Id
			{
				get
				{
					AggregateParameter param = new AggregateParameter(ColumnNames.Id);
					this.aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}
			
			public AggregateParameter User
			{
				get
				{
					AggregateParameter param = new AggregateParameter(ColumnNames.User);
					this.aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}
			
			public AggregateParameter UserAccess
			{
				get
				{
					AggregateParameter param = new AggregateParameter(ColumnNames.UserAccess);
					this.aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}
			
			public AggregateParameter Quantity
			{
				get
				{
					AggregateParameter param = new AggregateParameter(ColumnNames.Quantity);
					this.aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}
			
			public AggregateParameter Type
			{
				get
				{
					AggregateParameter param = new AggregateParameter(ColumnNames.Type);
					this.aggregateClause.entity.Query.AddAggregateParameter(param);
					return param;
				}
			}
		
			private AggregateClause aggregateClause;
		}
		#endregion
	
		private DataEntity entity;
		private AggregateParameter date;
		private AggregateParameter name;
		private AggregateParameter key;
		private AggregateParameter maxSequence;
		private AggregateParameter id;
		private AggregateParameter user;
		private AggregateParameter userAccess;
		private AggregateParameter quantity;
		private AggregateParameter type;
		private AggregateParameterTearOff tearOff;
	}
	#endregion
		
	#region Having Clause
	/// <summary>
	/// Same lazy creation and caching as Where and Aggregate; FlushData resets it.
	/// </summary>
	public HavingClause Having
	{
		get
		{
			if(havingClause == null)
				havingClause = new HavingClause(this);
			return havingClause;
		}
	}
	
	private HavingClause havingClause;
	
	/// <summary>
	/// Same pattern again for HAVING conditions: the column properties cache one parameter each,
	/// and TearOff adds a new one on every read through AddHavingParameter.
	/// </summary>
	public class HavingClause
	{
		public HavingClause(DataEntity entity)
		{
			this.entity = entity;
		}
		
		public HavingParameter Date
		{
			get	
			{ 
				if(date == null)
					date = TearOff.Date;
				return date;
			}
		}

		public HavingParameter Name
		{
			get	
			{ 
				if(name == null)
					name = TearOff.Name;
				return name;
			}
		}

		public HavingParameter Key
		{
			get	
			{ 
				if(key == null)
					key = TearOff.Key;
				return key;
			}
		}

		public HavingParameter MaxSequence
		{
			get	
			{ 
				if(maxSequence == null)
					maxSequence = TearOff.MaxSequence;
				return maxSequence;
			}
		}

		public HavingParameter Id
		{
			get	
			{ 
				if(id == null)
					id = TearOff.Id;
				return id;
			}
		}

		public HavingParameter User
		{
			get	
			{ 
				if(user == null)
					user = TearOff.User;
				return user;
			}
		}

		public HavingParameter UserAccess
		{
			get	
			{ 
				if(userAccess == null)
					userAccess = TearOff.UserAccess;
				return userAccess;
			}
		}

		public HavingParameter Quantity
		{
			get	
			{ 
				if(quantity == null)
					quantity = TearOff.Quantity;
				return quantity;
			}
		}

		public HavingParameter Type
		{
			get	
			{ 
				if(type == null)
					type = TearOff.Type;
				return type;
			}
		}

		public HavingParameterTearOff TearOff
		{
			get
			{
				if(tearOff == null)
					tearOff = new HavingParameterTearOff(this);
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
		
			public HavingParameter Date
			{
				get
				{
					HavingParameter param = new HavingParameter(ColumnNames.Date);
					this.havingClause.entity.Query.AddHavingParameter(param);
					return param;
				}
			}
			
			public HavingParameter Name
			{
				get
				{
					HavingParameter param = new HavingParameter(ColumnNames.Name);
					this.havingClause.entity.Query.AddHavingParameter(param);
					return param;
				}
			}
			
			public HavingParameter Key
			{
				get
				{
					HavingParameter param = new HavingParameter(ColumnNames.Key);
					this.havingClause.entity.Query.AddHavingParameter(param);
					return param;
				}
			}
			
			public HavingParameter MaxSequence
			{
				get
				{
					HavingParameter param = new HavingParameter(ColumnNames.MaxSequence);
					this.havingClause.entity.Query.AddHavingParameter(param);
					return param;
				}
			}
			
			public HavingParameter Id
			{
				get
				{
					HavingParameter param = new HavingParameter(ColumnNames.Id);
					this.havingClause.entity.Query.AddHavingParameter(param);
					return param;
				}
			}
			
			public HavingParameter User
			{
				get
				{
					HavingParameter param = new HavingParameter(ColumnNames.User);
					this.havingClause.entity.Query.AddHavingParameter(param);
					return param;
				}
			}
			
			public HavingParameter UserAccess
			{
				get
				{
					HavingParameter param = new HavingParameter(ColumnNames.UserAccess);
					this.havingClause.entity.Query.AddHavingParameter(param);
					return param;
				}
			}
			
			public HavingParameter Quantity
			{
				get
				{
					HavingParameter param = new HavingParameter(ColumnNames.Quantity);
					this.havingClause.entity.Query.AddHavingParameter(param);
					return param;
				}
			}
			
			public HavingParameter Type
			{
				get
				{
					HavingParameter param = new HavingParameter(ColumnNames.Type);
					this.havingClause.entity.Query.AddHavingParameter(param);
					return param;
				}
			}
			
			private HavingClause havingClause;
		}
		#endregion
	
		private DataEntity entity;
		private HavingParameter date;
		private HavingParameter name;
		private HavingParameter key;
		private HavingParameter maxSequence;
		private HavingParameter id;
		private HavingParameter user;
		private HavingParameter userAccess;
		private HavingParameter quantity;
		private HavingParameter type;
		private HavingParameterTearOff tearOff;
	}
	#endregion

	/// <summary>
	/// Drops the three cached clause objects before the base flush. A cached clause parameter is
	/// added to the Query only on its first read, so without this reset a parameter reused after a
	/// flush would be handed back without being added again; with it, the next access builds fresh
	/// clauses and parameters.
	/// </summary>
	public override void FlushData()
	{
		this.whereClause = null;
		this.aggregateClause = null;
		this.havingClause = null;
		
		base.FlushData();
	}

	/// <summary>
	/// Turns a database column name into its property-style name by reflecting over ColumnDBNames,
	/// for example FILE_QTY gives Quantity. The lookup is case-sensitive, and any name with no
	/// matching property, including one already converted such as Quantity, gives an empty string.
	/// </summary>
	public string GetColumnFriendlyName(string colName)
	{
		PropertyInfo propertyInfo = typeof(ColumnDBNames).GetProperty(colName);
		if(propertyInfo == null)
			return String.Empty;
		else
			return (String)propertyInfo.GetValue(null, null);
	}
	
	/// <summary>
	/// The reverse of GetColumnFriendlyName, reflecting over ColumnNames: Quantity gives FILE_QTY,
	/// and an unknown name gives an empty string. GetTable depends on Parameters and ColumnNames
	/// having properties with the same names.
	/// </summary>
	public string GetColumnDBName(string colName)
	{
		PropertyInfo propertyInfo = typeof(ColumnNames).GetProperty(colName);
		if(propertyInfo == null)
			return String.Empty;
		else
			return (String)propertyInfo.GetValue(null, null);
	}
	
	/// <summary>
	/// Returns the code-to-description map for a column, or an empty dictionary when CodeColumns is
	/// false or no property of that name exists. The result is a fresh dictionary or the one the
	/// property returns, never null unless that property returns null.
	/// </summary>
	public Dictionary<string,string> GetCodeColumn(string colName)
	{
		Dictionary<string,string> codes = new Dictionary<string,string>();
		if(this.CodeColumns)
		{
			PropertyInfo propertyInfo = typeof(_FileCatNamesCodes).GetProperty(colName);
			if(propertyInfo != null)
				codes = (Dictionary<string,string>)propertyInfo.GetValue(null, null);
		}
		return codes;
	}
	
	/// <summary>
	/// Describes the table schema from the Parameters class: each of its properties becomes one
	/// Column holding the database name, property name, DbType text, size, precision and scale of
	/// the OleDb definition. For example Name yields FILE_DESC, String, size 100, since
	/// OleDbType.VarWChar maps to DbType.String. Code values are left empty; GetTableAndCodeValues
	/// is the variant that fills them.
	/// </summary>
	public Table GetTable()
	{
		List<Column> columns = new List<Column>();
		
		PropertyInfo[] pInfo = typeof(Parameters).GetProperties();
		if(pInfo.Length > 0)
		{
			for(int i = 0; i < pInfo.Length; i++)
			{
				String colName = pInfo[i].Name;
				String colDBName = this.GetColumnDBName(colName);
				// Each getter builds a new OleDbParameter, so reading it here has no effect on any
				// command.
				OleDbParameter param = (OleDbParameter)pInfo[i].GetValue(null, null);
				String type = param.DbType.ToString();
				int size = param.Size;
				int precision = param.Precision;
				int scale = param.Scale;
				
				Dictionary<string,string> codes = this.GetCodeColumn(colName);

				CodeValues codeValues = new CodeValues();

				Column column = new Column(colDBName, colName, type, size, precision, scale, codes, codeValues);
				columns.Add(column);
			}
		}
		// TalratixDatabase.CAT.ToString() yields the enum member name, matching the DatabaseValue
		// set in the constructor.
		Table Table = new Table("FileCatNames", "FILE_CAT_NAMES", TalratixDatabase.CAT.ToString(), false, columns);
		return Table;
	}
	
	/// <summary>
	/// Same column walk as GetTable, plus a per-column lookup of code values through
	/// GetCodeColumnData with the four connection strings. A column with no codes gets an empty
	/// CodeValues, and GetCodeColumnData returns without creating the code-value class for it.
	/// </summary>
	public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
	{
		List<Column> columns = new List<Column>();
		
		PropertyInfo[] pInfo = typeof(Parameters).GetProperties();
		if(pInfo.Length > 0)
		{
			for(int i = 0; i < pInfo.Length; i++)
			{
				String colName = pInfo[i].Name;
				String colDBName = this.GetColumnDBName(colName);
				OleDbParameter param = (OleDbParameter)pInfo[i].GetValue(null, null);
				String type = param.DbType.ToString();
				int size = param.Size;
				int precision = param.Precision;
				int scale = param.Scale;
				
				Dictionary<string,string> codes = this.GetCodeColumn(colName);
				
				CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);


				Column column = new Column(colDBName, colName, type, size, precision, scale, codes, codeValues);
				columns.Add(column);
			}
		}
		Table Table = new Table("FileCatNames", "FILE_CAT_NAMES", TalratixDatabase.CAT.ToString(), false, columns);
		return Table;
	}
	
	/// <summary>
	/// Does work only when CodeColumns is true and the column has codes. It finds the nested
	/// _FileCatNamesCodeValues class by name, constructs it with the four connection strings, then
	/// reads the property named after the column from that instance. A non-empty result is stored
	/// under the column name; an empty one leaves the returned CodeValues empty.
	/// </summary>
	public CodeValues GetCodeColumnData(string colName, Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
	{
		CodeValues codeValues = new CodeValues();
		if(this.CodeColumns && codes.Count > 0)
		{
			Type type = typeof(_FileCatNames);
			Type newClass = type.GetNestedType("_FileCatNamesCodeValues");
			
			object[] obj = {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
			
			// The type list must match the constructor's parameter types exactly, otherwise
			// GetConstructor returns null.
			Type[] typelist = new Type[]{typeof(String), typeof(String), typeof(String), typeof(String)};
			
			object obj1 = newClass.GetConstructor(typelist).Invoke(obj);
			
			PropertyInfo inf = typeof(_FileCatNamesCodeValues).GetProperty(colName);
			Dictionary<object, object> code = (Dictionary<object, object>)inf.GetValue(obj1, null);
			if(code.Count > 0)
			{
				codeValues.Add(colName, code);
			}
		}
		return codeValues;
	}
	
	/// <summary>
	/// Prepares the loaded DataTable for display and returns its row count. First every column
	/// whose name is a known database name is renamed to its friendly name, e.g. FILE_QTY becomes
	/// Quantity, and other names are left alone. Then, only when CodeColumns and addCodes are both
	/// true, a Desc column is added for each coded column and filled row by row. Passing an already
	/// built table in seletedTable skips rebuilding it through GetTableAndCodeValues.
	/// </summary>
	public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
	{
		string friendlyColName = string.Empty;
		// The rename has to come first: the Contains check and the Desc lookups below use friendly
		// names, so a table still holding FILE_TYPE would never match Type.
		for(int i = 0; i < this.DataTable.Columns.Count; i++)
		{
			friendlyColName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
			if(!string.IsNullOrEmpty(friendlyColName))
				this.DataTable.Columns[i].ColumnName = friendlyColName;
		}
		if(this.CodeColumns)
		{
			if(addCodes)
			{
				if(seletedTable == null)
					seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				// Collects one CodeValues per added Desc column, keyed by the Desc column name,
				// for the fill loop below.
				List<CodeValues> codeValues = new List<CodeValues>();
				for(int i = 0; i < seletedTable.Columns.Count; i++)
				{
					Column mtableCols = seletedTable.Columns[i];
					bool alterCols = false;
					if(mtableCols.CodeValues.Codes.Count > 0)
					{
						// Columns missing from the loaded table are skipped, so no Desc column is
						// added for data that is not there.
						if(this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							// A map in which every key equals its value, such as {A: A}, adds no
							// information, so no Desc column is made; a single differing pair such
							// as {A: Active} is enough to add one.
							alterCols = false;
							//Check if there are really codes...
							foreach(KeyValuePair<string,string> kvp in mtableCols.CodeValues.Codes)
							{
								if(!kvp.Key.Equals(kvp.Value))
								{
									alterCols = true;
									break;
								}
							}//end foreach
							if(alterCols)
							{
								// The new column name is the friendly name plus Desc, e.g. Type
								// becomes TypeDesc; the fill loop recovers the source column by
								// stripping those four characters.
								DataColumn code = new DataColumn(mtableCols.FriendlyName+"Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(code);
								CodeValues codeValue = new CodeValues();
								codeValue.Add(mtableCols.FriendlyName+"Desc", mtableCols.CodeValues.Codes);
								codeValues.Add(codeValue);
							}//end if
						}
					}
				}//end for
				// Every row is visited, and every column ending in Desc is matched
				// case-insensitively against the recorded code columns; a Desc-suffixed column
				// that was not added above finds no match and is left untouched.
				if(codeValues.Count > 0)
				{
					string codeValue = String.Empty, colDesc = String.Empty, codeDesc = String.Empty;
					for(int i = 0; i < this.DataTable.Rows.Count; i++)
					{
						DataRow dtRow = this.DataTable.Rows[i];
						for(int j = 0; j < this.DataTable.Columns.Count; j++)
						{
							colDesc = this.DataTable.Columns[j].ColumnName;
							if(colDesc.EndsWith("Desc"))
							{
								//Get the description element
								CodeValues code = codeValues.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
								if(code != null)
								{
									// Strips the Desc suffix to name the source column: TypeDesc
									// gives Type.
									codeValue = colDesc.Remove(colDesc.Length-4);
									// With {A: Active}, a row whose Type is A gets TypeDesc
									// Active. Any failure, such as a value missing from the map, a
									// DBNull that cannot be cast to String or a non-string value,
									// falls back to copying the raw value, so Z stays Z.
									try
									{
										codeDesc = (String)dtRow[codeValue];
										dtRow[colDesc] = code.Codes[codeDesc];
									}
									catch
									{
										dtRow[colDesc] = dtRow[codeValue];
									}
								}//end if
							}//end if
						}//end for
					}//end for
				}//end if
			}
		}
		// The row count is returned whether or not any code columns were added.
		return this.DataTable.Rows.Count;
	}
	/// <summary>
	/// OleDb binds ? placeholders by position, not by name, so the parameters must be added in the
	/// same order as the column list, FILE_DATE first through FILE_TYPE last. Each parameter takes
	/// its value from the Current version of its SourceColumn when a data adapter inserts a row.
	/// </summary>
	protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
	{
		System.Data.OleDb.OleDbCommand cmd = new OleDbCommand();
		
		StringBuilder sb = new StringBuilder();
		
		sb.AppendLine("Insert Into " + this.Table);
		sb.AppendLine("(FILE_DATE, FILE_DESC, FILE_KEY, FILE_MAX_SEQUENCE, FILE_NUMBER, FILE_OPER, FILE_OPER_ACCESS, FILE_QTY, FILE_TYPE)");
		sb.AppendLine("Values");
		sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
		
		cmd.CommandText = sb.ToString();
		
		OleDbParameter param = null;
		
		param = cmd.Parameters.Add(Parameters.Date);
		param.SourceColumn = ColumnNames.Date;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.Name);
		param.SourceColumn = ColumnNames.Name;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.Key);
		param.SourceColumn = ColumnNames.Key;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.MaxSequence);
		param.SourceColumn = ColumnNames.MaxSequence;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.Id);
		param.SourceColumn = ColumnNames.Id;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.User);
		param.SourceColumn = ColumnNames.User;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.UserAccess);
		param.SourceColumn = ColumnNames.UserAccess;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.Quantity);
		param.SourceColumn = ColumnNames.Quantity;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.Type);
		param.SourceColumn = ColumnNames.Type;
		param.SourceVersion = DataRowVersion.Current;
		
		return cmd;
	}
	
	/// <summary>
	/// Sets all nine columns, FILE_NUMBER included, then finds the row by FILE_NUMBER in the WHERE
	/// clause, which makes ten positional parameters with Id added twice.
	/// </summary>
	protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
	{
		System.Data.OleDb.OleDbCommand cmd = new OleDbCommand();
		
		StringBuilder sb1 = new StringBuilder();
		
		sb1.AppendLine("Update " + this.Table);
		sb1.AppendLine("Set ");
		sb1.AppendLine("FILE_DATE = ?,");
		sb1.AppendLine("FILE_DESC = ?,");
		sb1.AppendLine("FILE_KEY = ?,");
		sb1.AppendLine("FILE_MAX_SEQUENCE = ?,");
		sb1.AppendLine("FILE_NUMBER = ?,");
		sb1.AppendLine("FILE_OPER = ?,");
		sb1.AppendLine("FILE_OPER_ACCESS = ?,");
		sb1.AppendLine("FILE_QTY = ?,");
		sb1.AppendLine("FILE_TYPE = ?");
		sb1.AppendLine("Where");
		sb1.AppendLine("FILE_NUMBER = ?");
		
		cmd.CommandText = sb1.ToString();
		
		OleDbParameter param = null;
		
		param = cmd.Parameters.Add(Parameters.Date);
		param.SourceColumn = ColumnNames.Date;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.Name);
		param.SourceColumn = ColumnNames.Name;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.Key);
		param.SourceColumn = ColumnNames.Key;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.MaxSequence);
		param.SourceColumn = ColumnNames.MaxSequence;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.Id);
		param.SourceColumn = ColumnNames.Id;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.User);
		param.SourceColumn = ColumnNames.User;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.UserAccess);
		param.SourceColumn = ColumnNames.UserAccess;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.Quantity);
		param.SourceColumn = ColumnNames.Quantity;
		param.SourceVersion = DataRowVersion.Current;

		param = cmd.Parameters.Add(Parameters.Type);
		param.SourceColumn = ColumnNames.Type;
		param.SourceVersion = DataRowVersion.Current;

		// The WHERE value uses the Original version, so a row whose FILE_NUMBER was changed in
		// memory still updates the database row stored under its old number: changing Id 7 to 8
		// sets FILE_NUMBER = 8 where FILE_NUMBER = 7.
		param = cmd.Parameters.Add(Parameters.Id);
		param.SourceColumn = ColumnNames.Id;
		param.SourceVersion = DataRowVersion.Original;
		
		return cmd;
	}
	
	/// <summary>
	/// Deletes by key alone, with a single positional parameter.
	/// </summary>
	protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
	{
		System.Data.OleDb.OleDbCommand cmd = new OleDbCommand();
		
		StringBuilder sb2 = new StringBuilder();
		
		sb2.AppendLine("Delete From " + this.Table);
		sb2.AppendLine("Where");
		sb2.AppendLine("FILE_NUMBER = ?");
		
		cmd.CommandText = sb2.ToString();
		
		OleDbParameter param = null;
		
		// A deleted DataRow has no Current version, so the key has to be read from Original.
		param = cmd.Parameters.Add(Parameters.Id);
		param.SourceColumn = ColumnNames.Id;
		param.SourceVersion = DataRowVersion.Original;
		
		return cmd;
	}
	
	/// <summary>
	/// Oracle counterpart of CreateInsertCommand. The :1 to :9 placeholders are matched by position
	/// under OracleCommand's default binding, so the add order below must follow the column list
	/// just as with OleDb; the parameter names are not used for matching.
	/// </summary>
	protected override OracleCommand CreateInsertCommandO()
	{
		OracleCommand cmd = new OracleCommand();
		
		StringBuilder sb = new StringBuilder();
		
		sb.AppendLine("Insert Into " + this.Table);
		sb.AppendLine("(FILE_DATE, FILE_DESC, FILE_KEY, FILE_MAX_SEQUENCE, FILE_NUMBER, FILE_OPER, FILE_OPER_ACCESS, FILE_QTY, FILE_TYPE)");
		sb.AppendLine("Values");
		sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
		
		cmd.CommandText = sb.ToString();
		
		// The array only keeps references for setting SourceColumn and SourceVersion; the
		// command's own Parameters collection is what runs.
		OracleParameter[] param = new OracleParameter[9];
		
		param[0] = cmd.Parameters.Add(ParametersOracle.Date);
		param[0].SourceColumn = ColumnNames.Date;
		param[0].SourceVersion = DataRowVersion.Current;
		
		param[1] = cmd.Parameters.Add(ParametersOracle.Name);
		param[1].SourceColumn = ColumnNames.Name;
		param[1].SourceVersion = DataRowVersion.Current;
		
		param[2] = cmd.Parameters.Add(ParametersOracle.Key);
		param[2].SourceColumn = ColumnNames.Key;
		param[2].SourceVersion = DataRowVersion.Current;
		
		param[3] = cmd.Parameters.Add(ParametersOracle.MaxSequence);
		param[3].SourceColumn = ColumnNames.MaxSequence;
		param[3].SourceVersion = DataRowVersion.Current;
		
		param[4] = cmd.Parameters.Add(ParametersOracle.Id);
		param[4].SourceColumn = ColumnNames.Id;
		param[4].SourceVersion = DataRowVersion.Current;
		
		param[5] = cmd.Parameters.Add(ParametersOracle.User);
		param[5].SourceColumn = ColumnNames.User;
		param[5].SourceVersion = DataRowVersion.Current;
		
		param[6] = cmd.Parameters.Add(ParametersOracle.UserAccess);
		param[6].SourceColumn = ColumnNames.UserAccess;
		param[6].SourceVersion = DataRowVersion.Current;
		
		param[7] = cmd.Parameters.Add(ParametersOracle.Quantity);
		param[7].SourceColumn = ColumnNames.Quantity;
		param[7].SourceVersion = DataRowVersion.Current;
		
		param[8] = cmd.Parameters.Add(ParametersOracle.Type);
		param[8].SourceColumn = ColumnNames.Type;
		param[8].SourceVersion = DataRowVersion.Current;
		return cmd;
	}
	
	/// <summary>
	/// Same shape as CreateUpdateCommand: nine SET values, then :10 bound to the Original
	/// FILE_NUMBER.
	/// </summary>
	protected override OracleCommand CreateUpdateCommandO()
	{
		OracleCommand cmd = new OracleCommand();
		
		StringBuilder sb1 = new StringBuilder();
		
		sb1.AppendLine("Update " + this.Table);
		sb1.AppendLine("Set ");
		sb1.AppendLine("FILE_DATE = :1,");
		sb1.AppendLine("FILE_DESC = :2,");
		sb1.AppendLine("FILE_KEY = :3,");
		sb1.AppendLine("FILE_MAX_SEQUENCE = :4,");
		sb1.AppendLine("FILE_NUMBER = :5,");
		sb1.AppendLine("FILE_OPER = :6,");
		sb1.AppendLine("FILE_OPER_ACCESS = :7,");
		sb1.AppendLine("FILE_QTY = :8,");
		sb1.AppendLine("FILE_TYPE = :9");
		sb1.AppendLine("Where");
		sb1.AppendLine("FILE_NUMBER = :10");
		
		cmd.CommandText = sb1.ToString();
		
		OracleParameter[] param = new OracleParameter[10];
		
		param[0] = cmd.Parameters.Add(ParametersOracle.Date);
		param[0].SourceColumn = ColumnNames.Date;
		param[0].SourceVersion = DataRowVersion.Current;
		
		param[1] = cmd.Parameters.Add(ParametersOracle.Name);
		param[1].SourceColumn = ColumnNames.Name;
		param[1].SourceVersion = DataRowVersion.Current;
		
		param[2] = cmd.Parameters.Add(ParametersOracle.Key);
		param[2].SourceColumn = ColumnNames.Key;
		param[2].SourceVersion = DataRowVersion.Current;
		
		param[3] = cmd.Parameters.Add(ParametersOracle.MaxSequence);
		param[3].SourceColumn = ColumnNames.MaxSequence;
		param[3].SourceVersion = DataRowVersion.Current;
		
		param[4] = cmd.Parameters.Add(ParametersOracle.Id);
		param[4].SourceColumn = ColumnNames.Id;
		param[4].SourceVersion = DataRowVersion.Current;
		
		param[5] = cmd.Parameters.Add(ParametersOracle.User);
		param[5].SourceColumn = ColumnNames.User;
		param[5].SourceVersion = DataRowVersion.Current;
		
		param[6] = cmd.Parameters.Add(ParametersOracle.UserAccess);
		param[6].SourceColumn = ColumnNames.UserAccess;
		param[6].SourceVersion = DataRowVersion.Current;
		
		param[7] = cmd.Parameters.Add(ParametersOracle.Quantity);
		param[7].SourceColumn = ColumnNames.Quantity;
		param[7].SourceVersion = DataRowVersion.Current;
		
		param[8] = cmd.Parameters.Add(ParametersOracle.Type);
		param[8].SourceColumn = ColumnNames.Type;
		param[8].SourceVersion = DataRowVersion.Current;
		
		param[9] = cmd.Parameters.Add(ParametersOracle.Id);
		param[9].SourceColumn = ColumnNames.Id;
		param[9].SourceVersion = DataRowVersion.Original;
		return cmd;
	}
	
	/// <summary>
	/// One positional key parameter, read from the Original version for the same reason as in
	/// CreateDeleteCommand.
	/// </summary>
	protected override OracleCommand CreateDeleteCommandO()
	{
		OracleCommand cmd = new OracleCommand();
		
		StringBuilder sb2 = new StringBuilder();
		
		sb2.AppendLine("Delete From " + this.Table);
		sb2.AppendLine("Where");
		sb2.AppendLine("FILE_NUMBER = :1");
		
		cmd.CommandText = sb2.ToString();
		
		OracleParameter[] param = new OracleParameter[1];
		
		param[0] = cmd.Parameters.Add(ParametersOracle.Id);
		param[0].SourceColumn = ColumnNames.Id;
		param[0].SourceVersion = DataRowVersion.Original;
		
		return cmd;
	}
	#region Parameters
	/// <summary>
	/// OleDb definition of each column: name, type and, for text, size. Each getter returns a new
	/// instance, which matters because an OleDbParameter already in one command's collection cannot
	/// be added to another. Property names must match ColumnNames, since GetTable maps one to the
	/// other by name.
	/// </summary>
	protected class Parameters
	{
		public static OleDbParameter Date
		{
			get { return new OleDbParameter("@FILE_DATE", OleDbType.DBTimeStamp); }
		}
		
		public static OleDbParameter Name
		{
			get { return new OleDbParameter("@FILE_DESC", OleDbType.VarWChar, 100); }
		}
		
		public static OleDbParameter Key
		{
			get { return new OleDbParameter("@FILE_KEY", OleDbType.VarWChar, 100); }
		}
		
		public static OleDbParameter MaxSequence
		{
			get { return new OleDbParameter("@FILE_MAX_SEQUENCE", OleDbType.Integer); }
		}
		
		public static OleDbParameter Id
		{
			get { return new OleDbParameter("@FILE_NUMBER", OleDbType.Integer); }
		}
		
		public static OleDbParameter User
		{
			get { return new OleDbParameter("@FILE_OPER", OleDbType.VarWChar, 25); }
		}
		
		public static OleDbParameter UserAccess
		{
			get { return new OleDbParameter("@FILE_OPER_ACCESS", OleDbType.VarWChar, 20); }
		}
		
		public static OleDbParameter Quantity
		{
			get { return new OleDbParameter("@FILE_QTY", OleDbType.Integer); }
		}
		
		public static OleDbParameter Type
		{
			get { return new OleDbParameter("@FILE_TYPE", OleDbType.VarWChar, 1); }
		}
	}
	
	/// <summary>
	/// Oracle equivalents with the same names and sizes, used by the Oracle commands and by Where
	/// parameters on an Oracle connection; dates map to OracleDbType.Date, text to NVarchar2 and
	/// integers to Int32.
	/// </summary>
	protected class ParametersOracle
	{
		public static OracleParameter Date
		{
			get { return new OracleParameter("@FILE_DATE", OracleDbType.Date); }
		}
		
		public static OracleParameter Name
		{
			get { return new OracleParameter("@FILE_DESC", OracleDbType.NVarchar2, 100); }
		}
		
		public static OracleParameter Key
		{
			get { return new OracleParameter("@FILE_KEY", OracleDbType.NVarchar2, 100); }
		}
		
		public static OracleParameter MaxSequence
		{
			get { return new OracleParameter("@FILE_MAX_SEQUENCE", OracleDbType.Int32); }
		}
		
		public static OracleParameter Id
		{
			get { return new OracleParameter("@FILE_NUMBER", OracleDbType.Int32); }
		}
		
		public static OracleParameter User
		{
			get { return new OracleParameter("@FILE_OPER", OracleDbType.NVarchar2, 25); }
		}
		
		public static OracleParameter UserAccess
		{
			get { return new OracleParameter("@FILE_OPER_ACCESS", OracleDbType.NVarchar2, 20); }
		}
		
		public static OracleParameter Quantity
		{
			get { return new OracleParameter("@FILE_QTY", OracleDbType.Int32); }
		}
		
		public static OracleParameter Type
		{
			get { return new OracleParameter("@FILE_TYPE", OracleDbType.NVarchar2, 1); }
		}
	}
	#endregion
	
	#region DB Columns Class
	/// <summary>
	/// Property name to database column name; the one source of column strings for the properties,
	/// clause parameters and SourceColumn bindings.
	/// </summary>
	public class ColumnNames
	{
		public static string Date
		{ 
			get { return "FILE_DATE"; }
		}		
		
		public static string Name
		{ 
			get { return "FILE_DESC"; }
		}		
		
		public static string Key
		{ 
			get { return "FILE_KEY"; }
		}		
		
		public static string MaxSequence
		{ 
			get { return "FILE_MAX_SEQUENCE"; }
		}		
		
		public static string Id
		{ 
			get { return "FILE_NUMBER"; }
		}		
		
		public static string User
		{ 
			get { return "FILE_OPER"; }
		}		
		
		public static string UserAccess
		{ 
			get { return "FILE_OPER_ACCESS"; }
		}		
		
		public static string Quantity
		{ 
			get { return "FILE_QTY"; }
		}		
		
		public static string Type
		{ 
			get { return "FILE_TYPE"; }
		}
	}
	#endregion
	#region DB Columns Class
	/// <summary>
	/// Exact inverse of ColumnNames, keyed by database name; the two classes must be edited
	/// together, or GetColumnFriendlyName and SetCodeColumns will stop renaming that column.
	/// </summary>
	public class ColumnDBNames
	{
		public static string FILE_DATE
		{ 
			get { return "Date"; }
		}		
		
		public static string FILE_DESC
		{ 
			get { return "Name"; }
		}		
		
		public static string FILE_KEY
		{ 
			get { return "Key"; }
		}		
		
		public static string FILE_MAX_SEQUENCE
		{ 
			get { return "MaxSequence"; }
		}		
		
		public static string FILE_NUMBER
		{ 
			get { return "Id"; }
		}		
		
		public static string FILE_OPER
		{ 
			get { return "User"; }
		}		
		
		public static string FILE_OPER_ACCESS
		{ 
			get { return "UserAccess"; }
		}		
		
		public static string FILE_QTY
		{ 
			get { return "Quantity"; }
		}		
		
		public static string FILE_TYPE
		{ 
			get { return "Type"; }
		}
	}
	#endregion
	
	#region CodeValues
	
	/// <summary>
	/// Declares no properties, so GetCodeColumn finds no code map for any column name.
	/// </summary>
	public class _FileCatNamesCodes
	{
	}
	
	//This has to be public!
	public class _FileCatNamesCodeValues : DataEntityCodes
	{
		/// <summary>
		/// GetCodeColumnData finds this class with GetNestedType, which without binding flags
		/// returns only public nested types, and then calls its four-string constructor, so that
		/// constructor's signature must stay as it is.
		/// </summary>
		private string db = string.Empty;
		
		public _FileCatNamesCodeValues()
		{
			this.db = string.Empty;
		}
		
		/// <summary>
		/// The overload GetCodeColumnData invokes through reflection; it stores each connection
		/// string on the DataEntityCodes base.
		/// </summary>
		public _FileCatNamesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			this.db = string.Empty;
			this.ConnectStringCAT = connectionStringCAT;
			this.ConnectStringLIB = connectionStringLIB;
			this.ConnectStringLOCAL = connectionStringLOCAL;
			this.ConnectStringSTATS = connectionStringSTATS;
		}
	}
	#endregion
}
}
