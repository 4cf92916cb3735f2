/*
 * Maps the SIP2MASTERMESSAGES table of the LOCAL database to an entity whose four typed properties
 * read and write row values through the base GetString and GetInt helpers. The Where, Aggregate
 * and Having properties lazily create clause objects, and their per-column properties build
 * parameters and register them on the entity's Query. FlushData drops those cached clauses so the
 * next query starts fresh. GetTable and GetTableAndCodeValues describe the columns by reflecting
 * over Parameters, ColumnNames and the codes classes, and SetCodeColumns renames DataTable columns
 * and can add "Desc" columns filled from code maps. Insert, update and delete commands are built
 * twice: once for OleDb with positional ? markers and once for Oracle with :n markers, with
 * MESSAGENUMBER as the row key.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data{

/// <summary>
/// Abstract entity for the SIP2MASTERMESSAGES table; the DataEntity base supplies the Query,
/// DataTable, connection string and value helpers that every member here relies on.
/// </summary>
public abstract class _Sip2MasterMessages : DataEntity
{
	/// <summary>
	/// Points the entity at its table and database. CodeColumns starts as false, so GetCodeColumn,
	/// GetCodeColumnData and the Desc-column part of SetCodeColumns do nothing until something sets
	/// it to true.
	/// </summary>
	public _Sip2MasterMessages() 
	{
		this.Table = "SIP2MASTERMESSAGES";
		this.IsView = false;
		this.DatabaseValue = TalratixDatabase.LOCAL;
        this.CodeColumns = false;
	}

	/// <summary>
	/// Reads and writes the DESCRIPTION column of the current row by its database name from
	/// ColumnNames.
	/// </summary>
	public string Description
	{
		get
		{
			return this.GetString(ColumnNames.Description);
		}
		set
		{
			this.SetString(ColumnNames.Description, value);
		}
	}
	/// <summary>
	/// Nullable because GetInt returns int?, so a row with no TYPE value reads as null rather than
	/// zero.
	/// </summary>
	public int? Type
	{
		get
		{
			return this.GetInt(ColumnNames.Type);
		}
		set
		{
			this.SetInt(ColumnNames.Type, value);
		}
	}
	public int? MessagePartner
	{
		get
		{
			return this.GetInt(ColumnNames.MessagePartner);
		}
		set
		{
			this.SetInt(ColumnNames.MessagePartner, value);
		}
	}
	/// <summary>
	/// MESSAGENUMBER is the only column that the update and delete commands use in their WHERE
	/// clauses, so it acts as the row key.
	/// </summary>
	public int? MessageNumber
	{
		get
		{
			return this.GetInt(ColumnNames.MessageNumber);
		}
		set
		{
			this.SetInt(ColumnNames.MessageNumber, value);
		}
	}
	
	
	#region WhereClause

	/// <summary>
	/// Each column property caches the first parameter that TearOff creates, so repeated reads of
	/// Where.Description return one object and add one condition to the query. Reading the TearOff
	/// properties directly adds a new condition on every read, which lets the same column be
	/// filtered more than once.
	/// </summary>
	public class WhereClause
	{
		public WhereClause(DataEntity entity)
		{
			this.entity = entity;
		}
		
		public Core.WhereParameter Description
		{
			get
			{
				// The null check means the parameter is registered on the query only on the first
				// read; later reads return the same cached object until FlushData discards this
				// clause.
				if(description == null)
				{
					description = TearOff.Description;
				}
				return description;
			}
		}
		
		public Core.WhereParameter Type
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
		
		public Core.WhereParameter MessagePartner
		{
			get
			{
				if(messagePartner == null)
				{
					messagePartner = TearOff.MessagePartner;
				}
				return messagePartner;
			}
		}
		
		public Core.WhereParameter MessageNumber
		{
			get
			{
				if(messageNumber == null)
				{
					messageNumber = TearOff.MessageNumber;
				}
				return messageNumber;
			}
		}
		
		/// <summary>
		/// Created once per clause and bound back to it, so the tear-off can reach the clause's
		/// private entity field.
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
		/// Builds a new WhereParameter on every property read and adds it to the owning entity's
		/// query before returning it.
		/// </summary>
		public class WhereParameterTearOff 
		{
			public WhereParameterTearOff(WhereClause whereClause)
			{
				this.whereClause = whereClause;
			}
		
			public Core.WhereParameter Description
			{
				get
				{
                    // Picks the parameter flavour from the connection string. A string containing
                    // "CONNECT_DATA=" gets the Oracle parameter definition, and any other string
                    // gets the OleDb one, so the same filter code works against both providers.
                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        Core.WhereParameter parm = new Core.WhereParameter(ColumnNames.Description, ParametersOracle.Description);
                        // The parameter is added to the query inside the getter, so even a read
                        // whose result is never used adds a WHERE condition.
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                    else
                    {
                        Core.WhereParameter parm = new Core.WhereParameter(ColumnNames.Description, Parameters.Description);
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
				}
			}
			
			public Core.WhereParameter Type
			{
				get
				{
                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        Core.WhereParameter parm = new Core.WhereParameter(ColumnNames.Type, ParametersOracle.Type);
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                    else
                    {
                        Core.WhereParameter parm = new Core.WhereParameter(ColumnNames.Type, Parameters.Type);
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
				}
			}
			
			public Core.WhereParameter MessagePartner
			{
				get
				{
                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        Core.WhereParameter parm = new Core.WhereParameter(ColumnNames.MessagePartner, ParametersOracle.MessagePartner);
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                    else
                    {
                        Core.WhereParameter parm = new Core.WhereParameter(ColumnNames.MessagePartner, Parameters.MessagePartner);
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
				}
			}
			
			public Core.WhereParameter MessageNumber
			{
				get
				{
                    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                    {
                        Core.WhereParameter parm = new Core.WhereParameter(ColumnNames.MessageNumber, ParametersOracle.MessageNumber);
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                    else
                    {
                        Core.WhereParameter parm = new Core.WhereParameter(ColumnNames.MessageNumber, Parameters.MessageNumber);
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
				}
			}
			
			/// <summary>
			/// Back reference to the owning clause; the nested class reads the clause's private
			/// entity field through it.
			/// </summary>
			public WhereClause whereClause;
		}
		#endregion
		
		private DataEntity entity;
		private Core.WhereParameter description;
		private Core.WhereParameter type;
		private Core.WhereParameter messagePartner;
		private Core.WhereParameter messageNumber;
		private WhereParameterTearOff tearOff;
	}
	#endregion
	
	#region AggregateClause
	/// <summary>
	/// Follows the same lazy-cache and tear-off pattern as WhereClause. Aggregate parameters are
	/// built from the column name alone, so there is no Oracle or OleDb branch.
	/// </summary>
	public class AggregateClause
	{
		public AggregateClause(DataEntity entity)
		{
			this.entity = entity;
		}
	
		public Core.AggregateParameter Description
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
		
		public Core.AggregateParameter Type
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
		
		public Core.AggregateParameter MessagePartner
		{
			get
			{
				if(messagePartner == null)
				{
					messagePartner = TearOff.MessagePartner;
				}
				return messagePartner;
			}
		}
		
		public Core.AggregateParameter MessageNumber
		{
			get
			{
				if(messageNumber == null)
				{
					messageNumber = TearOff.MessageNumber;
				}
				return messageNumber;
			}
		}
		
		/// <summary>
		/// Created once per clause; each of its properties adds a new aggregate to the query on
		/// every read.
		/// </summary>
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
		
			public Core.AggregateParameter Description
			{
				get
				{
					// A fresh aggregate for DESCRIPTION is created and registered on each read;
					// only the cached Description property above avoids duplicates.
					Core.AggregateParameter aggregate = new Core.AggregateParameter(ColumnNames.Description);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
			
			public Core.AggregateParameter Type
			{
				get
				{
					Core.AggregateParameter aggregate = new Core.AggregateParameter(ColumnNames.Type);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
			
			public Core.AggregateParameter MessagePartner
			{
				get
				{
					Core.AggregateParameter aggregate = new Core.AggregateParameter(ColumnNames.MessagePartner);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
			
			public Core.AggregateParameter MessageNumber
			{
				get
				{
					Core.AggregateParameter aggregate = new Core.AggregateParameter(ColumnNames.MessageNumber);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
			
			private AggregateClause aggregateClause;
		}
		#endregion
		
		private DataEntity entity;
		private Core.AggregateParameter description;
		private Core.AggregateParameter type;
		private Core.AggregateParameter messagePartner;
		private Core.AggregateParameter messageNumber;
		private AggregateParameterTearOff tearOff;
	}
	#endregion
	
	#region HavingClause
	/// <summary>
	/// Same structure as AggregateClause, but it produces HavingParameter objects registered
	/// through AddHavingParameter.
	/// </summary>
	public class HavingClause
	{
		public HavingClause(DataEntity entity)
		{
			this.entity = entity;
		}
		
		public Core.HavingParameter Description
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
		
		public Core.HavingParameter Type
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
		
		public Core.HavingParameter MessagePartner
		{
			get
			{
				if(messagePartner == null)
				{
					messagePartner = TearOff.MessagePartner;
				}
				return messagePartner;
			}
		}
		
		public Core.HavingParameter MessageNumber
		{
			get
			{
				if(messageNumber == null)
				{
					messageNumber = TearOff.MessageNumber;
				}
				return messageNumber;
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
		/// <summary>
		/// Each property read creates a new HavingParameter for its column and adds it to the
		/// entity's query.
		/// </summary>
		public class HavingParameterTearOff 
		{
			public HavingParameterTearOff(HavingClause havingClause)
			{
				this.havingClause = havingClause;
			}
		
			public Core.HavingParameter Description
			{
				get
				{
					// A new having condition is added on every read, so two reads of
					// TearOff.Description give two independent conditions.
					Core.HavingParameter parameter = new Core.HavingParameter(ColumnNames.Description);
					havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
			
			public Core.HavingParameter Type
			{
				get
				{
					Core.HavingParameter parameter = new Core.HavingParameter(ColumnNames.Type);
					havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
			
			public Core.HavingParameter MessagePartner
			{
				get
				{
					Core.HavingParameter parameter = new Core.HavingParameter(ColumnNames.MessagePartner);
					havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
			
			public Core.HavingParameter MessageNumber
			{
				get
				{
					Core.HavingParameter parameter = new Core.HavingParameter(ColumnNames.MessageNumber);
					havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}
			
			private HavingClause havingClause;
		}
		#endregion
		
		private DataEntity entity;
		private Core.HavingParameter description;
		private Core.HavingParameter type;
		private Core.HavingParameter messagePartner;
		private Core.HavingParameter messageNumber;
		private HavingParameterTearOff tearOff;
	}
	#endregion
	
	/// <summary>
	/// Drops the three cached clause objects before the base flush, so the next Where, Aggregate or
	/// Having access builds new clauses. Without this, cached parameters from the previous query
	/// would be returned and never re-added to the new query.
	/// </summary>
	public override void FlushData()
	{
		this.whereClause = null;
		this.aggregateClause = null;
		this.havingClause = null;
		base.FlushData();
	}
	
	private _Sip2MasterMessages.WhereClause whereClause;
	/// <summary>
	/// Created on first access and tied to this entity, so every parameter it produces lands on
	/// this entity's Query.
	/// </summary>
	public _Sip2MasterMessages.WhereClause Where
	{
		get
		{
			if(whereClause == null)
			{
				whereClause = new _Sip2MasterMessages.WhereClause(this);
			}
			
			return whereClause;
		}
	}
		
	private _Sip2MasterMessages.AggregateClause aggregateClause;
	/// <summary>
	/// Lazily built like Where and reset by FlushData.
	/// </summary>
	public _Sip2MasterMessages.AggregateClause Aggregate
	{
		get
		{
			if(aggregateClause == null)
			{
				aggregateClause = new _Sip2MasterMessages.AggregateClause(this);
			}
			
			return aggregateClause;
		}
	}	
	
	private _Sip2MasterMessages.HavingClause havingClause;
	/// <summary>
	/// Lazily built like Where and reset by FlushData.
	/// </summary>
	public _Sip2MasterMessages.HavingClause Having
	{
		get
		{
			if(havingClause == null)
			{
				havingClause = new _Sip2MasterMessages.HavingClause(this);
			}
			
			return havingClause;
		}
	}
	
	/// <summary>
	/// Maps a database column name to its property-style name by looking up a static property of
	/// that name on ColumnDBNames. For example, "MESSAGEPARTNER" gives "MessagePartner".
	/// GetProperty matches case-sensitively, so "messagepartner" or any unknown name gives an empty
	/// string.
	/// </summary>
	public string GetColumnFriendlyName(string colName)
    {
        System.Reflection.PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);
        if (property == null)
        {
            return string.Empty;
        }
        return ((string)(property.GetValue(null, null)));
    }

    /// <summary>
    /// The reverse of GetColumnFriendlyName: looks up the name on ColumnNames, so "MessagePartner"
    /// gives "MESSAGEPARTNER". An unknown name gives an empty string.
    /// </summary>
    public string GetColumnDBName(string colName)
    {
        System.Reflection.PropertyInfo property = typeof(ColumnNames).GetProperty(colName);
        if (property == null)
        {
            return string.Empty;
        }

        return ((string)(property.GetValue(null, null)));
    }

    /// <summary>
    /// Returns the code-to-description map for a column, read from a static property of the same
    /// name on _Sip2MasterMessagesCodes. The result is an empty dictionary when CodeColumns is
    /// false or when no such property exists. The codes class shown declares no properties, so the
    /// lookup finds nothing.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
	{
		System.Collections.Generic.Dictionary<string, string> codes = new System.Collections.Generic.Dictionary<string, string>();
		
		if(this.CodeColumns)
		{
			System.Reflection.PropertyInfo property = typeof(_Sip2MasterMessagesCodes).GetProperty(colName);
			
			if(property != null)
			{
				codes = (System.Collections.Generic.Dictionary<string, string>)property.GetValue(null, null);
			}
		}
		
		return codes;
	}

    /// <summary>
    /// Builds column metadata by reflecting over the properties of Parameters. Each getter returns
    /// a new OleDbParameter whose DbType, Size, Precision and Scale describe the column. For
    /// example, Description yields DbType String with size 250, and the integer columns yield Int32
    /// with size 0. The database-side name comes from GetColumnDBName, and the code values from the
    /// database are left empty.
    /// </summary>
    public Core.Table GetTable()
    {
        System.Collections.Generic.List<Talratix.Data.Core.Column> listColumns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();

        System.Reflection.PropertyInfo[] columnDBNames = typeof(Parameters).GetProperties();
        if (columnDBNames.Length > 0)
        {
            for (int i = 0; i < columnDBNames.Length; i++)
            {
                string colName = columnDBNames[i].Name;
                string dbName = GetColumnDBName(colName);

                // Calls the static getter through reflection. The null target works because every
                // property on Parameters is static.
                OleDbParameter parameter = ((OleDbParameter)(columnDBNames[i].GetValue(null, null)));

                string dataType = parameter.DbType.ToString();
                int size = parameter.Size;
                int precision = parameter.Precision;
                int scale = parameter.Scale;

                System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(colName);

                // An empty CodeValues, because this variant never queries the database;
                // GetTableAndCodeValues fills it in.
                Core.CodeValues codesDB = new Core.CodeValues();
                Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, colName, dataType, size, precision, scale, codes, codesDB);
                listColumns.Add(column);
            }
        }
        Core.Table table = new Core.Table("Sip2MasterMessages", "SIP2MASTERMESSAGES", TalratixDatabase.LOCAL.ToString(), false, listColumns);
        return table;
    }

    /// <summary>
    /// Same walk as GetTable, but for each column it also loads code values through
    /// GetCodeColumnData, passing along the four connection strings.
    /// </summary>
    public Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
        System.Collections.Generic.List<Talratix.Data.Core.Column> listColumns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();

        System.Reflection.PropertyInfo[] columnDBNames = typeof(Parameters).GetProperties();
        if (columnDBNames.Length > 0)
        {
            for (int i = 0; i < columnDBNames.Length; i++)
            {
                string colName = columnDBNames[i].Name;
                string dbName = GetColumnDBName(colName);

                OleDbParameter parameter = ((OleDbParameter)(columnDBNames[i].GetValue(null, null)));

                string dataType = parameter.DbType.ToString();
                int size = parameter.Size;
                int precision = parameter.Precision;
                int scale = parameter.Scale;

                System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(colName);

                // Stays empty unless CodeColumns is true and GetCodeColumn returned at least one
                // code for this column.
                Core.CodeValues codesDB = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, colName, dataType, size, precision, scale, codes, codesDB);
                listColumns.Add(column);
            }
        }
        Core.Table table = new Core.Table("Sip2MasterMessages", "SIP2MASTERMESSAGES", TalratixDatabase.LOCAL.ToString(), false, listColumns);
        return table;
    }

	/// <summary>
	/// When code columns are enabled and the column has static codes, finds the nested
	/// _Sip2MasterMessagesCodeValues type by name and creates it through its four-string
	/// constructor. It then reads the instance property named after the column. A non-empty
	/// dictionary is stored in the result under the column name; otherwise an empty CodeValues is
	/// returned.
	/// </summary>
	public Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
	{
		Core.CodeValues values = new Core.CodeValues();
		if (this.CodeColumns && codes.Count > 0)
		{
			System.Type entityType = typeof(_Sip2MasterMessages);
			System.Type EntityType = entityType.GetNestedType("_Sip2MasterMessagesCodeValues");
			object[] parameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
						
			Type[] typeParameters = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
			// The constructor is looked up by its exact four-string signature, so changing that
			// constructor's parameters would make this lookup return null.
			System.Reflection.ConstructorInfo constructor = EntityType.GetConstructor(typeParameters);
			
			object instance = constructor.Invoke(parameters);
			
			System.Reflection.PropertyInfo property = typeof(_Sip2MasterMessages._Sip2MasterMessagesCodeValues).GetProperty(colName);
			
			System.Collections.Generic.Dictionary<object, object> cdes = (System.Collections.Generic.Dictionary<object, object>)property.GetValue(instance, null);
			if (cdes.Count > 0)
			{
				values.Add(colName, cdes);
			}
		}
		return values;
	}

    /// <summary>
    /// First renames every DataTable column whose database name has a mapping in ColumnDBNames, so
    /// "DESCRIPTION" becomes "Description", and leaves other columns as they are. Then, if
    /// CodeColumns and addCodes are both true, it adds a "Desc" string column for each coded column
    /// and fills it row by row. It returns the row count in every case.
    /// </summary>
    public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Core.Table seletedTable)
    {
		string friendlyName = string.Empty;
		for (int col = 0; col < this.DataTable.Columns.Count; col++)
		{
			friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[col].ColumnName);

			// The rename must happen before the code pass, because that pass finds columns by
			// their friendly names.
			if (!string.IsNullOrEmpty(friendlyName))
			{
				this.DataTable.Columns[col].ColumnName = friendlyName;
			}
		}
		        
        if (this.CodeColumns)
        {
            if (addCodes)
            {
                // Builds the metadata, with code values from the database, only when the caller
                // supplied none, so a caller can pass a cached table to avoid the reflection and
                // lookups.
                if (seletedTable == null)
                {
                    seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                }
                    
                System.Collections.Generic.List<Core.CodeValues> listCodeValueChanges = new System.Collections.Generic.List<Core.CodeValues>();
                for(int column = 0; column < seletedTable.Columns.Count; column ++)
                {
                    Talratix.Data.Core.Column col = seletedTable.Columns[column];
                    bool changeCols = false;

                    // Only columns that have code values and are present in the result set under
                    // their friendly name are considered.
                    if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[column].FriendlyName))
                    {
                        changeCols = false;
                        foreach (System.Collections.Generic.KeyValuePair<string, string> code in col.CodeValues.Codes)
                        {
                            // If every code equals its own description, a Desc column would only
                            // repeat the raw value, so none is added. For example, {"1":"1"} is
                            // skipped, while {"1":"Login"} sets changeCols.
                            if (!code.Key.Equals(code.Value))
                            {
                                changeCols = true;
                                break;
                            }
                        }

                        if (changeCols)
                        {
                            // Adds a string column named after the source column plus "Desc"; for
                            // example, Type gets TypeDesc.
                            DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                            this.DataTable.Columns.Add(dc);

                            Core.CodeValues code1 = new Core.CodeValues();
                            // Records the code map under the new Desc column's name so the row
                            // pass can find it by that name.
                            code1.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                            listCodeValueChanges.Add(code1);
                        }
                    }
                }

                if(listCodeValueChanges.Count > 0)
                {
                    string colDesc = string.Empty;
                    string code = string.Empty;
                    string colName = string.Empty;

                    // For every row, visits every column whose name ends in "Desc". It looks for a
                    // recorded map whose CodeColumn matches the column name, ignoring case.
                    // Columns that end in "Desc" but have no recorded map are left alone.
                    for (int row = 0; row < this.DataTable.Rows.Count; row++)
                    {
                        DataRow dr = this.DataTable.Rows[row];
                        {
                            for (int col = 0; col < this.DataTable.Columns.Count; col++)
                            {
                                colDesc = this.DataTable.Columns[col].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    Core.CodeValues result = listCodeValueChanges.Find(delegate(Core.CodeValues c)
                                    {
                                        return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
                                    });

                                    if (result != null)
                                    {
                                        // Strips the four-character suffix to reach the source
                                        // column; for example, "TypeDesc" becomes "Type".
                                        colName = colDesc.Remove((colDesc.Length - 4));

                                        try
                                        {
                                            // Casts the source cell to string and looks it up in
                                            // the code map. If the cell is not a string, such as
                                            // DBNull, or the code is missing from the map, the
                                            // cast or lookup throws. The catch then copies the raw
                                            // value into the Desc column instead.
                                            code = ((string)(dr[colName]));
                                            dr[colDesc] = result.Codes[code];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[colName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        // Returns the row count whether or not any columns were renamed or described.
        return this.DataTable.Rows.Count;
    }

	#region Update Extensions

	/// <summary>
	/// OleDb binds ? markers by position, so the parameters must be added in the same order as the
	/// column list; the "@" names play no part in binding. Each parameter takes the Current version
	/// of its source column when an adapter pushes a new row.
	/// </summary>
	protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
	{
		OleDbCommand command = new OleDbCommand();
		StringBuilder sqlCommand = new StringBuilder();

		sqlCommand.AppendLine("Insert Into " + base.Table);
		sqlCommand.AppendLine("(DESCRIPTION, TYPE, MESSAGEPARTNER, MESSAGENUMBER)");
		sqlCommand.AppendLine("Values");
		sqlCommand.AppendLine("(?, ?, ?, ?)");

		command.CommandText = sqlCommand.ToString();

		OleDbParameter param = null;

		// Each Parameters getter returns a new parameter object, so nothing is shared between
		// commands or between entries of one command.
		param = command.Parameters.Add(Parameters.Description);
		param.SourceColumn = ColumnNames.Description;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(Parameters.Type);
		param.SourceColumn = ColumnNames.Type;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(Parameters.MessagePartner);
		param.SourceColumn = ColumnNames.MessagePartner;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(Parameters.MessageNumber);
		param.SourceColumn = ColumnNames.MessageNumber;
		param.SourceVersion = DataRowVersion.Current;

		return command;
	}
	
    /// <summary>
    /// Builds an OleDb update with five positional markers. The first four carry the row's current
    /// values. The fifth carries the original MESSAGENUMBER so the WHERE clause finds the row in
    /// the database by its old key.
    /// </summary>
    protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
    {
		OleDbCommand command = new OleDbCommand();
		StringBuilder sqlCommand = new StringBuilder();

		sqlCommand.AppendLine("Update " + base.Table);
		sqlCommand.AppendLine("Set ");
		sqlCommand.AppendLine("DESCRIPTION = ?,");
		sqlCommand.AppendLine("TYPE = ?,");
		sqlCommand.AppendLine("MESSAGEPARTNER = ?,");
		sqlCommand.AppendLine("MESSAGENUMBER = ?");
		sqlCommand.AppendLine("Where");
		sqlCommand.AppendLine("MESSAGENUMBER = ?");
		
		command.CommandText = sqlCommand.ToString();

		OleDbParameter param = null;

		param = command.Parameters.Add(Parameters.Description);
		param.SourceColumn = ColumnNames.Description;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(Parameters.Type);
		param.SourceColumn = ColumnNames.Type;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(Parameters.MessagePartner);
		param.SourceColumn = ColumnNames.MessagePartner;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(Parameters.MessageNumber);
		param.SourceColumn = ColumnNames.MessageNumber;
		param.SourceVersion = DataRowVersion.Current;

		// The same column is added a second time with the Original version. If a row's key changed
		// from 7 to 9, the statement sets MESSAGENUMBER to 9 WHERE MESSAGENUMBER is 7.
		param = command.Parameters.Add(Parameters.MessageNumber);
		param.SourceColumn = ColumnNames.MessageNumber;
		param.SourceVersion = DataRowVersion.Original;

		return command;
    }

    /// <summary>
    /// Deletes by the original MESSAGENUMBER; a deleted DataRow has no Current version, so the
    /// Original value is the one available.
    /// </summary>
    protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
    {
		OleDbCommand command = new OleDbCommand();
		StringBuilder sqlCommand = new StringBuilder();

		sqlCommand.AppendLine("Delete From " + base.Table);
		sqlCommand.AppendLine("Where");
		sqlCommand.AppendLine("MESSAGENUMBER = ?");

		command.CommandText = sqlCommand.ToString();

		OleDbParameter param = null;

		param = command.Parameters.Add(Parameters.MessageNumber);
		param.SourceColumn = ColumnNames.MessageNumber;
		param.SourceVersion = DataRowVersion.Original;

		return command;
    }

	/// <summary>
	/// The Oracle form of the insert. The :1 to :4 markers are matched to the parameters in the
	/// order they are added, so that order must follow the column list, as in the OleDb version.
	/// </summary>
	protected override OracleCommand CreateInsertCommandO()
	{
		OracleCommand command = new OracleCommand();
		StringBuilder sqlCommand = new StringBuilder();

		sqlCommand.AppendLine("Insert Into " + base.Table);
		sqlCommand.AppendLine("(DESCRIPTION, TYPE, MESSAGEPARTNER, MESSAGENUMBER)");
		sqlCommand.AppendLine("Values");
		sqlCommand.AppendLine("(:1, :2, :3, :4)");

		command.CommandText = sqlCommand.ToString();

		OracleParameter param;

		param = command.Parameters.Add(ParametersOracle.Description);
		param.SourceColumn = ColumnNames.Description;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(ParametersOracle.Type);
		param.SourceColumn = ColumnNames.Type;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(ParametersOracle.MessagePartner);
		param.SourceColumn = ColumnNames.MessagePartner;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(ParametersOracle.MessageNumber);
		param.SourceColumn = ColumnNames.MessageNumber;
		param.SourceVersion = DataRowVersion.Current;

		return command;
	}

	/// <summary>
	/// The Oracle update mirrors the OleDb one: :1 to :4 take current values, and :5 takes the
	/// original MESSAGENUMBER so a changed key still finds its old row.
	/// </summary>
	protected override OracleCommand CreateUpdateCommandO()
    {
		OracleCommand command = new OracleCommand();
		StringBuilder sqlCommand = new StringBuilder();

		sqlCommand.AppendLine("Update " + base.Table);
		sqlCommand.AppendLine("Set ");
		sqlCommand.AppendLine("DESCRIPTION = :1,");
		sqlCommand.AppendLine("TYPE = :2,");
		sqlCommand.AppendLine("MESSAGEPARTNER = :3,");
		sqlCommand.AppendLine("MESSAGENUMBER = :4");
		sqlCommand.AppendLine("Where");
		sqlCommand.AppendLine("MESSAGENUMBER = :5");
		
		command.CommandText = sqlCommand.ToString();

		OracleParameter param;

		param = command.Parameters.Add(ParametersOracle.Description);
		param.SourceColumn = ColumnNames.Description;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(ParametersOracle.Type);
		param.SourceColumn = ColumnNames.Type;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(ParametersOracle.MessagePartner);
		param.SourceColumn = ColumnNames.MessagePartner;
		param.SourceVersion = DataRowVersion.Current;

		param = command.Parameters.Add(ParametersOracle.MessageNumber);
		param.SourceColumn = ColumnNames.MessageNumber;
		param.SourceVersion = DataRowVersion.Current;

		// The fifth parameter binds to :5 and reads the Original version of the key column.
		param = command.Parameters.Add(ParametersOracle.MessageNumber);
		param.SourceColumn = ColumnNames.MessageNumber;
		param.SourceVersion = DataRowVersion.Original;

		return command;
    }

	/// <summary>
	/// The Oracle delete keys on the original MESSAGENUMBER through :1, as in the OleDb delete.
	/// </summary>
	protected override OracleCommand CreateDeleteCommandO()
    {
		OracleCommand command = new OracleCommand();
		StringBuilder sqlCommand = new StringBuilder();

		sqlCommand.AppendLine("Delete From " + base.Table);
		sqlCommand.AppendLine("Where");
		sqlCommand.AppendLine("MESSAGENUMBER = :1");

		command.CommandText = sqlCommand.ToString();

		OracleParameter param;

		param = command.Parameters.Add(ParametersOracle.MessageNumber);
		param.SourceColumn = ColumnNames.MessageNumber;
		param.SourceVersion = DataRowVersion.Original;

		return command;
    }

	#endregion
	
	#region String Property Names
	
	/// <summary>
	/// Maps property names to database column names. Its property names must match those in
	/// Parameters, because GetTable looks each one up by name through GetColumnDBName.
	/// </summary>
	public class ColumnNames
	{
        public static string Description { get { return "DESCRIPTION"; } }
        public static string Type { get { return "TYPE"; } }
        public static string MessagePartner { get { return "MESSAGEPARTNER"; } }
        public static string MessageNumber { get { return "MESSAGENUMBER"; } }	
	}

    /// <summary>
    /// The reverse map, from database column names to property names, used by SetCodeColumns to
    /// rename result columns.
    /// </summary>
    public class ColumnDBNames
    {
        public static string DESCRIPTION { get { return "Description"; } }

        public static string TYPE { get { return "Type"; } }

        public static string MESSAGEPARTNER { get { return "MessagePartner"; } }

        public static string MESSAGENUMBER { get { return "MessageNumber"; } }

    }


	#endregion
    
    #region Parameters
	
	/// <summary>
	/// Each property returns a new OleDbParameter on every read. The property names drive the
	/// column list in GetTable, and the type and size also define how values are sent by the OleDb
	/// commands and the non-Oracle WHERE parameters.
	/// </summary>
	protected class Parameters 
	{
		public static OleDbParameter Description
		{
			get
			{
				// VarWChar with size 250 maps to DbType String, which is what GetTable reports for
				// this column.
				return new OleDbParameter("@DESCRIPTION", OleDbType.VarWChar, 250);
			}
		}

		public static OleDbParameter Type
		{
			get
			{
				return new OleDbParameter("@TYPE", OleDbType.Integer, 0);
			}
		}

		public static OleDbParameter MessagePartner
		{
			get
			{
				return new OleDbParameter("@MESSAGEPARTNER", OleDbType.Integer, 0);
			}
		}

		public static OleDbParameter MessageNumber
		{
			get
			{
				return new OleDbParameter("@MESSAGENUMBER", OleDbType.Integer, 0);
			}
		}

    }

    /// <summary>
    /// Oracle counterparts of Parameters, used by the three Oracle commands and by WHERE parameters
    /// when the connection string contains "CONNECT_DATA=". Each read creates a new instance.
    /// </summary>
    protected class ParametersOracle
    {
		public static OracleParameter Description
		{
			get
			{
				return new OracleParameter("@DESCRIPTION", OracleDbType.NVarchar2, 250);
			}
		}

		public static OracleParameter Type
		{
			get
			{
				return new OracleParameter("@TYPE", OracleDbType.Int32);
			}
		}

		public static OracleParameter MessagePartner
		{
			get
			{
				return new OracleParameter("@MESSAGEPARTNER", OracleDbType.Int32);
			}
		}

		public static OracleParameter MessageNumber
		{
			get
			{
				return new OracleParameter("@MESSAGENUMBER", OracleDbType.Int32);
			}
		}

    }
	
	#endregion
	
	#region _Sip2MasterMessagesCodes Class
	
	/// <summary>
	/// GetCodeColumn looks up static dictionary properties on this class by column name. It
	/// declares none, so no column of this table gets static codes.
	/// </summary>
	public class _Sip2MasterMessagesCodes
	{
        public _Sip2MasterMessagesCodes() {}
    }	
	
    #endregion
	
	#region _Sip2MasterMessagesCodeValues Class

    /// <summary>
    /// Created through reflection by GetCodeColumnData using the four-string constructor; that
    /// method then reads an instance property named after the column.
    /// </summary>
    public class _Sip2MasterMessagesCodeValues : DataEntityCodes
    {
        private string db = string.Empty;
        public _Sip2MasterMessagesCodeValues()
        {
            this.db = string.Empty;
        }

        /// <summary>
        /// Copies the four connection strings into the inherited ConnectString properties.
        /// </summary>
        public _Sip2MasterMessagesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
