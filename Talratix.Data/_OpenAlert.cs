/*
 * Maps rows of the OPEN_ALERT table (email address, ID, name and OPENTARGETID) to an entity object
 * and builds the SQL that reads and writes them, for either OLE DB or Oracle connections. Typed
 * properties read and write values through the base DataEntity by their upper-case column names.
 * The lazily created Where, Aggregate and Having clauses register parameters with the entity's
 * Query the first time each column is used. Reflection over the nested Parameters, ColumnNames and
 * ColumnDBNames classes builds table metadata and renames result columns. Insert, update and
 * delete commands bind each placeholder to a DataRow column through SourceColumn, keyed on ID.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract base for the OPEN_ALERT entity. Its nested name, parameter and code classes are
	/// found by reflection using property names, so a column added here must be added with the same
	/// property name to ColumnNames, ColumnDBNames, Parameters and ParametersOracle.
	/// </summary>
	public abstract class _OpenAlert : DataEntity
	{
		/// <summary>
		/// Configures the base entity for the OPEN_ALERT table in the LOCAL database, with ID as
		/// the unique key. CodeColumns is set to false here, so the code-list paths in
		/// GetCodeColumn, GetCodeColumnData and SetCodeColumns stay inactive unless it is changed
		/// later.
		/// </summary>
		public _OpenAlert()
		{
			base.Table = "OPEN_ALERT";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
			base.UniqueIdColumn = "ID";
			base.SystabTable = "OPEN_SYSTAB";
			base.SystabColumn = "OPENALERTID";
		}
		
		/// <summary>
		/// Each typed property passes the upper-case column name from ColumnNames to the base
		/// getter or setter, so a column name is spelled in one place only.
		/// </summary>
		public String EmailAddress
		{
			get { return base.GetString(ColumnNames.EmailAddress); }
			set { base.SetString(ColumnNames.EmailAddress, value); }
		}

		public Int32? ID
		{
			get { return base.GetInt(ColumnNames.ID); }
			set { base.SetInt(ColumnNames.ID, value); }
		}

		public String Name
		{
			get { return base.GetString(ColumnNames.Name); }
			set { base.SetString(ColumnNames.Name, value); }
		}

		public Int32? OpenTargetID
		{
			get { return base.GetInt(ColumnNames.OpenTargetID); }
			set { base.SetInt(ColumnNames.OpenTargetID, value); }
		}

		private WhereClause whereClause;
		/// <summary>
		/// Built on first access and then reused, so every filter set through Where goes into the
		/// same clause object until FlushData discards it.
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
		
		
		private AggregateClause aggregateClause;
		public AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
					aggregateClause = new AggregateClause(this);
					
				return aggregateClause;
			}
		}
		
		private HavingClause havingClause;
		public HavingClause Having
		{
			get
			{
				if(havingClause == null)
					havingClause = new HavingClause(this);
					
				return havingClause;
			}
		}
		
		/// <summary>
		/// Drops the cached clauses before the base flush, so the next access to Where, Aggregate
		/// or Having builds a new clause and registers its parameters again instead of reusing ones
		/// tied to the previous query.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Finds a static property on ColumnDBNames whose name equals the database column name and
		/// returns its value, for example "OPENTARGETID" gives "OpenTargetID". The lookup is
		/// case-sensitive, so "OpenTargetID" or any unknown name gives an empty string, which
		/// callers treat as "leave the name alone".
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
		/// Reverse of GetColumnFriendlyName: looks up the property name on ColumnNames, so
		/// "EmailAddress" gives "EMAILADDRESS". An unmatched name gives an empty string, which
		/// becomes the column's database name in GetTable.
		/// </summary>
		public string GetColumnDBName(string colName) 
		{
			PropertyInfo propInfo = typeof(ColumnNames).GetProperty(colName);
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
		/// Always returns a dictionary, never null. With CodeColumns false, or when _OpenAlertCodes
		/// has no property named colName, the result is empty. _OpenAlertCodes declares no
		/// properties, so here every column gets an empty code list.
		/// </summary>
		public Dictionary<string,string> GetCodeColumn(string colName) 
		{
			Dictionary<string, string> codeCols = new Dictionary<string, string>();
			if (base.CodeColumns)
			{
				PropertyInfo propInfo = typeof(_OpenAlertCodes).GetProperty(colName);
				if (propInfo != null) 
				{
					codeCols = (Dictionary<string, string>) propInfo.GetValue(null, null);
				}
			}
			return codeCols;
		}
		/// <summary>
		/// Builds table metadata without touching the database. It takes one Column for each
		/// property of Parameters and pairs the property name with its database name and the size
		/// and type of a fresh OleDbParameter. Every column gets empty code values.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();

			// GetProperties does not promise declaration order, so the column order in the
			// returned Table follows reflection and not the order in which the properties are
			// written.
			PropertyInfo[] names = typeof(Parameters).GetProperties();

			if (names.Length > 0)
			{
				for (int i = 0; i < names.Length; i++)
				{
					string propName = names[i].Name;
					string colName = GetColumnDBName(propName);
					OleDbParameter p = ((OleDbParameter)names[i].GetValue(null, null));
					// The OLE DB type is reported through DbType. VarWChar with size 254 for
					// EmailAddress gives "String" and 254, while Integer for ID gives "Int32" with
					// a Size of 0, because no size is passed.
					string dataType = p.DbType.ToString();
					int dbLength = p.Size;
					int numPrecission = p.Precision;
					int numScale = p.Scale; 
					Dictionary<string, string> codeCols = GetCodeColumn(propName);
					CodeValues codeVals = new CodeValues();
					Column c = new Column(colName, propName, dataType, dbLength, numPrecission, numScale, codeCols, codeVals);
					columns.Add(c);
				}
			}
			// The table name, database and false flag match the constructor's Table, DatabaseValue
			// and IsView settings, so a change to one needs the same change to the other.
			Table t = new Table("OpenAlert", "OPEN_ALERT", TalratixDatabase.LOCAL.ToString(), false, columns);
			return t;
		}
		/// <summary>
		/// Same walk as GetTable, except that each column's code values are loaded through
		/// GetCodeColumnData using the four connection strings. With no code lists defined, every
		/// column still ends up with empty values.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT,
											string connectionStringLIB,
											string connectionStringLOCAL,
											string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();

			PropertyInfo[] names = typeof(Parameters).GetProperties();

			if (names.Length > 0)
			{
				for (int i = 0; i < names.Length; i++)
				{
					string propName = names[i].Name;
					string colName = GetColumnDBName(propName);
					OleDbParameter p = ((OleDbParameter)names[i].GetValue(null, null));
					string dataType = p.DbType.ToString();
					int dbLength = p.Size;
					int numPrecission = p.Precision;
					int numScale = p.Scale; 
					Dictionary<string, string> codeCols = GetCodeColumn(propName);
					CodeValues codeVals = GetCodeColumnData(propName, codeCols, 
						connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column c = new Column(colName, propName, dataType, dbLength, numPrecission, numScale, codeCols, codeVals);
					columns.Add(c);
				}
			}
			Table t = new Table("OpenAlert", "OPEN_ALERT", TalratixDatabase.LOCAL.ToString(), false, columns);
			return t;
		}
		/// <summary>
		/// Returns empty CodeValues unless CodeColumns is on and the column has at least one code.
		/// Otherwise it builds a _OpenAlertCodeValues with the connection strings, reads its
		/// property named colName as an object dictionary, and adds it under colName only when that
		/// dictionary is not empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName,
											Dictionary<string, string> codes,
											string connectionStringCAT,
											string connectionStringLIB,
											string connectionStringLOCAL,
											string connectionStringSTATS)
		{
			CodeValues vals = new CodeValues();
			if (base.CodeColumns && codes.Count > 0)
			{
				Type myType = typeof(_OpenAlert);
				Type nested = myType.GetNestedType("_OpenAlertCodeValues");

				object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };
				// The constructor is looked up by four string parameters, so the
				// _OpenAlertCodeValues constructor must keep exactly that signature or this lookup
				// fails at run time.
				object newInstance = nested.GetConstructor(types).Invoke(args);
				PropertyInfo propInfo = typeof(_OpenAlertCodeValues).GetProperty(colName);
				Dictionary<object, object> propValues = (Dictionary<object, object>) propInfo.GetValue(newInstance, null);
				if (propValues.Count > 0)
				{
					vals.Add(colName, propValues);
				}
			}
			return vals;
		}
		/// <summary>
		/// Post-processes the loaded DataTable and returns its row count whatever else happens.
		/// Columns are first renamed to friendly names. When CodeColumns and addCodes are both set,
		/// a "&lt;FriendlyName&gt;Desc" column is then added for each coded column and filled with
		/// the description of each row's code.
		/// </summary>
		public int SetCodeColumns(bool addCodes,
									string connectionStringCAT,
									string connectionStringLIB,
									string connectionStringLOCAL,
									string connectionStringSTATS,
									Table seletedTable)
		{
			string colFriendlyName = string.Empty;
			// Renaming must come before the code step, because that step finds columns by
			// FriendlyName. Columns with no entry in ColumnDBNames keep their database names.
			for (int colIdx = 0; colIdx < this.DataTable.Columns.Count; colIdx++)
			{
				colFriendlyName = GetColumnFriendlyName(this.DataTable.Columns[colIdx].ColumnName);
				if (!string.IsNullOrEmpty(colFriendlyName))
				{
					this.DataTable.Columns[colIdx].ColumnName = colFriendlyName;
				}
			}
			if (base.CodeColumns)
			{
				if (addCodes)
				{
					// A caller can pass a table built earlier so the code values are not queried
					// again. Only a null table triggers GetTableAndCodeValues.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT,
										connectionStringLIB,
										connectionStringLOCAL,
										connectionStringSTATS);
					}
					List<CodeValues> codeList = new List<CodeValues>();
					for (int colIdx = 0; colIdx < seletedTable.Columns.Count; colIdx++)
					{
						
						Column actCol = seletedTable.Columns[colIdx];
						bool codeUseInd = false;
						// A column qualifies only if it has codes and is present in the DataTable
						// under its friendly name, so coded columns that the query did not select
						// are skipped.
						if (actCol.CodeValues.Codes.Count > 0 &&
							this.DataTable.Columns.Contains(seletedTable.Columns[colIdx].FriendlyName))
						{
							// If every code maps to itself (key equals value), a description
							// column would only repeat the code, so one is added only when at
							// least one key differs from its value.
							foreach (KeyValuePair<string, string> entry in actCol.CodeValues.Codes)
							{
								if (!entry.Key.Equals(entry.Value))
								{
									codeUseInd = true;
									break;
								}
							}
							if (codeUseInd)
							{
								// The description column is named by appending "Desc" to the
								// friendly name, and the fill loop relies on that suffix to get
								// back to the source column.
								DataColumn dColDesc = new DataColumn(actCol.FriendlyName + "Desc", Type.GetType("System.String"));
								this.DataTable.Columns.Add(dColDesc);
								CodeValues codeCol = new CodeValues();
								codeCol.Add(actCol.FriendlyName + "Desc", actCol.CodeValues.Codes);
								codeList.Add(codeCol);
							}
						}
					}
					// Every cell of every row is visited, but only columns whose names end in
					// "Desc" and that match a recorded CodeValues are filled. Other columns that
					// happen to end in "Desc" are left alone.
					if(codeList.Count > 0)
					{
						string colVal = string.Empty;
						string colDesc = string.Empty;
						string codeDesc = string.Empty;
						for (int rowIdx = 0; rowIdx < this.DataTable.Rows.Count; rowIdx++)
						{
							DataRow curRow = this.DataTable.Rows[rowIdx];
							for (int codeColIdx = 0; codeColIdx < this.DataTable.Columns.Count; codeColIdx++)
							{
								colDesc = this.DataTable.Columns[codeColIdx].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									// The match ignores case by upper-casing both sides, so
									// "StatusDesc" and "STATUSDESC" name the same code list.
									CodeValues codesFound = codeList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (codesFound != null)
									{
										// Strips the four-character "Desc" suffix to get the
										// source column, so "StatusDesc" reads from "Status".
										colVal = colDesc.Remove(colDesc.Length - 4);
										// With codes {"A": "Active"}, a row value of "A" writes
										// "Active". A value of "Z" that is not in the dictionary,
										// a DBNull, or a non-string value throws, and the catch
										// copies the raw value into the description instead, so no
										// row is left unfilled.
										try
										{
											string keyVal = (string)curRow[colVal];
											codeDesc = codesFound.Codes[keyVal];
											curRow[colDesc] = codeDesc;
										}
										catch
										{
											curRow[colDesc] = curRow[colVal];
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

		#region SQLParameters
		/// <summary>
		/// Builds WHERE conditions for this entity. Each column property hands back one cached
		/// WhereParameter, so repeated access to the same column adds only one condition to the
		/// query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first access takes a parameter from TearOff, which registers it with the
			/// entity's Query. Later accesses return that cached object without registering it
			/// again.
			/// </summary>
			public WhereParameter EmailAddress
			{
				get 
				{
					if(emailAddress == null)
					{
						emailAddress = TearOff.EmailAddress;
					}
					
					return emailAddress; 
				}
			}

			public WhereParameter ID
			{
				get 
				{
					if(iD == null)
					{
						iD = TearOff.ID;
					}
					
					return iD; 
				}
			}

			public WhereParameter Name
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

			public WhereParameter OpenTargetID
			{
				get 
				{
					if(openTargetID == null)
					{
						openTargetID = TearOff.OpenTargetID;
					}
					
					return openTargetID; 
				}
			}

			/// <summary>
			/// Creates a new WhereParameter and registers it with the entity's Query on every
			/// property read. The caching in WhereClause is what keeps the registration to one per
			/// column.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public WhereParameter EmailAddress
				{
					get
					{
						WhereParameter where;
						// A connection string containing the Oracle "CONNECT_DATA=" descriptor
						// selects the Oracle parameter type, and any other string selects the OLE
						// DB one. The choice is made once, on first access, and stays with the
						// cached parameter.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.EmailAddress,
								ParametersOracle.EmailAddress);
						}
						else
						{
							where = new WhereParameter(ColumnNames.EmailAddress,
								Parameters.EmailAddress);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter ID
				{
					get
					{
						WhereParameter where;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.ID,
								ParametersOracle.ID);
						}
						else
						{
							where = new WhereParameter(ColumnNames.ID,
								Parameters.ID);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Name
				{
					get
					{
						WhereParameter where;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.Name,
							ParametersOracle.Name);
						}
						else
						{
							where = new WhereParameter(ColumnNames.Name,
							Parameters.Name);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter OpenTargetID
				{
					get
					{
						WhereParameter where;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.OpenTargetID,
								ParametersOracle.OpenTargetID);
						}
						else
						{
							where = new WhereParameter(ColumnNames.OpenTargetID,
								Parameters.OpenTargetID);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public _OpenAlert.WhereClause whereClause;
			}
			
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
			
			#region WhereParameters
			
			private WhereParameter emailAddress;
			private WhereParameter iD;
			private WhereParameter name;
			private WhereParameter openTargetID;
			
			#endregion

			private DataEntity entity;
		}
		
		/// <summary>
		/// Same caching pattern as WhereClause, for aggregate expressions. Aggregate parameters
		/// carry only the column name, so no provider choice is made here.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public AggregateParameter EmailAddress
			{
				get
				{
					if(emailAddress == null)
					{
						emailAddress = TearOff.EmailAddress;
					}
					
					return emailAddress; 
				}
			}

			public AggregateParameter ID
			{
				get
				{
					if(iD == null)
					{
						iD = TearOff.ID;
					}
					
					return iD; 
				}
			}

			public AggregateParameter Name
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

			public AggregateParameter OpenTargetID
			{
				get
				{
					if(openTargetID == null)
					{
						openTargetID = TearOff.OpenTargetID;
					}
					
					return openTargetID; 
				}
			}

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}			

				/// <summary>
				/// Each read creates and registers a new AggregateParameter. AggregateClause caches
				/// the first one, so one aggregate is added per column until the clause is flushed.
				/// </summary>
				public AggregateParameter EmailAddress
				{
					get
					{
						AggregateParameter aggregate =  new AggregateParameter(ColumnNames.EmailAddress);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter ID
				{
					get
					{
						AggregateParameter aggregate =  new AggregateParameter(ColumnNames.ID);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate =  new AggregateParameter(ColumnNames.Name);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter OpenTargetID
				{
					get
					{
						AggregateParameter aggregate =  new AggregateParameter(ColumnNames.OpenTargetID);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause aggregateClause;
			}

			AggregateParameterTearOff tearOff;
			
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

			#region AggregateParameters
			
			private AggregateParameter emailAddress;
			private AggregateParameter iD;
			private AggregateParameter name;
			private AggregateParameter openTargetID;
			
			#endregion

			private DataEntity entity;
		}
		
		/// <summary>
		/// Same caching pattern for HAVING conditions. Each column yields one registered
		/// HavingParameter that holds only the column name.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter EmailAddress
			{
				get 
				{
					if(emailAddress == null)
					{
						emailAddress = TearOff.EmailAddress;
					}
					
					return emailAddress; 
				}
			}

			public HavingParameter ID
			{
				get 
				{
					if(iD == null)
					{
						iD = TearOff.ID;
					}
					
					return iD; 
				}
			}
	
			public HavingParameter Name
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

			public HavingParameter OpenTargetID
			{
				get 
				{
					if(openTargetID == null)
					{
						openTargetID = TearOff.OpenTargetID;
					}
					
					return openTargetID; 
				}
			}

			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
	
				/// <summary>
				/// Each read registers a new HavingParameter with the query, and HavingClause keeps
				/// the first one so later reads reuse it.
				/// </summary>
				public HavingParameter EmailAddress
				{
					get
					{
						HavingParameter having =  new HavingParameter(ColumnNames.EmailAddress);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;						
					}
				}

				public HavingParameter ID
				{
					get
					{
						HavingParameter having =  new HavingParameter(ColumnNames.ID);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;						
					}
				}

				public HavingParameter Name
				{
					get
					{
						HavingParameter having =  new HavingParameter(ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;						
					}
				}

				public HavingParameter OpenTargetID
				{
					get
					{
						HavingParameter having =  new HavingParameter(ColumnNames.OpenTargetID);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;						
					}
				}
				
				private HavingClause havingClause;
			}

			HavingParameterTearOff tearOff;
			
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

			#region HavingParameters
			
			private HavingParameter emailAddress;
			private HavingParameter iD;
			private HavingParameter name;
			private HavingParameter openTargetID;
			
			#endregion

			private DataEntity entity;
		}
		#endregion		
		
		#region ColumnNames
		/// <summary>
		/// Maps each property name to its upper-case database column. These values are the keys
		/// used for reading and writing values, for SourceColumn bindings and for query parameters.
		/// </summary>
		public class ColumnNames
		{
			public static string EmailAddress
			{
				get { return "EMAILADDRESS"; }
			}

			public static string ID
			{
				get { return "ID"; }
			}

			public static string Name
			{
				get { return "NAME"; }
			}

			public static string OpenTargetID
			{
				get { return "OPENTARGETID"; }
			}
			
		}
		#endregion
		
		#region ColumnDBNames
		/// <summary>
		/// The inverse map, from database column to friendly name. Property names here must equal
		/// the column names exactly, because GetColumnFriendlyName looks them up by reflection and
		/// case-sensitively.
		/// </summary>
		public class ColumnDBNames
		{
			public static string EMAILADDRESS
			{
				get { return "EmailAddress"; }
			}

			public static string ID
			{
				get { return "ID"; }
			}

			public static string NAME
			{
				get { return "Name"; }
			}

			public static string OPENTARGETID
			{
				get { return "OpenTargetID"; }
			}

		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new OleDbParameter. ADO.NET does not let one parameter object sit
		/// in two collections, so the insert, update and delete commands each need their own
		/// instance.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter EmailAddress
			{
				get { return new OleDbParameter("@EMAILADDRESS", OleDbType.VarWChar, 254); }
			}

			public static OleDbParameter ID
			{
				get { return new OleDbParameter("@ID", OleDbType.Integer); }
			}

			public static OleDbParameter Name
			{
				get { return new OleDbParameter("@NAME", OleDbType.VarWChar, 254); }
			}

			public static OleDbParameter OpenTargetID
			{
				get { return new OleDbParameter("@OPENTARGETID", OleDbType.Integer); }
			}

		}	
		#endregion

		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts of Parameters, with matching sizes. NVarchar2 of 254 mirrors
		/// VarWChar of 254, and Int32 mirrors Integer.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter EmailAddress
			{
				get { return new OracleParameter("@EMAILADDRESS", OracleDbType.NVarchar2, 254); }
			}

			public static OracleParameter ID
			{
				get { return new OracleParameter("@ID", OracleDbType.Int32); }
			}

			public static OracleParameter Name
			{
				get { return new OracleParameter("@NAME", OracleDbType.NVarchar2, 254); }
			}

			public static OracleParameter OpenTargetID
			{
				get { return new OracleParameter("@OPENTARGETID", OracleDbType.Int32); }
			}

		}	
		#endregion

		#region _OpenAlertCodes
		/// <summary>
		/// No code lists are declared, so the reflection in GetCodeColumn finds no property for any
		/// column.
		/// </summary>
		public class _OpenAlertCodes
		{
		}

		public class _OpenAlertCodeValues : DataEntityCodes
		{
			private string connectionString = string.Empty;

			public _OpenAlertCodeValues()
			{
				this.connectionString = string.Empty;
			}
			
			/// <summary>
			/// This is the constructor GetCodeColumnData invokes by reflection. It stores the four
			/// connection strings in the inherited DataEntityCodes properties, and any code-list
			/// properties would read from those.
			/// </summary>
			public _OpenAlertCodeValues(string connectionStringCAT,
									string connectionStringLIB,
									string connectionStringLOCAL,
									string connectionStringSTATS)
			{
				this.connectionString = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion


		#region CreateCommands
		/// <summary>
		/// Builds the OLE DB insert. OLE DB uses positional "?" markers, so the parameters must be
		/// added in the same order as the column list.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand insertCommand = new OleDbCommand();

			StringBuilder insertSql = new StringBuilder();
			insertSql.AppendLine("Insert Into " + this.Table);
			insertSql.AppendLine("(EMAILADDRESS, ID, NAME, OPENTARGETID)");
			insertSql.AppendLine("Values");
			insertSql.AppendLine("(?, ?, ?, ?)");

			insertCommand.CommandText = insertSql.ToString();

			OleDbParameter param = null;

			param = insertCommand.Parameters.Add(Parameters.EmailAddress);
			param.SourceColumn = ColumnNames.EmailAddress;
			// Current version means the row's present values are written, which for an added row
			// are the only ones it has.
			param.SourceVersion = DataRowVersion.Current;

			param = insertCommand.Parameters.Add(Parameters.ID);
			param.SourceColumn = ColumnNames.ID;
			param.SourceVersion = DataRowVersion.Current;

			param = insertCommand.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;

			param = insertCommand.Parameters.Add(Parameters.OpenTargetID);
			param.SourceColumn = ColumnNames.OpenTargetID;
			param.SourceVersion = DataRowVersion.Current;

			return insertCommand;
		}
		
		/// <summary>
		/// Updates every column, including ID, and finds the row by ID. The SET list and the WHERE
		/// key each get their own parameter, in placeholder order.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand updateCommand = new OleDbCommand();

			StringBuilder updateSql = new StringBuilder();
			updateSql.AppendLine("Update " + this.Table);
			updateSql.AppendLine("Set ");
			updateSql.AppendLine("EMAILADDRESS = ?,");
			updateSql.AppendLine("ID = ?,");
			updateSql.AppendLine("NAME = ?,");
			updateSql.AppendLine("OPENTARGETID = ?");
			updateSql.AppendLine("Where");
			updateSql.AppendLine("ID = ?");

			updateCommand.CommandText = updateSql.ToString();

			OleDbParameter param;

			param = updateCommand.Parameters.Add(Parameters.EmailAddress);
			param.SourceColumn = ColumnNames.EmailAddress;
			param.SourceVersion = DataRowVersion.Current;

			param = updateCommand.Parameters.Add(Parameters.ID);
			param.SourceColumn = ColumnNames.ID;
			param.SourceVersion = DataRowVersion.Current;

			param = updateCommand.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;

			param = updateCommand.Parameters.Add(Parameters.OpenTargetID);
			param.SourceColumn = ColumnNames.OpenTargetID;
			param.SourceVersion = DataRowVersion.Current;

			// The key parameter takes the Original version, so a row whose ID changed from 7 to 9
			// runs SET ID = 9 WHERE ID = 7 and still finds its stored row.
			param = updateCommand.Parameters.Add(Parameters.ID);
			param.SourceColumn = ColumnNames.ID;
			param.SourceVersion = DataRowVersion.Original;

			return updateCommand;
		}
		
		/// <summary>
		/// Deletes by ID alone. The Original version is required because a deleted DataRow has no
		/// current values to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand deleteCommand = new OleDbCommand();

			StringBuilder deleteSql = new StringBuilder();
			deleteSql.AppendLine("Delete From " + this.Table);
			deleteSql.AppendLine("Where");
			deleteSql.AppendLine("ID = ?");

			deleteCommand.CommandText = deleteSql.ToString();

			OleDbParameter param;

			param = deleteCommand.Parameters.Add(Parameters.ID);
			param.SourceColumn = ColumnNames.ID;
			param.SourceVersion = DataRowVersion.Original;

			return deleteCommand;
		}
		#endregion
		
		#region CreateCommandsOracle
		/// <summary>
		/// Oracle version of the insert, using numbered :1 to :4 placeholders. The array only keeps
		/// the added parameters so their source bindings can be set. The parameters are added in
		/// placeholder order because OracleCommand binds by position by default.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand insertCommand = new OracleCommand();

			StringBuilder insertSql = new StringBuilder();
			insertSql.AppendLine("Insert Into " + this.Table);
			insertSql.AppendLine("(EMAILADDRESS, ID, NAME, OPENTARGETID)");
			insertSql.AppendLine("Values");
			insertSql.AppendLine("(:1, :2, :3, :4)");

			insertCommand.CommandText = insertSql.ToString();

			OracleParameter[] prms = new OracleParameter[4];
			prms[0] = insertCommand.Parameters.Add(ParametersOracle.EmailAddress);
			prms[0].SourceColumn = ColumnNames.EmailAddress;
			prms[0].SourceVersion = DataRowVersion.Current;

			prms[1] = insertCommand.Parameters.Add(ParametersOracle.ID);
			prms[1].SourceColumn = ColumnNames.ID;
			prms[1].SourceVersion = DataRowVersion.Current;

			prms[2] = insertCommand.Parameters.Add(ParametersOracle.Name);
			prms[2].SourceColumn = ColumnNames.Name;
			prms[2].SourceVersion = DataRowVersion.Current;

			prms[3] = insertCommand.Parameters.Add(ParametersOracle.OpenTargetID);
			prms[3].SourceColumn = ColumnNames.OpenTargetID;
			prms[3].SourceVersion = DataRowVersion.Current;

			return insertCommand;
		}
		
		/// <summary>
		/// Oracle version of the update. :1 to :4 carry the row's current values and :5 carries the
		/// original ID for the WHERE clause.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand updateCommand = new OracleCommand();

			StringBuilder updateSql = new StringBuilder();
			updateSql.AppendLine("Update " + this.Table);
			updateSql.AppendLine("Set ");
			updateSql.AppendLine("EMAILADDRESS = :1,");
			updateSql.AppendLine("ID = :2,");
			updateSql.AppendLine("NAME = :3,");
			updateSql.AppendLine("OPENTARGETID = :4");
			updateSql.AppendLine("Where");
			updateSql.AppendLine("ID = :5");

			updateCommand.CommandText = updateSql.ToString();

			OracleParameter[] param = new OracleParameter[5];

			param[0] = updateCommand.Parameters.Add(ParametersOracle.EmailAddress);
			param[0].SourceColumn = ColumnNames.EmailAddress;
			param[0].SourceVersion = DataRowVersion.Current;

			param[1] = updateCommand.Parameters.Add(ParametersOracle.ID);
			param[1].SourceColumn = ColumnNames.ID;
			param[1].SourceVersion = DataRowVersion.Current;

			param[2] = updateCommand.Parameters.Add(ParametersOracle.Name);
			param[2].SourceColumn = ColumnNames.Name;
			param[2].SourceVersion = DataRowVersion.Current;

			param[3] = updateCommand.Parameters.Add(ParametersOracle.OpenTargetID);
			param[3].SourceColumn = ColumnNames.OpenTargetID;
			param[3].SourceVersion = DataRowVersion.Current;

			// The second ID parameter is the original key, matching the OLE DB update, so a
			// changed ID still finds the row to update.
			param[4] = updateCommand.Parameters.Add(ParametersOracle.ID);
			param[4].SourceColumn = ColumnNames.ID;
			param[4].SourceVersion = DataRowVersion.Original;

			return updateCommand;
		}
		
		/// <summary>
		/// Oracle version of the delete, bound to the original ID for the same reason as the OLE DB
		/// delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand deleteCommand = new OracleCommand();

			StringBuilder deleteSql = new StringBuilder();
			deleteSql.AppendLine("Delete From " + this.Table);
			deleteSql.AppendLine("Where");
			deleteSql.AppendLine("ID = :1");

			deleteCommand.CommandText = deleteSql.ToString();

			OracleParameter[] param = new OracleParameter[1];

			param[0] = deleteCommand.Parameters.Add(ParametersOracle.ID);
			param[0].SourceColumn = ColumnNames.ID;
			param[0].SourceVersion = DataRowVersion.Original;

			return deleteCommand;
		}
		#endregion
	}
}
