/*
 * Maps rows of the WEB_APP_DATA table on the LOCAL database to typed properties, and supplies the
 * SQL commands and query-building helpers that the DataEntity base works with. Property getters
 * and setters go through the base class's typed accessors, keyed by the DB column names in
 * ColumnNames, while ColumnDBNames holds the reverse mapping used to give fetched columns friendly
 * names. The Where, Aggregate and Having objects are created on first use and register parameters
 * on the entity's Query as their properties are read; FlushData drops them so later reads build
 * new ones. Insert, update and delete commands come in an OLE DB form with ? markers and an Oracle
 * form with numbered markers, and update and delete both match rows on WEB_APP, WEB_SERIAL and
 * WEB_SET. GetTable, GetTableAndCodeValues and SetCodeColumns use reflection over the nested name
 * and parameter classes to describe the table and to add description columns for coded values.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Talratix.Data.Core;
using System.Collections.Generic;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so a concrete subclass is needed to use it; the table-specific knowledge (column
	/// names, parameter types, key columns) lives here, and the overrides further down supply the
	/// commands the DataEntity base asks for.
	/// </summary>
	public abstract class _WebAppData : DataEntity
	{

    /// <summary>
    /// Sets the table name, sets IsView to false, targets the LOCAL database and turns code columns
    /// off. While CodeColumns is false, GetCodeColumn and GetCodeColumnData return empty results
    /// and SetCodeColumns only renames columns.
    /// </summary>
    public _WebAppData()
    {
        this.Table = "WEB_APP_DATA";
        this.IsView = false;
        this.DatabaseValue = TalratixDatabase.LOCAL;
        this.CodeColumns = false;
    }
    
		
			#region Properties
      /// <summary>
      /// Each property reads and writes through the base class's typed accessors, keyed by the DB
      /// column name from ColumnNames; WebApplication, for example, uses WEB_APP.
      /// </summary>
      public System.String WebApplication
        {
            get { return this.GetString(ColumnNames.WebApplication); }
            set { this.SetString(ColumnNames.WebApplication, value); }
        }
      /// <summary>
      /// Nullable so a missing date can be held; it is bound as DBTimeStamp for OLE DB and as Date
      /// for Oracle.
      /// </summary>
      public System.DateTime? Date
        {
            get { return this.GetDateTime(ColumnNames.Date); }
            set { this.SetDateTime(ColumnNames.Date, value); }
        }
      /// <summary>
      /// Serial, together with WebApplication and Set, forms the key used in the WHERE part of the
      /// update and delete commands.
      /// </summary>
      public System.Int32? Serial
        {
            get { return this.GetInt(ColumnNames.Serial); }
            set { this.SetInt(ColumnNames.Serial, value); }
        }
      /// <summary>
      /// Bound with a size of 12 characters, against 3 for WebApplication and 240 for Data, as
      /// declared in Parameters.
      /// </summary>
      public System.String Set
        {
            get { return this.GetString(ColumnNames.Set); }
            set { this.SetString(ColumnNames.Set, value); }
        }
      /// <summary>
      /// Stored in the WEB_STRING column, not in a column named after the property; ColumnNames
      /// holds that mapping.
      /// </summary>
      public System.String Data
        {
            get { return this.GetString(ColumnNames.Data); }
            set { this.SetString(ColumnNames.Data, value); }
        }
			#endregion
		

			#region Where Clause
			/// <summary>
			/// Cached so every read of Where returns the same WhereClause until FlushData clears
			/// it.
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
		
			/// <summary>
			/// Each property caches the first parameter it gets from TearOff, so reading
			/// Where.Serial twice registers only one condition on the query. Reading TearOff.Serial
			/// directly registers a new parameter on each read, which allows several conditions on
			/// the same column.
			/// </summary>
			public class WhereClause
			{
			/// <summary>
			/// Keeps the owning entity so the tear-off can reach its ConnectionString and Query.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			public WhereParameter WebApplication 
				{ 
					get 
					{
					if(webApplication == null)
						{
							// The TearOff getter both creates the parameter and adds it to the
							// query, so this cache also keeps the column from being registered
							// twice.
							webApplication = TearOff.WebApplication;
						}
					return webApplication;
					} 
				}
			
			public WhereParameter Date 
				{ 
					get 
					{
					if(date == null)
						{
							date = TearOff.Date;
						}
					return date;
					} 
				}
			
			public WhereParameter Serial 
				{ 
					get 
					{
					if(serial == null)
						{
							serial = TearOff.Serial;
						}
					return serial;
					} 
				}
			
			public WhereParameter Set 
				{ 
					get 
					{
					if(set == null)
						{
							set = TearOff.Set;
						}
					return set;
					} 
				}
			
			public WhereParameter Data 
				{ 
					get 
					{
					if(data == null)
						{
							data = TearOff.Data;
						}
					return data;
					} 
				}
			
			/// <summary>
			/// Null until the matching property is first read; they are reset only when FlushData
			/// replaces the whole WhereClause.
			/// </summary>
			private WhereParameter webApplication;
			private WhereParameter date;
			private WhereParameter serial;
			private WhereParameter set;
			private WhereParameter data;
			
			/// <summary>
			/// Builds a fresh WhereParameter for the column on every read and adds it to the
			/// entity's Query before returning it, so merely reading a property changes the query.
			/// </summary>
			public class WhereParameterTearOff
				{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public WhereParameter WebApplication 
				{ 
					get 
					{
						WhereParameter param;
        
						// A connection string containing CONNECT_DATA= gets the OracleParameter
						// definition and any other gets the OLE DB one. The test runs on every
						// read, so it follows the entity's connection string at that moment.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_WebAppData.ColumnNames.WebApplication, _WebAppData.ParametersOracle.WebApplication);
						}
						else
						{
							param = new WhereParameter(_WebAppData.ColumnNames.WebApplication, _WebAppData.Parameters.WebApplication);
						}
						
						// The object registered here is the same one handed back, so whatever the
						// caller then sets on it is what the query sees.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					} 
				}
				
				public WhereParameter Date 
				{ 
					get 
					{
						WhereParameter param;
        
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_WebAppData.ColumnNames.Date, _WebAppData.ParametersOracle.Date);
						}
						else
						{
							param = new WhereParameter(_WebAppData.ColumnNames.Date, _WebAppData.Parameters.Date);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					} 
				}
				
				public WhereParameter Serial 
				{ 
					get 
					{
						WhereParameter param;
        
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_WebAppData.ColumnNames.Serial, _WebAppData.ParametersOracle.Serial);
						}
						else
						{
							param = new WhereParameter(_WebAppData.ColumnNames.Serial, _WebAppData.Parameters.Serial);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					} 
				}
				
				public WhereParameter Set 
				{ 
					get 
					{
						WhereParameter param;
        
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_WebAppData.ColumnNames.Set, _WebAppData.ParametersOracle.Set);
						}
						else
						{
							param = new WhereParameter(_WebAppData.ColumnNames.Set, _WebAppData.Parameters.Set);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					} 
				}
				
				public WhereParameter Data 
				{ 
					get 
					{
						WhereParameter param;
        
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new WhereParameter(_WebAppData.ColumnNames.Data, _WebAppData.ParametersOracle.Data);
						}
						else
						{
							param = new WhereParameter(_WebAppData.ColumnNames.Data, _WebAppData.Parameters.Data);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					} 
				}
				/// <summary>
				/// Set by the constructor; the getters above reach the entity through it.
				/// </summary>
				public WhereClause whereClause;
				}
				
			/// <summary>
			/// Created once per WhereClause and shared by all of its properties.
			/// </summary>
			private WhereParameterTearOff tearOff;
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
			}
			#endregion
		
			#region Aggregate Clause
			/// <summary>
			/// Created on first read like Where and cleared by FlushData.
			/// </summary>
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
			
			/// <summary>
			/// Follows the same caching pattern as WhereClause: each property keeps the first
			/// AggregateParameter obtained from TearOff, so repeated reads add it to the query only
			/// once.
			/// </summary>
			public class AggregateClause
			{
				public AggregateClause(DataEntity entity)
				{
					this.entity = entity;
				}
			
				private DataEntity entity;
				public AggregateParameter WebApplication 
				{ 
					get 
					{
					if(webApplication == null)
						{
							webApplication = TearOff.WebApplication;
						}
					return webApplication;
					} 
				}
			
				public AggregateParameter Date 
				{ 
					get 
					{
					if(date == null)
						{
							date = TearOff.Date;
						}
					return date;
					} 
				}
			
				public AggregateParameter Serial 
				{ 
					get 
					{
					if(serial == null)
						{
							serial = TearOff.Serial;
						}
					return serial;
					} 
				}
			
				public AggregateParameter Set 
				{ 
					get 
					{
					if(set == null)
						{
							set = TearOff.Set;
						}
					return set;
					} 
				}
			
				public AggregateParameter Data 
				{ 
					get 
					{
					if(data == null)
						{
							data = TearOff.Data;
						}
					return data;
					} 
				}
			
				private AggregateParameter webApplication;
				private AggregateParameter date;
				private AggregateParameter serial;
				private AggregateParameter set;
				private AggregateParameter data;
			
				public class AggregateParameterTearOff
				{
					public AggregateParameterTearOff(AggregateClause aggregateClause)
					{
						this.aggregateClause = aggregateClause;
					}
				
					public AggregateParameter WebApplication 
					{ 
						get 
						{
							// Aggregate parameters are built from the column name alone, so unlike
							// the where tear-off there is no Oracle check here.
							AggregateParameter param = new AggregateParameter(_WebAppData.ColumnNames.WebApplication);
							this.aggregateClause.entity.Query.AddAggregateParameter(param);
							return param;
						} 
					}
				
					public AggregateParameter Date 
					{ 
						get 
						{
							AggregateParameter param = new AggregateParameter(_WebAppData.ColumnNames.Date);
							this.aggregateClause.entity.Query.AddAggregateParameter(param);
							return param;
						} 
					}
				
					public AggregateParameter Serial 
					{ 
						get 
						{
							AggregateParameter param = new AggregateParameter(_WebAppData.ColumnNames.Serial);
							this.aggregateClause.entity.Query.AddAggregateParameter(param);
							return param;
						} 
					}
				
					public AggregateParameter Set 
					{ 
						get 
						{
							AggregateParameter param = new AggregateParameter(_WebAppData.ColumnNames.Set);
							this.aggregateClause.entity.Query.AddAggregateParameter(param);
							return param;
						} 
					}
				
					public AggregateParameter Data 
					{ 
						get 
						{
							AggregateParameter param = new AggregateParameter(_WebAppData.ColumnNames.Data);
							this.aggregateClause.entity.Query.AddAggregateParameter(param);
							return param;
						} 
					}
					private AggregateClause aggregateClause;
				}
				
				/// <summary>
				/// One tear-off per AggregateClause, shared by all of its properties.
				/// </summary>
				private AggregateParameterTearOff tearOff;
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
			}
			#endregion
		
			#region Having Clause
			
			/// <summary>
			/// Created on first read and cleared by FlushData, like Where and Aggregate.
			/// </summary>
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
			/// Caches the first HavingParameter for each column from TearOff; going through TearOff
			/// directly adds another condition on the same column.
			/// </summary>
			public class HavingClause
			{
				public HavingClause(DataEntity entity)
				{
					this.entity = entity;
				}
			
				private DataEntity entity;
				public HavingParameter WebApplication 
				{ 
					get 
					{
					if(webApplication == null)
						{
							webApplication = TearOff.WebApplication;
						}
					return webApplication;
					} 
				}
			
				public HavingParameter Date 
				{ 
					get 
					{
					if(date == null)
						{
							date = TearOff.Date;
						}
					return date;
					} 
				}
			
				public HavingParameter Serial 
				{ 
					get 
					{
					if(serial == null)
						{
							serial = TearOff.Serial;
						}
					return serial;
					} 
				}
			
				public HavingParameter Set 
				{ 
					get 
					{
					if(set == null)
						{
							set = TearOff.Set;
						}
					return set;
					} 
				}
			
				public HavingParameter Data 
				{ 
					get 
					{
					if(data == null)
						{
							data = TearOff.Data;
						}
					return data;
					} 
				}
			
				private HavingParameter webApplication;
				private HavingParameter date;
				private HavingParameter serial;
				private HavingParameter set;
				private HavingParameter data;
			
				public class HavingParameterTearOff
				{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public HavingParameter WebApplication 
				{ 
					get 
					{
						// Built from the column name only and registered on the query at once.
						HavingParameter param = new HavingParameter(_WebAppData.ColumnNames.WebApplication);	
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param; 
					} 
				}
				
				public HavingParameter Date 
				{ 
					get 
					{
						HavingParameter param = new HavingParameter(_WebAppData.ColumnNames.Date);	
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param; 
					} 
				}
				
				public HavingParameter Serial 
				{ 
					get 
					{
						HavingParameter param = new HavingParameter(_WebAppData.ColumnNames.Serial);	
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param; 
					} 
				}
				
				public HavingParameter Set 
				{ 
					get 
					{
						HavingParameter param = new HavingParameter(_WebAppData.ColumnNames.Set);	
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param; 
					} 
				}
				
				public HavingParameter Data 
				{ 
					get 
					{
						HavingParameter param = new HavingParameter(_WebAppData.ColumnNames.Data);	
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param; 
					} 
				}
				private HavingClause havingClause;
				}
			
				private HavingParameterTearOff tearOff;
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
			}
			
			#endregion

      /// <summary>
      /// Drops the three clause objects along with their cached parameters, then lets the base
      /// class reset. Without this, a later read of Where.Serial would return the parameter from
      /// the earlier query, and the cache would keep it from being registered again.
      /// </summary>
      public override void FlushData()
      {
        this.whereClause = null;
        this.aggregateClause = null;
        this.havingClause = null;

        base.FlushData();
      }

      /// <summary>
      /// Maps a DB column name to its property name by reading the static ColumnDBNames property of
      /// that name, so WEB_SERIAL gives Serial. The lookup is case-sensitive, and any name with no
      /// such property, including one that was already renamed, gives an empty string.
      /// </summary>
      public string GetColumnFriendlyName(string colName)
      {
          var col = typeof(ColumnDBNames).GetProperty(colName);

          if (col == null)
          {
            return string.Empty;
          }

          return (string)col.GetValue(null, null);
      }

      /// <summary>
      /// Works the other way from GetColumnFriendlyName, using ColumnNames: Serial gives
      /// WEB_SERIAL, and an unknown name gives an empty string.
      /// </summary>
      public string GetColumnDBName(string colName)
      {
          var col = typeof(ColumnNames).GetProperty(colName);

          if (col == null)
          {
            return string.Empty;
          }

          return (string)col.GetValue(null, null);
      }

      /// <summary>
      /// Returns a new empty dictionary unless CodeColumns is true and _WebAppDataCodes has a
      /// static property named colName. _WebAppDataCodes declares none, so the result is empty for
      /// every column.
      /// </summary>
      public Dictionary<string, string> GetCodeColumn(string colName)
      {
          Dictionary<string, string> codes = new Dictionary<string, string>();

          if (this.CodeColumns)
          {
              var code = typeof(_WebAppDataCodes).GetProperty(colName);

              if (code != null)
              {
                codes = (Dictionary<string, string>)code.GetValue(null, null);
              }
          }

          return codes;
      }

      /// <summary>
      /// Describes the table by reflecting over the public static properties of Parameters. Each
      /// property name is a field name such as Set, which is mapped to its DB name through
      /// ColumnNames.
      /// </summary>
      public Table GetTable()
      {

          var cols = new List<Column>();
          // The column list follows the order in which reflection returns these properties.
          var props = typeof(Parameters).GetProperties();

          if (props.Length > 0)
          {
              for (int i = 0; i < props.Length; i++)
              {
                  var fName = props[i].Name;
                  var dbName = this.GetColumnDBName(fName);

                  // Each read builds a new OleDbParameter, so inspecting its type details here has
                  // no effect on the commands.
                  OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);

                  // DbType is derived from the OleDbType: VarWChar gives String, DBTimeStamp gives
                  // DateTime and Integer gives Int32. For Set this yields type String with length
                  // 12; Date and Serial were created without a size, so their length is 0.
                  var type = param.DbType.ToString();
                  var length = param.Size;
                  var precison = param.Precision;
                  var scale = param.Scale;

                  // Only the code dictionary is filled here and the code values are left empty,
                  // which is what sets this apart from GetTableAndCodeValues.
                  var cvDictionary = this.GetCodeColumn(fName);
                  CodeValues cvs = new CodeValues();

                  Column col = new Column(dbName, fName, type, length, precison, scale, cvDictionary, cvs);

                  cols.Add(col);
              }
          }

          Table tbl = new Table("WebAppData", "WEB_APP_DATA", TalratixDatabase.LOCAL.ToString(), false, cols);
          return tbl;
      }

      /// <summary>
      /// Walks the columns the same way as GetTable, but also loads each column's code values
      /// through GetCodeColumnData, passing the four connection strings on unchanged.
      /// </summary>
      public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
      {

          var cols = new List<Column>();
          var props = typeof(Parameters).GetProperties();

          if (props.Length > 0)
          {
              for (int i = 0; i < props.Length; i++)
              {
                  var fName = props[i].Name;
                  var dbName = this.GetColumnDBName(fName);

                  OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);

                  var type = param.DbType.ToString();
                  var length = param.Size;
                  var precison = param.Precision;
                  var scale = param.Scale;

                  var cvDictionary = this.GetCodeColumn(fName);
                  // Comes back empty whenever cvDictionary is empty or CodeColumns is false.
                  var cvs = this.GetCodeColumnData(fName, cvDictionary, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                  Column col = new Column(dbName, fName, type, length, precison, scale, cvDictionary, cvs);

                  cols.Add(col);
              }
          }

          Table tbl = new Table("WebAppData", "WEB_APP_DATA", TalratixDatabase.LOCAL.ToString(), false, cols);
          return tbl;
      }

      /// <summary>
      /// Loads one column's code values by creating the nested _WebAppDataCodeValues class through
      /// reflection with its four-string constructor, then reading the instance property named
      /// colName as a Dictionary&lt;object, object&gt;. Nothing is loaded unless CodeColumns is
      /// true and codes is non-empty, and an empty dictionary is not added, so the result can be
      /// empty.
      /// </summary>
      public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
      {
          var cvs = new CodeValues();

          if (this.CodeColumns && codes.Count > 0)
          {
              var dataClassType = typeof(_WebAppData);

              // Found by name, so the nested class must keep exactly this name and its four-string
              // constructor for this lookup and GetConstructor to succeed.
              var cvDataClassType = dataClassType.GetNestedType("_WebAppDataCodeValues");
              object[] constructorParms = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
              System.Type[] constructorTypes = new System.Type[] {typeof(String), typeof(String), typeof(String), typeof(String)};

              var cvClass = cvDataClassType.GetConstructor(constructorTypes).Invoke(constructorParms);
              // The property found here must exist on _WebAppDataCodeValues or its base and return
              // a Dictionary<object, object>, or the cast or the call fails.
              var cv = typeof(_WebAppDataCodeValues).GetProperty(colName);
              var cvDictionable = (Dictionary<object, object>)cv.GetValue(cvClass, null);
        
              if (cvDictionable.Count > 0)
              {
                  cvs.Add(colName, cvDictionable);
              }
          }

          return cvs;
      }

      /// <summary>
      /// Prepares the loaded DataTable for display. It first renames each column from its DB name
      /// to its property name; then, when CodeColumns and addCodes are both true, it adds a string
      /// column named after each coded column plus Desc and fills it with the description of each
      /// row's code. Returns the row count, which none of these steps change.
      /// </summary>
      public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
      {
          string colFriendlyName = string.Empty;

          //Set DB Column Names to Friendly Names
          for (int r = 0; r < this.DataTable.Columns.Count; r++)
          {
              // The renaming has to come first, because the code step below finds DataTable
              // columns by each table column's FriendlyName and reads rows by the name without
              // Desc. WEB_SET becomes Set; columns with no mapping, such as ones already renamed,
              // keep their names.
              colFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[r].ColumnName);
              if (!string.IsNullOrEmpty(colFriendlyName))
              {
                  this.DataTable.Columns[r].ColumnName = colFriendlyName;
              }
          }

          if (this.CodeColumns)
          {
              if (addCodes)
              {
                  //Get Code Values for Selected Table
                  if (seletedTable == null)
                  {
                      // A Table passed in is used as given; the columns and code values are loaded
                      // here only when it is null.
                      seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                  }
              
                  //Add Code Columns to Data Table, Add code descriptors to Code List
                  var cvList = new List<CodeValues>();
                  for (int c = 0; c < seletedTable.Columns.Count; c++)
                  {
                      var col = seletedTable.Columns[c];
                      bool useCodes = false;

                      // A column gets a description only if it has codes and is present in the
                      // DataTable under its friendly name.
                      if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[c].FriendlyName))
                      {
                          useCodes = false;
                          // If every code maps to itself, a description column would only repeat
                          // the code, so none is added; one differing pair is enough to add it.
                          // Codes {A: A, B: B} on Set add nothing, while {A: Active} adds SetDesc.
                          foreach(var code in col.CodeValues.Codes)
                          {
                              if (!code.Key.Equals(code.Value))
                              {
                                  useCodes = true;
                                  break;
                              }
                          }

                          if (useCodes)
                          {
                              // Named as the friendly name plus Desc, the suffix the fill loop
                              // below relies on to find these columns and to strip them back to
                              // the source column.
                              var dCol = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                              this.DataTable.Columns.Add(dCol);

                              var cv = new CodeValues();
                              // Keyed by the Desc column's name so the fill loop can match it to
                              // the column.
                              cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

                              cvList.Add(cv);
                          }
                      }
                  }

                  //Set Code Descriptor Values for Data Table
                  if (cvList.Count > 0)
                  {
                      string cname = string.Empty;
                      string cdesc = string.Empty;
                      string cvalue = string.Empty;
                      CodeValues cv = null;

                      // Visits every cell of every row, but only columns whose name ends in Desc
                      // and matches an entry in cvList are written.
                      for (int r = 0; r < this.DataTable.Rows.Count; r++)
                      {
                          var row = this.DataTable.Rows[r];

                          for (int c = 0; c < this.DataTable.Columns.Count; c++)
                          {
                              cdesc = this.DataTable.Columns[c].ColumnName;
                              if (cdesc.EndsWith("Desc"))
                              {
                                  // Both sides are upper-cased, so SETDESC and SetDesc match.
                                  cv = cvList.Find(delegate(CodeValues cod) { return cod.CodeColumn.ToUpper().Equals(cdesc.ToUpper()); });

                                  if (cv != null)
                                  {
                                      // Strips the four-character Desc suffix to find the source
                                      // column, so SetDesc gives Set.
                                      cname = cdesc.Remove((cdesc.Length - 4));

                                      try
                                      {
                                          // Any exception from the cast or the lookup, such as a
                                          // DBNull value failing the string cast, sends control to
                                          // the catch, which copies the raw value into the
                                          // description column instead.
                                          cvalue = (string)row[cname];

                                          row[cdesc] = cv.Codes[cvalue];
                                      }
                                      catch { row[cdesc] = row[cname]; }
                                  }
                              }
                          }
                      }
                  }
              }
          }

          // Counts the rows of the same DataTable that was changed above.
          return base.DataTable.Rows.Count; ;
      }

		#region String Properties

			/// <summary>
			/// Maps each property name to its DB column name. GetColumnDBName reads these by
			/// reflection, so each property here must keep the same name as the matching entity
			/// property.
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
			
			public static string Data
			{
				get { return "WEB_STRING"; }
			}
			
	}

  /// <summary>
  /// Works the other way from ColumnNames, with each property named after a DB column.
  /// GetColumnFriendlyName depends on the two classes staying in step, so adding a column means
  /// adding it to both.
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
      get { return "Data"; }
    }
  }
		#endregion

		#region Parameters
	
	/// <summary>
	/// OLE DB parameter definitions, one per column with its provider type and size. GetTable and
	/// GetTableAndCodeValues enumerate these properties to build the column list, so every property
	/// here becomes a column.
	/// </summary>
	protected class Parameters
		{
		
			/// <summary>
			/// Each read returns a new parameter, so every command gets its own instance; an
			/// OleDbParameter cannot belong to two parameter collections.
			/// </summary>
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
			
			public static OleDbParameter Data
			{
				get { return new OleDbParameter("@WEB_STRING", OleDbType.VarWChar, 240); }
			}
			
		}
		
    /// <summary>
    /// Oracle counterparts of Parameters with the same names and sizes, used by the Oracle commands
    /// and by the where tear-off when the connection string contains CONNECT_DATA=.
    /// </summary>
    protected class ParametersOracle
	{
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter WebApplication
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@WEB_APP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3); }
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Date
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@WEB_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date); }
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Serial
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@WEB_SERIAL", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Set
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@WEB_SET", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 12); }
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Data
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@WEB_STRING", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 240); }
			}
			
		}
		#endregion
		
      /// <summary>
      /// Builds an INSERT with positional ? markers. OLE DB binds them in the order the parameters
      /// are added, so the Add calls must follow the column list; each parameter takes the row's
      /// Current value from the column named in ColumnNames.
      /// </summary>
      protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder s = new StringBuilder();
            s.AppendLine("Insert Into " + this.Table);
            s.AppendLine("(WEB_APP, WEB_DATE, WEB_SERIAL, WEB_SET, WEB_STRING)");
            s.AppendLine("Values");
            s.AppendLine("(?, ?, ?, ?, ?)");

            cmd.CommandText = s.ToString();

            OleDbParameter param = null;
            
            		param = cmd.Parameters.Add(Parameters.WebApplication);
					param.SourceColumn = ColumnNames.WebApplication;
					param.SourceVersion = DataRowVersion.Current;
            
		
            		param = cmd.Parameters.Add(Parameters.Date);
					param.SourceColumn = ColumnNames.Date;
					param.SourceVersion = DataRowVersion.Current;
            
		
            		param = cmd.Parameters.Add(Parameters.Serial);
					param.SourceColumn = ColumnNames.Serial;
					param.SourceVersion = DataRowVersion.Current;
            
		
            		param = cmd.Parameters.Add(Parameters.Set);
					param.SourceColumn = ColumnNames.Set;
					param.SourceVersion = DataRowVersion.Current;
            
		
            		param = cmd.Parameters.Add(Parameters.Data);
					param.SourceColumn = ColumnNames.Data;
					param.SourceVersion = DataRowVersion.Current;
            		

            return cmd;
        }
        
		
      /// <summary>
      /// Builds an UPDATE that writes all five columns and finds the row by WEB_APP, WEB_SERIAL and
      /// WEB_SET. The five SET parameters read Current values and the three WHERE parameters read
      /// Original values, so a row whose key changed is still found: if Serial goes from 5 to 6,
      /// the WHERE matches 5 and the SET writes 6. WEB_DATE takes no part in the match.
      /// </summary>
      protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			StringBuilder s = new StringBuilder();
            s.AppendLine("Update " + this.Table);
 			s.AppendLine("Set ");
			s.AppendLine("WEB_APP = ?,");
			s.AppendLine("WEB_DATE = ?,");
			s.AppendLine("WEB_SERIAL = ?,");
			s.AppendLine("WEB_SET = ?,");
			s.AppendLine("WEB_STRING = ?");
			s.AppendLine("Where");
			s.AppendLine("WEB_APP = ? and");
			s.AppendLine("WEB_SERIAL = ? and");
			s.AppendLine("WEB_SET = ?");

		    cmd.CommandText = s.ToString();

            OleDbParameter param = null;
            
            		param = cmd.Parameters.Add(Parameters.WebApplication);
					param.SourceColumn = ColumnNames.WebApplication;
					param.SourceVersion = DataRowVersion.Current;
            
		
            		param = cmd.Parameters.Add(Parameters.Date);
					param.SourceColumn = ColumnNames.Date;
					param.SourceVersion = DataRowVersion.Current;
            
		
            		param = cmd.Parameters.Add(Parameters.Serial);
					param.SourceColumn = ColumnNames.Serial;
					param.SourceVersion = DataRowVersion.Current;
            
		
            		param = cmd.Parameters.Add(Parameters.Set);
					param.SourceColumn = ColumnNames.Set;
					param.SourceVersion = DataRowVersion.Current;
            
		
            		param = cmd.Parameters.Add(Parameters.Data);
					param.SourceColumn = ColumnNames.Data;
					param.SourceVersion = DataRowVersion.Current;
            
		
            		// Original values for the WHERE part, added after the five SET parameters to
            		// follow the order of the ? markers.
            		param = cmd.Parameters.Add(Parameters.WebApplication);
					param.SourceColumn = ColumnNames.WebApplication;
					param.SourceVersion = DataRowVersion.Original;
            
		
            		param = cmd.Parameters.Add(Parameters.Serial);
					param.SourceColumn = ColumnNames.Serial;
					param.SourceVersion = DataRowVersion.Original;
            
		
            		param = cmd.Parameters.Add(Parameters.Set);
					param.SourceColumn = ColumnNames.Set;
					param.SourceVersion = DataRowVersion.Original;
            		

            return cmd;
  		}
		
		
      /// <summary>
      /// Deletes by the three key columns, using Original values so the row is matched as it was
      /// loaded even if it was edited before being deleted.
      /// </summary>
      protected override OleDbCommand CreateDeleteCommand()
        {
			OleDbCommand cmd = new OleDbCommand();
            StringBuilder s = new StringBuilder();
            s.AppendLine("Delete From " + this.Table);
 			s.AppendLine("Where");
			s.AppendLine("WEB_APP = ? and");
			s.AppendLine("WEB_SERIAL = ? and");
			s.AppendLine("WEB_SET = ?");

		    cmd.CommandText = s.ToString();

            OleDbParameter param = null;
            
            		
            		param = cmd.Parameters.Add(Parameters.WebApplication);
					param.SourceColumn = ColumnNames.WebApplication;
					param.SourceVersion = DataRowVersion.Original;
            
		
            		param = cmd.Parameters.Add(Parameters.Serial);
					param.SourceColumn = ColumnNames.Serial;
					param.SourceVersion = DataRowVersion.Original;
            
		
            		param = cmd.Parameters.Add(Parameters.Set);
					param.SourceColumn = ColumnNames.Set;
					param.SourceVersion = DataRowVersion.Original;
            		

            return cmd;
        }
        
        /// <summary>
        /// Oracle form of the insert, with numbered markers :1 to :5. The parameters are added in
        /// that same order, which matters because ODP.NET binds by position unless BindByName is
        /// set.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder s = new StringBuilder();
            s.AppendLine("Insert Into " + this.Table);
            s.AppendLine("(WEB_APP, WEB_DATE, WEB_SERIAL, WEB_SET, WEB_STRING)");
            s.AppendLine("Values");
            s.AppendLine("(:1, :2, :3, :4, :5)");

            cmd.CommandText = s.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter param;

            			param = cmd.Parameters.Add(ParametersOracle.WebApplication);
						param.SourceColumn = ColumnNames.WebApplication;
						param.SourceVersion = DataRowVersion.Current;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Date);
						param.SourceColumn = ColumnNames.Date;
						param.SourceVersion = DataRowVersion.Current;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Serial);
						param.SourceColumn = ColumnNames.Serial;
						param.SourceVersion = DataRowVersion.Current;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Set);
						param.SourceColumn = ColumnNames.Set;
						param.SourceVersion = DataRowVersion.Current;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Data);
						param.SourceColumn = ColumnNames.Data;
						param.SourceVersion = DataRowVersion.Current;
            		

            return cmd;
        }
        
		
        /// <summary>
        /// Oracle form of the update: :1 to :5 take Current values for SET and :6 to :8 take
        /// Original key values for WHERE, bound in the order added.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder s = new StringBuilder();
            s.AppendLine("Update " + this.Table);
 			s.AppendLine("Set ");
			s.AppendLine("WEB_APP = :1,");
			s.AppendLine("WEB_DATE = :2,");
			s.AppendLine("WEB_SERIAL = :3,");
			s.AppendLine("WEB_SET = :4,");
			s.AppendLine("WEB_STRING = :5");
			s.AppendLine("Where");
			s.AppendLine("WEB_APP = :6 and");
			s.AppendLine("WEB_SERIAL = :7 and");
			s.AppendLine("WEB_SET = :8");

		    cmd.CommandText = s.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter param;

            			param = cmd.Parameters.Add(ParametersOracle.WebApplication);
						param.SourceColumn = ColumnNames.WebApplication;
						param.SourceVersion = DataRowVersion.Current;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Date);
						param.SourceColumn = ColumnNames.Date;
						param.SourceVersion = DataRowVersion.Current;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Serial);
						param.SourceColumn = ColumnNames.Serial;
						param.SourceVersion = DataRowVersion.Current;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Set);
						param.SourceColumn = ColumnNames.Set;
						param.SourceVersion = DataRowVersion.Current;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Data);
						param.SourceColumn = ColumnNames.Data;
						param.SourceVersion = DataRowVersion.Current;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.WebApplication);
						param.SourceColumn = ColumnNames.WebApplication;
						param.SourceVersion = DataRowVersion.Original;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Serial);
						param.SourceColumn = ColumnNames.Serial;
						param.SourceVersion = DataRowVersion.Original;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Set);
						param.SourceColumn = ColumnNames.Set;
						param.SourceVersion = DataRowVersion.Original;
            		

            return cmd;
  		}
		
		
        /// <summary>
        /// Oracle form of the delete, matching on the Original values of the three key columns
        /// bound to :1, :2 and :3.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder s = new StringBuilder();
            s.AppendLine("Delete From " + this.Table);
 			s.AppendLine("Where");
			s.AppendLine("WEB_APP = :1 and");
			s.AppendLine("WEB_SERIAL = :2 and");
			s.AppendLine("WEB_SET = :3");

		    cmd.CommandText = s.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter param;

            			
            			param = cmd.Parameters.Add(ParametersOracle.WebApplication);
						param.SourceColumn = ColumnNames.WebApplication;
						param.SourceVersion = DataRowVersion.Original;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Serial);
						param.SourceColumn = ColumnNames.Serial;
						param.SourceVersion = DataRowVersion.Original;
            
		
            			param = cmd.Parameters.Add(ParametersOracle.Set);
						param.SourceColumn = ColumnNames.Set;
						param.SourceVersion = DataRowVersion.Original;
            		

            return cmd;
        }

    /// <summary>
    /// Declares no properties, so GetCodeColumn finds no code dictionary for any column; it reads a
    /// static Dictionary&lt;string, string&gt; property named after the field.
    /// </summary>
    public class _WebAppDataCodes
    {
        public _WebAppDataCodes()
        {
        }
    }
    
    /// <summary>
    /// Created by GetCodeColumnData through reflection with the four-string constructor, which
    /// copies the connection strings onto the base class; that method then reads a property named
    /// after the column from the instance.
    /// </summary>
    public class _WebAppDataCodeValues: DataEntityCodes
    {

        private string db = string.Empty;

        public _WebAppDataCodeValues()
        {
            db = string.Empty;
        }

        public _WebAppDataCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            db = string.Empty;
            this.ConnectStringCAT = connectionStringCAT;
            this.ConnectStringLIB = connectionStringLIB;
            this.ConnectStringLOCAL = connectionStringLOCAL;
            this.ConnectStringSTATS = connectionStringSTATS;
        }
    }
	}
}
