/*
 * Maps rows of the SOUND_TABLE table in the LOCAL database to an entity with typed properties for
 * its five columns. It builds OleDb and Oracle insert, update and delete commands whose positional
 * parameters are bound to those columns through SourceColumn. Where, Aggregate and Having hand out
 * lazily created clause objects; their tear-offs create parameters and register them on the
 * entity's Query as a side effect. Reflection over the nested Parameters, ColumnNames and
 * ColumnDBNames classes turns database names into friendly names and describes the table as Column
 * objects. SetCodeColumns renames the loaded DataTable's columns to friendly names and can append
 * description columns filled from code maps.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
  /// <summary>
  /// Abstract, so a derived class supplies the concrete entity; GetString, SetString, Query,
  /// ConnectionString, DataTable, FlushData and the command hooks overridden below all come from
  /// DataEntity.
  /// </summary>
  public abstract class _SoundTable : DataEntity
	{
    /// <summary>
    /// The command builders concatenate this.Table into their SQL, so it must be set here before
    /// any command is built. CodeColumns starts false, and while it stays false GetCodeColumn,
    /// GetCodeColumnData and the description step of SetCodeColumns do no lookups.
    /// </summary>
    public _SoundTable()
    {
      this.Table = "SOUND_TABLE";
      this.IsView = false;
      this.DatabaseValue = TalratixDatabase.LOCAL;
      this.CodeColumns = false;
    }

		/// <summary>
		/// Each column property reads and writes through the base accessors, keyed by the database
		/// name from ColumnNames, so Activated goes to ST_ACTIVATED; changing a ColumnNames value
		/// changes which DataTable column these properties touch.
		/// </summary>
		public string Activated 
		{
			get
			{
				return base.GetString(ColumnNames.Activated);
			}
			
			set
			{
        base.SetString(ColumnNames.Activated, value);
			}
		}
		
		public string EventName 
		{
			get
			{
				return base.GetString(ColumnNames.EventName);
			}
			
			set
			{
        base.SetString(ColumnNames.EventName, value);
			}
		}
		
		public string FileName 
		{
			get
			{
				return base.GetString(ColumnNames.FileName);
			}
			
			set
			{
        base.SetString(ColumnNames.FileName, value);
			}
		}
		
		public string Path 
		{
			get
			{
				return base.GetString(ColumnNames.Path);
			}
			
			set
			{
        base.SetString(ColumnNames.Path, value);
			}
		}
		
		/// <summary>
		/// The nullable type lets GetInt and SetInt carry an absent key as null; ST_UNIQUE_NO is
		/// also the key that the update and delete commands match on.
		/// </summary>
		public int? Id 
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

    #region WhereClause
    /// <summary>
    /// Filter builder reached through Where. Each column property keeps one WhereParameter per
    /// clause instance, so a condition set through Where.Path is registered on the Query once,
    /// however often Path is read.
    /// </summary>
    public class WhereClause
    {
      public WhereClause(DataEntity entity)
      {
        this.entity = entity;
      }
      /// <summary>
      /// The first read goes through TearOff, which creates the parameter and adds it to the
      /// entity's Query. The result is stored, so later reads return that same object without
      /// adding it again; the other four properties follow the same pattern.
      /// </summary>
      public Core.WhereParameter Activated
			{
				get
				{
					if(whereParamActivated == null)
					{
						whereParamActivated = TearOff.Activated;
					}
					return whereParamActivated;
				}
			}
      public Core.WhereParameter EventName
			{
				get
				{
					if(whereParamEventName == null)
					{
						whereParamEventName = TearOff.EventName;
					}
					return whereParamEventName;
				}
			}
      public Core.WhereParameter FileName
			{
				get
				{
					if(whereParamFileName == null)
					{
						whereParamFileName = TearOff.FileName;
					}
					return whereParamFileName;
				}
			}
      public Core.WhereParameter Path
			{
				get
				{
					if(whereParamPath == null)
					{
						whereParamPath = TearOff.Path;
					}
					return whereParamPath;
				}
			}
      public Core.WhereParameter Id
			{
				get
				{
					if(whereParamId == null)
					{
						whereParamId = TearOff.Id;
					}
					return whereParamId;
				}
			}

      /// <summary>
      /// Created on first use and kept. Unlike the cached properties above, its members create and
      /// register a new parameter on every read, which is how a second condition on the same column
      /// can be added.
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

			#region WhereParameterTearOff
			/// <summary>
			/// Each property builds a WhereParameter from the column name and a fresh provider
			/// parameter, then adds it to the owning entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(_SoundTable.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Core.WhereParameter Activated
				{
          get
          {
						Core.WhereParameter param;
						// A connection string containing CONNECT_DATA=, the Oracle
						// connect-descriptor syntax, selects the Oracle parameter; anything else
						// gets the OleDb one. The test runs on every read, so it follows the
						// entity's current connection string.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
              param = new Core.WhereParameter(ColumnNames.Activated, ParametersOracle.Activated);
						}
						else
						{
              param = new Core.WhereParameter(ColumnNames.Activated, Parameters.Activated);
						}
            // Registration happens inside the getter, so merely reading this property adds a
            // condition to the query.
            whereClause.entity.Query.AddWhereParameter(param);
            return param;
          }
				}

				public Core.WhereParameter EventName
				{
          get
          {
						Core.WhereParameter param;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
              param = new Core.WhereParameter(ColumnNames.EventName, ParametersOracle.EventName);
						}
						else
						{
              param = new Core.WhereParameter(ColumnNames.EventName, Parameters.EventName);
						}
            whereClause.entity.Query.AddWhereParameter(param);
            return param;
          }
				}

				public Core.WhereParameter FileName
				{
          get
          {
						Core.WhereParameter param;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
              param = new Core.WhereParameter(ColumnNames.FileName, ParametersOracle.FileName);
						}
						else
						{
              param = new Core.WhereParameter(ColumnNames.FileName, Parameters.FileName);
						}
            whereClause.entity.Query.AddWhereParameter(param);
            return param;
          }
				}

				public Core.WhereParameter Path
				{
          get
          {
						Core.WhereParameter param;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
              param = new Core.WhereParameter(ColumnNames.Path, ParametersOracle.Path);
						}
						else
						{
              param = new Core.WhereParameter(ColumnNames.Path, Parameters.Path);
						}
            whereClause.entity.Query.AddWhereParameter(param);
            return param;
          }
				}

				public Core.WhereParameter Id
				{
          get
          {
						Core.WhereParameter param;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
              param = new Core.WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						}
						else
						{
              param = new Core.WhereParameter(ColumnNames.Id, Parameters.Id);
						}
            whereClause.entity.Query.AddWhereParameter(param);
            return param;
          }
				}
        /// <summary>
        /// Back-reference used to reach the entity's ConnectionString and Query through
        /// whereClause.entity.
        /// </summary>
        public _SoundTable.WhereClause whereClause;
			}
			#endregion

			/// <summary>
			/// The entity whose Query receives the parameters; the nested tear-off reads this
			/// private field directly, which a nested class is allowed to do.
			/// </summary>
			private Core.DataEntity entity;
			private Core.WhereParameter whereParamActivated;
			private Core.WhereParameter whereParamEventName;
			private Core.WhereParameter whereParamFileName;
			private Core.WhereParameter whereParamPath;
			private Core.WhereParameter whereParamId;
      private WhereParameterTearOff tearOff;

		}
    #endregion

		/// <summary>
		/// Created lazily on first access and kept until FlushData clears it, so all filters built
		/// between flushes share one WhereClause and its cached parameters.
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
  	
		#region AggregateClause
		/// <summary>
		/// Same caching scheme as WhereClause, but for aggregate parameters registered with
		/// AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
      public AggregateClause(DataEntity entity)
      {
        this.entity = entity;
      }

      public Core.AggregateParameter Activated
      {
        get
        {
          if(aggregateParamActivated == null)
          {
            aggregateParamActivated = TearOff.Activated;
          }
          return aggregateParamActivated;
        }
      }

      public Core.AggregateParameter EventName
      {
        get
        {
          if(aggregateParamEventName == null)
          {
            aggregateParamEventName = TearOff.EventName;
          }
          return aggregateParamEventName;
        }
      }

      public Core.AggregateParameter FileName
      {
        get
        {
          if(aggregateParamFileName == null)
          {
            aggregateParamFileName = TearOff.FileName;
          }
          return aggregateParamFileName;
        }
      }

      public Core.AggregateParameter Path
      {
        get
        {
          if(aggregateParamPath == null)
          {
            aggregateParamPath = TearOff.Path;
          }
          return aggregateParamPath;
        }
      }

      public Core.AggregateParameter Id
      {
        get
        {
          if(aggregateParamId == null)
          {
            aggregateParamId = TearOff.Id;
          }
          return aggregateParamId;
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

			#region AggregateParameterTearOff
			/// <summary>
			/// Aggregate parameters carry only the column name, so unlike the where tear-off there
			/// is no provider check on the connection string.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

        public Core.AggregateParameter Activated
        {
          get
          {
            Core.AggregateParameter param = new Core.AggregateParameter(ColumnNames.Activated);
            aggregateClause.entity.Query.AddAggregateParameter(param);
            return param;
          }
        }

        public Core.AggregateParameter EventName
        {
          get
          {
            Core.AggregateParameter param = new Core.AggregateParameter(ColumnNames.EventName);
            aggregateClause.entity.Query.AddAggregateParameter(param);
            return param;
          }
        }

        public Core.AggregateParameter FileName
        {
          get
          {
            Core.AggregateParameter param = new Core.AggregateParameter(ColumnNames.FileName);
            aggregateClause.entity.Query.AddAggregateParameter(param);
            return param;
          }
        }

        public Core.AggregateParameter Path
        {
          get
          {
            Core.AggregateParameter param = new Core.AggregateParameter(ColumnNames.Path);
            aggregateClause.entity.Query.AddAggregateParameter(param);
            return param;
          }
        }

        public Core.AggregateParameter Id
        {
          get
          {
            Core.AggregateParameter param = new Core.AggregateParameter(ColumnNames.Id);
            aggregateClause.entity.Query.AddAggregateParameter(param);
            return param;
          }
        }

				private AggregateClause aggregateClause;
			}
			#endregion
			
			private Core.DataEntity entity;
      private Core.AggregateParameter aggregateParamActivated;
      private Core.AggregateParameter aggregateParamEventName;
      private Core.AggregateParameter aggregateParamFileName;
      private Core.AggregateParameter aggregateParamPath;
      private Core.AggregateParameter aggregateParamId;
      private AggregateParameterTearOff tearOff;

		}
		#endregion
		
		/// <summary>
		/// Lazily created, and reset by FlushData like Where.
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
		
		#region HavingClause
    /// <summary>
    /// The same caching scheme again, for having parameters registered with AddHavingParameter;
    /// these also take only the column name.
    /// </summary>
    public class HavingClause
    {
      public HavingClause(DataEntity entity)
      {
        this.entity = entity;
      }

      public Core.HavingParameter Activated
      {
        get
        {
          if(havingParamActivated == null)
          {
            havingParamActivated = TearOff.Activated;
          }
          return havingParamActivated;
        }
      }

      public Core.HavingParameter EventName
      {
        get
        {
          if(havingParamEventName == null)
          {
            havingParamEventName = TearOff.EventName;
          }
          return havingParamEventName;
        }
      }

      public Core.HavingParameter FileName
      {
        get
        {
          if(havingParamFileName == null)
          {
            havingParamFileName = TearOff.FileName;
          }
          return havingParamFileName;
        }
      }

      public Core.HavingParameter Path
      {
        get
        {
          if(havingParamPath == null)
          {
            havingParamPath = TearOff.Path;
          }
          return havingParamPath;
        }
      }

      public Core.HavingParameter Id
      {
        get
        {
          if(havingParamId == null)
          {
            havingParamId = TearOff.Id;
          }
          return havingParamId;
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

			#region HavingParameterTearOff
			/// <summary>
			/// Every read creates a new HavingParameter for its column and registers it on the
			/// Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

        public Core.HavingParameter Activated
        {
          get
          {
            Core.HavingParameter param = new Core.HavingParameter(ColumnNames.Activated);
            havingClause.entity.Query.AddHavingParameter(param);
            return param;
          }
        }

        public Core.HavingParameter EventName
        {
          get
          {
            Core.HavingParameter param = new Core.HavingParameter(ColumnNames.EventName);
            havingClause.entity.Query.AddHavingParameter(param);
            return param;
          }
        }

        public Core.HavingParameter FileName
        {
          get
          {
            Core.HavingParameter param = new Core.HavingParameter(ColumnNames.FileName);
            havingClause.entity.Query.AddHavingParameter(param);
            return param;
          }
        }

        public Core.HavingParameter Path
        {
          get
          {
            Core.HavingParameter param = new Core.HavingParameter(ColumnNames.Path);
            havingClause.entity.Query.AddHavingParameter(param);
            return param;
          }
        }

        public Core.HavingParameter Id
        {
          get
          {
            Core.HavingParameter param = new Core.HavingParameter(ColumnNames.Id);
            havingClause.entity.Query.AddHavingParameter(param);
            return param;
          }
        }

        private HavingClause havingClause;
			}
			#endregion

			private Core.DataEntity entity;
      private Core.HavingParameter havingParamActivated;
      private Core.HavingParameter havingParamEventName;
      private Core.HavingParameter havingParamFileName;
      private Core.HavingParameter havingParamPath;
      private Core.HavingParameter havingParamId;
      private HavingParameterTearOff tearOff;

		}
		#endregion
		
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
    /// Backing fields for Where, Aggregate and Having; a null field means the next access builds a
    /// fresh clause.
    /// </summary>
    private _SoundTable.WhereClause whereClause;
    private _SoundTable.AggregateClause aggregateClause;
    private _SoundTable.HavingClause havingClause;
    
    /// <summary>
    /// Dropping the three clause objects discards their cached parameters, so after a flush the
    /// next Where, Aggregate or Having access starts from new objects instead of returning
    /// parameters tied to the previous query. The base flush runs afterwards.
    /// </summary>
    public override void FlushData() 
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

    #region Column Names

    /// <summary>
    /// GetColumnDBName looks these properties up by name through reflection. Their names must
    /// therefore match those in Parameters for GetTable to resolve each column's database name.
    /// </summary>
    public class ColumnNames
    {
		
		    public static string Activated
		    {
			    get
			    {
				    return "ST_ACTIVATED";
			    }
		    }
		
		    public static string EventName
		    {
			    get
			    {
				    return "ST_EVENT";
			    }
		    }

		    public static string FileName
		    {
			    get
			    {
				    return "ST_FILE_NAME";
			    }
		    }

		    public static string Path
		    {
			    get
			    {
				    return "ST_PATH";
			    }
		    }

		    public static string Id
		    {
			    get
			    {
				    return "ST_UNIQUE_NO";
			    }
		    }
		
    }
    #endregion
    #region Friendly Column Names
    /// <summary>
    /// Reverse map from database column name to friendly name, read by GetColumnFriendlyName;
    /// SetCodeColumns uses it to rename DataTable columns, so each database column needs a property
    /// named exactly like it.
    /// </summary>
    public class ColumnDBNames
    {
		
		    public static string ST_ACTIVATED
		    {
			    get
			    {
				    return "Activated";
			    }
		    }
		
		    public static string ST_EVENT
		    {
			    get
			    {
				    return "EventName";
			    }
		    }
		
		    public static string ST_FILE_NAME
		    {
			    get
			    {
				    return "FileName";
			    }
		    }
		
		    public static string ST_PATH
		    {
			    get
			    {
				    return "Path";
			    }
		    }
		
		    public static string ST_UNIQUE_NO
		    {
			    get
			    {
				    return "Id";
          }
		    }
		
    }
    #endregion
    /// <summary>
    /// Looks up the static ColumnDBNames property whose name equals colName and returns its value,
    /// so "ST_EVENT" gives "EventName". The match is case-sensitive, so "st_event" finds nothing.
    /// </summary>
    public string GetColumnFriendlyName(string colName)
    {
      PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
      if (info == null)
      {
        // An unknown name yields an empty string, not null; SetCodeColumns takes that to mean the
        // column name should be left alone.
        return string.Empty;
      }
      else
      {
        // The target is null because the properties are static.
        return (string)info.GetValue(null, null);
      }
    }
    /// <summary>
    /// The inverse of GetColumnFriendlyName, reading ColumnNames: "EventName" gives "ST_EVENT", and
    /// an unknown name gives an empty string.
    /// </summary>
    public string GetColumnDBName(string colName)
    {
      PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
      if (info == null)
      {
        return string.Empty;
      }
      else
      {
        return (string)info.GetValue(null, null);
      }
    }
    /// <summary>
    /// Returns the code-to-description map held by a same-named static property of
    /// _SoundTableCodes. The result is an empty dictionary when CodeColumns is false or no such
    /// property exists; _SoundTableCodes declares no properties, so every column gets an empty map.
    /// </summary>
    public Dictionary<string, string> GetCodeColumn(string colName)
    {
      Dictionary<string, string> codes = new Dictionary<string, string>();
      if (this.CodeColumns)
      {
        PropertyInfo info = typeof(_SoundTableCodes).GetProperty(colName);
        if (info != null)
        {
          codes = (Dictionary<string, string>)info.GetValue(null, null);
        }
      }
      return codes;
    }

    /// <summary>
    /// Builds a schema description of SOUND_TABLE without querying a database: one Column per
    /// public property of Parameters, each with empty CodeValues.
    /// </summary>
    public Table GetTable()
    {
      List<Column> columns = new List<Column>();
      // Returns the five static properties Activated, EventName, FileName, Path and Id; their
      // names double as keys into ColumnNames and _SoundTableCodes.
      PropertyInfo[] info = typeof(Parameters).GetProperties();
      if (info.Length > 0)
      {
        for(int i =0; i < info.Length; i++)
        {
          // The property name is the friendly name; for example "FileName" resolves to the
          // database name "ST_FILE_NAME".
          string colName = info[i].Name;
          string colDBName = GetColumnDBName(colName);
          // The static getter builds a new OleDbParameter, so reading it here affects no command.
          // VarWChar maps to DbType String and Integer to Int32, and the sizes come out as 1, 100,
          // 25, 50, and 0 for Id.
          OleDbParameter parameter = (OleDbParameter)info[i].GetValue(null, null);
          string type = parameter.DbType.ToString();
          int size = parameter.Size;
          int precision = parameter.Precision;
          int scale = parameter.Scale;
          Dictionary<string, string> codes = GetCodeColumn(colName);
          CodeValues cd = new CodeValues();
          Column column = new Column(colDBName, colName, type, size, precision, scale, codes, cd);
          columns.Add(column);
        }
      }
      // The table and database names are written here directly rather than read from this.Table
      // and DatabaseValue, so changing those properties does not change this description.
      Table table = new Table("SoundTable", "SOUND_TABLE", TalratixDatabase.LOCAL.ToString(), false, columns);
      return table;
    }
    /// <summary>
    /// Works like GetTable, except that each column's CodeValues comes from GetCodeColumnData,
    /// which receives the four connection strings.
    /// </summary>
    public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
      List<Column> columns = new List<Column>();
      PropertyInfo[] info = typeof(Parameters).GetProperties();
      if (info.Length > 0)
      {
        for(int i =0; i < info.Length; i++)
        {
          string colName = info[i].Name;
          string colDBName = GetColumnDBName(colName);
          OleDbParameter parameter = (OleDbParameter)info[i].GetValue(null, null);
          string type = parameter.DbType.ToString();
          int size = parameter.Size;
          int precision = parameter.Precision;
          int scale = parameter.Scale;
          Dictionary<string, string> codes = GetCodeColumn(colName);
          // With CodeColumns false or an empty codes map, this returns an empty CodeValues and
          // does not use the connection strings.
          CodeValues cd = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
          Column column = new Column(colDBName, colName, type, size, precision, scale, codes, cd);
          columns.Add(column);
        }
      }
      Table table = new Table("SoundTable", "SOUND_TABLE", TalratixDatabase.LOCAL.ToString(), false, columns);
      return table;
    }
    /// <summary>
    /// When code columns are on and the column has codes, creates the nested _SoundTableCodeValues
    /// through reflection with the four connection strings. It reads that object's property named
    /// after the column as a Dictionary&lt;object, object&gt; and stores a non-empty result under
    /// the column name; otherwise the returned CodeValues stays empty.
    /// </summary>
    public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
      CodeValues col = new CodeValues();
      if (this.CodeColumns)
      {
        if (codes.Count > 0)
        {
          Type type = typeof(_SoundTable);
          // GetNestedType finds the public nested class declared below by its name, and the
          // constructor is chosen by its exact list of four string parameters.
          Type nested = type.GetNestedType("_SoundTableCodeValues");
          object[] parameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
          Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
          object dClass = nested.GetConstructor(types).Invoke(parameters);
          PropertyInfo info = typeof(_SoundTableCodeValues).GetProperty(colName);
          Dictionary<object, object> codeColumn = (Dictionary<object, object>)info.GetValue(dClass, null);
          // An empty map is not added, so callers see no entry for the column rather than an entry
          // with no codes.
          if (codeColumn.Count > 0)
          {
            col.Add(colName, codeColumn);
          }
        }
      }
      return col;
    }

    /// <summary>
    /// Renames the loaded DataTable's columns from database names to friendly names. When
    /// CodeColumns and addCodes are both true, it then adds a "&lt;name&gt;Desc" string column for
    /// each coded column and fills it row by row from the code map. Returns the row count, which
    /// neither step changes.
    /// </summary>
    public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Core.Table seletedTable)
    {
      string strColFriendlyName = string.Empty;
      for (int index = 0; index < this.DataTable.Columns.Count; index++)
      {

        // A column "ST_PATH" becomes "Path"; a column that is not in ColumnDBNames keeps its name.
        strColFriendlyName = GetColumnFriendlyName(this.DataTable.Columns[index].ColumnName);

        //If strColFriendlyName = Empty, we have included an unknown column
        //Do not set the ColumnName
        if (!string.IsNullOrEmpty(strColFriendlyName))
        {
          // Renaming comes first because the description step below looks columns up in the
          // DataTable by each Column's FriendlyName.
          this.DataTable.Columns[index].ColumnName = strColFriendlyName;
        }
      }

      //We have code columns, procede
      if (this.CodeColumns)
      {
        //Add code columns
        if (addCodes)
        {
          // A caller can pass a table it has already built; otherwise the schema and code values
          // are built here from the connection strings.
          if (seletedTable == null)
          {
            seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
          }
          // Collects one CodeValues per added description column, keyed by that column's name, for
          // the fill loop below.
          List<Talratix.Data.Core.CodeValues> cdCodeValues = new List<Talratix.Data.Core.CodeValues>();
          for (int i = 0; i < seletedTable.Columns.Count; i++)
          {
            Column column = seletedTable.Columns[i];
            bool add = false;
            // A column qualifies only if it has codes and its friendly name exists in the
            // DataTable, so coded columns that are missing from the loaded data get no description
            // column.
            if ((column.CodeValues.Codes.Count > 0) && (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName) == true))
            {
                add = false;
                // A map in which every key equals its value would only copy the code, so a Desc
                // column is added only when at least one code differs from its description;
                // {"Y":"Y","N":"N"} adds nothing, while {"Y":"Yes"} adds one.
                foreach (KeyValuePair<string, string> pair in column.CodeValues.Codes)
                {
                    if (!(pair.Key.Equals(pair.Value)))
                    {
                        add = true;
                        break;
                    }
                }
                if (add)
                {
                    // Type.GetType("System.String") resolves to the string type; the new column is
                    // empty in every existing row until the loop below fills it.
                    DataColumn cdColumn = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                    this.DataTable.Columns.Add(cdColumn);
                    //Add the new column-description code map to a list
                    Talratix.Data.Core.CodeValues codeValue = new Talratix.Data.Core.CodeValues();
                    codeValue.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                    cdCodeValues.Add(codeValue);
                }
            }
          }

          //The codes were added, add in the description columns
          if (cdCodeValues.Count > 0)
          {
            // These three locals are reused for every row and description column inside the loop.
            string field = string.Empty; //Original Column Name
            string colDesc = string.Empty; //The description column
            string value = string.Empty; //The original column value
            DataRow row;
            // Walks every row and every column; any column whose name ends in "Desc" is matched
            // case-insensitively against the collected maps.
            for (int i = 0; i < this.DataTable.Rows.Count; i++)
            {
              row = this.DataTable.Rows[i];
              for (int j = 0; j < this.DataTable.Columns.Count; j++)
              {
                colDesc = this.DataTable.Columns[j].ColumnName;
                if (colDesc.EndsWith("Desc"))
                {
                  //This is a description column, find CodeValues matching described column
                  Talratix.Data.Core.CodeValues col = cdCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                  // A column that ends in "Desc" but has no collected map, such as a loaded column
                  // that merely ends that way, is left untouched.
                  if (col != null)
                  {
                    // Strips the four characters of "Desc": "FileNameDesc" has length 12, so
                    // Remove(8) leaves "FileName".
                    field = colDesc.Remove(colDesc.Length - 4);
                    try
                    {
                      // The string cast fails on a DBNull value, and indexing Codes with a value
                      // it lacks can throw; in either case the catch copies the raw value instead.
                      // With codes {"A":"Alpha"}, "A" becomes "Alpha" and "B" stays "B".
                      value = (string)row[field];
                      row[colDesc] = col.Codes[value];
                    }
                    catch
                    {
                      //If the value cannot be read or has no matching code
                      //set the value to original
                      row[colDesc] = row[field];
                    }
                  }
                }
              }
            }
          }
        }
      }
      // Counted after all edits.
      return this.DataTable.Rows.Count;
    }
    
    /// <summary>
    /// The OleDb insert uses positional ? placeholders, so parameters must be added in the same
    /// order as the column list. Each parameter is bound to its DataTable column through
    /// SourceColumn and takes the row's Current value.
    /// </summary>
    protected override OleDbCommand CreateInsertCommand()
    {
      OleDbCommand cmd = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(ST_ACTIVATED, ST_EVENT, ST_FILE_NAME, ST_PATH, ST_UNIQUE_NO)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?, ?)");

			cmd.CommandText = sb.ToString();
			OleDbParameter p = null;
			// Each Parameters getter returns a new OleDbParameter, so adding it here does not tie
			// it to any other command.
			p = cmd.Parameters.Add(Parameters.Activated);
			p.SourceColumn = ColumnNames.Activated;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.EventName);
			p.SourceColumn = ColumnNames.EventName;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.FileName);
			p.SourceColumn = ColumnNames.FileName;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Path);
			p.SourceColumn = ColumnNames.Path;
			p.SourceVersion = DataRowVersion.Current;
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}	
    /// <summary>
    /// The SET list writes all five columns from their Current values, the key included, while the
    /// WHERE matches the key's Original value. A row whose ST_UNIQUE_NO was changed in memory is
    /// therefore still found under the key it was loaded with.
    /// </summary>
    protected override OleDbCommand CreateUpdateCommand()
    {
      OleDbCommand cmd = new OleDbCommand();
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Update " + this.Table);
      sb.AppendLine("Set ");
			sb.AppendLine("ST_ACTIVATED = ?,");
      sb.AppendLine("ST_EVENT = ?,");
      sb.AppendLine("ST_FILE_NAME = ?,");
      sb.AppendLine("ST_PATH = ?,");
      sb.AppendLine("ST_UNIQUE_NO = ?");
      sb.AppendLine("Where");
      sb.AppendLine("ST_UNIQUE_NO = ?");

      cmd.CommandText = sb.ToString();
			OleDbParameter p = null;
      p = cmd.Parameters.Add(Parameters.Activated);
      p.SourceColumn = ColumnNames.Activated;
      p.SourceVersion = DataRowVersion.Current;
      p = cmd.Parameters.Add(Parameters.EventName);
      p.SourceColumn = ColumnNames.EventName;
      p.SourceVersion = DataRowVersion.Current;
      p = cmd.Parameters.Add(Parameters.FileName);
      p.SourceColumn = ColumnNames.FileName;
      p.SourceVersion = DataRowVersion.Current;
      p = cmd.Parameters.Add(Parameters.Path);
      p.SourceColumn = ColumnNames.Path;
      p.SourceVersion = DataRowVersion.Current;
      p = cmd.Parameters.Add(Parameters.Id);
      p.SourceColumn = ColumnNames.Id;
      p.SourceVersion = DataRowVersion.Current;
      // A second read of Parameters.Id gives a separate object for the sixth ?, bound to the
      // Original version for the WHERE.
      p = cmd.Parameters.Add(Parameters.Id);
      p.SourceColumn = ColumnNames.Id;
      p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
    /// <summary>
    /// Matches on the Original key because a deleted row has no Current version to read.
    /// </summary>
    protected override OleDbCommand CreateDeleteCommand()
    {
      OleDbCommand cmd = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ST_UNIQUE_NO = ?");

			cmd.CommandText = sb.ToString();
			OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		#region Oracle Connections
    //
    //Insert
    //
    protected override OracleCommand CreateInsertCommandO()
    {
      // ODP.NET binds by position unless BindByName is set, and this command does not set it. The
      // Add order must therefore follow :1 to :5, and the parameter names from ParametersOracle
      // need not match the placeholders.
      OracleCommand cmd = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(ST_ACTIVATED, ST_EVENT, ST_FILE_NAME, ST_PATH, ST_UNIQUE_NO)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4, :5)");

			cmd.CommandText = sb.ToString();
			// The array only holds references for setting SourceColumn and SourceVersion; the
			// command's own collection is what gets executed.
			OracleParameter[] parameters = new OracleParameter[5];
			parameters[0] = cmd.Parameters.Add(ParametersOracle.Activated);
			parameters[0].SourceColumn = ColumnNames.Activated;
			parameters[0].SourceVersion = DataRowVersion.Current;
			parameters[1] = cmd.Parameters.Add(ParametersOracle.EventName);
			parameters[1].SourceColumn = ColumnNames.EventName;
			parameters[1].SourceVersion = DataRowVersion.Current;
			parameters[2] = cmd.Parameters.Add(ParametersOracle.FileName);
			parameters[2].SourceColumn = ColumnNames.FileName;
			parameters[2].SourceVersion = DataRowVersion.Current;
			parameters[3] = cmd.Parameters.Add(ParametersOracle.Path);
			parameters[3].SourceColumn = ColumnNames.Path;
			parameters[3].SourceVersion = DataRowVersion.Current;
			parameters[4] = cmd.Parameters.Add(ParametersOracle.Id);
			parameters[4].SourceColumn = ColumnNames.Id;
			parameters[4].SourceVersion = DataRowVersion.Current;

			return cmd;
		}
    //
    //Update
    //
    protected override OracleCommand CreateUpdateCommandO()
    {
      // Same shape as the OleDb update: :5 writes the Current key and :6 matches the Original key
      // in the WHERE.
      OracleCommand cmd = new OracleCommand();
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Update " + this.Table);
      sb.AppendLine("Set ");
			sb.AppendLine("ST_ACTIVATED = :1,");
      sb.AppendLine("ST_EVENT = :2,");
      sb.AppendLine("ST_FILE_NAME = :3,");
      sb.AppendLine("ST_PATH = :4,");
      sb.AppendLine("ST_UNIQUE_NO = :5");
      sb.AppendLine("Where");
      sb.AppendLine("ST_UNIQUE_NO = :6");
      
      cmd.CommandText = sb.ToString();
      OracleParameter[] parameters = new OracleParameter[6];
      parameters[0] = cmd.Parameters.Add(ParametersOracle.Activated);
      parameters[0].SourceColumn = ColumnNames.Activated;
      parameters[0].SourceVersion = DataRowVersion.Current;
      parameters[1] = cmd.Parameters.Add(ParametersOracle.EventName);
      parameters[1].SourceColumn = ColumnNames.EventName;
      parameters[1].SourceVersion = DataRowVersion.Current;
      parameters[2] = cmd.Parameters.Add(ParametersOracle.FileName);
      parameters[2].SourceColumn = ColumnNames.FileName;
      parameters[2].SourceVersion = DataRowVersion.Current;
      parameters[3] = cmd.Parameters.Add(ParametersOracle.Path);
      parameters[3].SourceColumn = ColumnNames.Path;
      parameters[3].SourceVersion = DataRowVersion.Current;
      parameters[4] = cmd.Parameters.Add(ParametersOracle.Id);
      parameters[4].SourceColumn = ColumnNames.Id;
      parameters[4].SourceVersion = DataRowVersion.Current;
      // A separate ParametersOracle.Id object fills :6 with the Original version.
      parameters[5] = cmd.Parameters.Add(ParametersOracle.Id);
      parameters[5].SourceColumn = ColumnNames.Id;
      parameters[5].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
    //
    //Delete
    //
    protected override OracleCommand CreateDeleteCommandO()
    {
      // Deletes by the Original key, as the OleDb version does.
      OracleCommand cmd = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ST_UNIQUE_NO = :1");

			cmd.CommandText = sb.ToString();
			OracleParameter[] parameters = new OracleParameter[1];
			parameters[0] = cmd.Parameters.Add(ParametersOracle.Id);
			parameters[0].SourceColumn = ColumnNames.Id;
			parameters[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		#endregion Oracle Connections

    #region Parameters
		/// <summary>
		/// Each read returns a new OleDbParameter. Besides the commands, GetTable reads these by
		/// reflection for each column's type and size, so a length set here, such as 100 for
		/// ST_EVENT, is the size the schema reports.
		/// </summary>
		protected class Parameters 
		{
		
			public static OleDbParameter Activated 
			{
				get
				{
					return new OleDbParameter("@ST_ACTIVATED", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter EventName 
			{
				get
				{
					return new OleDbParameter("@ST_EVENT", OleDbType.VarWChar, 100);
				}
			}

			public static OleDbParameter FileName 
			{
				get
				{
					return new OleDbParameter("@ST_FILE_NAME", OleDbType.VarWChar, 25);
				}
			}

			public static OleDbParameter Path 
			{
				get
				{
					return new OleDbParameter("@ST_PATH", OleDbType.VarWChar, 50);
				}
			}

			public static OleDbParameter Id 
			{
				get
				{
					// Integer is created without a size, so GetTable reports 0 for Id.
					return new OleDbParameter("@ST_UNIQUE_NO", OleDbType.Integer);
				}
			}
		
		}
		#endregion
		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts with the same sizes, used by the Oracle commands and by the where
		/// tear-off when the connection string contains CONNECT_DATA=; GetTable does not read them.
		/// </summary>
		protected class ParametersOracle 
		{
		
			public static OracleParameter Activated 
			{
				get
				{
					return new OracleParameter("@ST_ACTIVATED", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter EventName 
			{
				get
				{
					return new OracleParameter("@ST_EVENT", OracleDbType.NVarchar2, 100);
				}
			}

			public static OracleParameter FileName 
			{
				get
				{
					return new OracleParameter("@ST_FILE_NAME", OracleDbType.NVarchar2, 25);
				}
			}

			public static OracleParameter Path 
			{
				get
				{
					return new OracleParameter("@ST_PATH", OracleDbType.NVarchar2, 50);
				}
			}

			public static OracleParameter Id 
			{
				get
				{
					return new OracleParameter("@ST_UNIQUE_NO", OracleDbType.Int32);
				}
			}
		
		}
		#endregion

    /// <summary>
    /// Holds no properties, so the reflective lookup in GetCodeColumn finds nothing and returns an
    /// empty map for every column.
    /// </summary>
    public class _SoundTableCodes
    {
      public _SoundTableCodes()
      {
      }

    }

    /// <summary>
    /// GetCodeColumnData creates this class by reflection through the four-string constructor.
    /// </summary>
    public class _SoundTableCodeValues : Talratix.Data.Core.DataEntityCodes
    {
      string query = string.Empty;

      public _SoundTableCodeValues()
      {
        query = string.Empty;
      }

      /// <summary>
      /// Stores the four connection strings in the ConnectStringCAT, ConnectStringLIB,
      /// ConnectStringLOCAL and ConnectStringSTATS properties inherited from DataEntityCodes.
      /// </summary>
      public _SoundTableCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
      {
        query = string.Empty;
        this.ConnectStringCAT = connectionStringCAT;
        this.ConnectStringLIB = connectionStringLIB;
        this.ConnectStringLOCAL = connectionStringLOCAL;
        this.ConnectStringSTATS = connectionStringSTATS;
      }
    }
  }
}
