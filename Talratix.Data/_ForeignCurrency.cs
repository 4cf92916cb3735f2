/*
 * Maps rows of the FIN_CURRENCY table in the LIB database to typed properties and builds the
 * insert, update and delete commands that write those rows back, keyed on FC_CODE, in both OleDb
 * and Oracle forms. Query conditions are composed through the lazily created Where, Aggregate and
 * Having objects, whose tear-off helpers create a parameter and register it on the entity's Query.
 * Reflection over the nested Parameters, ColumnNames and ColumnDBNames classes produces a Table
 * description and renames DataTable columns to friendly names. When CodeColumns is on,
 * SetCodeColumns adds description columns filled from code dictionaries.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
	///<summary>
	/// Encapsulates access to rates per date.
	///</summary>
	public abstract class _ForeignCurrency : DataEntity
	{
		/// <summary>
		/// Binds the entity to FIN_CURRENCY in the LIB database as a table rather than a view.
		/// CodeColumns starts false, so GetCodeColumn, GetCodeColumnData and the description stage
		/// of SetCodeColumns do nothing unless it is switched on later.
		/// </summary>
		public _ForeignCurrency()
		{
			Table = "FIN_CURRENCY";
			IsView = false;
			DatabaseValue = TalratixDatabase.LIB;
			CodeColumns = false;
		}
		
		#region Columns
		
		///<summary>
		/// Foreign currency code.
		///</summary>
		///<value>This property can be null.</value>
		public String Code
		{
			// Values are stored under the database column name FC_CODE, taken from ColumnNames,
			// not under the property name.
			set { SetString(ColumnNames.Code, value); }
			get { return GetString(ColumnNames.Code); }
		}
		///<summary>
		/// Rate date.
		///</summary>
		///<value>This property can be null.</value>
		public DateTime? Date
		{
			// Nullable, so a missing rate date reads back as null rather than as a default
			// DateTime.
			set { SetDateTime(ColumnNames.Date, value); }
			get { return GetDateTime(ColumnNames.Date); }
		}
		///<summary>
		/// Foreign currency description.
		///</summary>
		///<value>This property can be null.</value>
		public String Name
		{
			set { SetString(ColumnNames.Name, value); }
			get { return GetString(ColumnNames.Name); }
		}
		///<summary>
		/// Rate value of the currency.
		///</summary>
		///<value>This property can be null.</value>
		public Decimal? Rate
		{
			// The matching parameters declare precision 10 and scale 4, so stored values are
			// limited to six integer digits and four decimals.
			set { SetDecimal(ColumnNames.Rate, value); }
			get { return GetDecimal(ColumnNames.Rate); }
		}
		///<summary>
		/// Foreign currency symbol.
		///</summary>
		///<value>This property can be null.</value>
		public String Symbol
		{
			set { SetString(ColumnNames.Symbol, value); }
			get { return GetString(ColumnNames.Symbol); }
		}	
		#endregion
		
		#region WhereClause

		/// <summary>
		/// Created on first read and cached, so every later Where.X read goes through the same
		/// WhereClause until FlushData discards it.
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
		/// <summary>
		/// Caches one WhereParameter per column. The first read of Where.Code registers a parameter
		/// through TearOff, and later reads return that same instance without adding another.
		/// Reading TearOff directly adds a new parameter on every read. For example, two reads of
		/// TearOff.Date give two separate FC_DATE conditions, which is how one column can receive
		/// several conditions.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public WhereParameter Code
			{
				get 
				{
					if(null == code) 
					{
						code = TearOff.Code;
					}
					
					return code;
				}
			}

			public WhereParameter Date
			{
				get 
				{
					if(null == date) 
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}

			public WhereParameter Name
			{
				get 
				{
					if(null == name) 
					{
						name = TearOff.Name;
					}
					
					return name;
				}
			}

			public WhereParameter Rate
			{
				get 
				{
					if(null == rate) 
					{
						rate = TearOff.Rate;
					}
					
					return rate;
				}
			}

			public WhereParameter Symbol
			{
				get 
				{
					if(null == symbol) 
					{
						symbol = TearOff.Symbol;
					}
					
					return symbol;
				}
			}
			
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

			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public WhereParameter Code
				{
					get
					{
						WhereParameter parameter;
						// The check is an ordinal, case-sensitive substring test. A connection
						// string holding an Oracle connect descriptor with "CONNECT_DATA=" gets an
						// Oracle-typed parameter. Any other connection string gets an OleDb one.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(ColumnNames.Code, ParametersOracle.Code); 
						}else
						{
							parameter = new WhereParameter(ColumnNames.Code, Parameters.Code);
						}
						
						// Each read of this getter registers a new parameter on the owning
						// entity's Query, so the getter has a side effect and is not idempotent.
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Date
				{
					get
					{
						WhereParameter parameter;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(ColumnNames.Date, ParametersOracle.Date); 
						}else
						{
							parameter = new WhereParameter(ColumnNames.Date, Parameters.Date);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Name
				{
					get
					{
						WhereParameter parameter;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(ColumnNames.Name, ParametersOracle.Name); 
						}else
						{
							parameter = new WhereParameter(ColumnNames.Name, Parameters.Name);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Rate
				{
					get
					{
						WhereParameter parameter;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(ColumnNames.Rate, ParametersOracle.Rate); 
						}else
						{
							parameter = new WhereParameter(ColumnNames.Rate, Parameters.Rate);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereParameter Symbol
				{
					get
					{
						WhereParameter parameter;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(ColumnNames.Symbol, ParametersOracle.Symbol); 
						}else
						{
							parameter = new WhereParameter(ColumnNames.Symbol, Parameters.Symbol);
						}
						
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
		
				public WhereClause whereClause;
			}

			private WhereParameter code;
			private WhereParameter date;
			private WhereParameter name;
			private WhereParameter rate;
			private WhereParameter symbol;
			private WhereParameterTearOff tearOff;
			/// <summary>
			/// The owning entity, whose ConnectionString selects the provider and whose Query
			/// receives every parameter created here.
			/// </summary>
			private DataEntity entity;
		}
		#endregion

		#region AggregateClause

		/// <summary>
		/// Lazily created and cached like Where. FlushData drops it, so the next read starts with a
		/// fresh set of cached aggregate parameters.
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
    	
		private AggregateClause aggregateClause = null;
		/// <summary>
		/// Mirrors WhereClause. The column properties register an AggregateParameter once and then
		/// return the cached one, while each TearOff read registers another, so the same column can
		/// be aggregated more than once.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public AggregateParameter Code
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
			
			public AggregateParameter Rate
			{
				get 
				{
					if(rate == null)
					{
						rate = TearOff.Rate;
					}
					
					return rate;
				}
			}
			
			public AggregateParameter Symbol
			{
				get 
				{
					if(symbol == null)
					{
						symbol = TearOff.Symbol;
					}
					
					return symbol;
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

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public AggregateParameter Code
				{
					get
					{
						// Aggregate parameters carry only the column name and need no
						// provider-specific typing, so no connection-string check is made here.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Code);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Date
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Date);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Name);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Rate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Rate);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Symbol
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Symbol);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause aggregateClause;
			}
			
			private AggregateParameter code, date, name, rate, symbol;
			private AggregateParameterTearOff tearOff;
			private DataEntity entity;
		}
		#endregion	

		#region HavingClause
		
		/// <summary>
		/// Lazily created and cached. FlushData drops it along with the Where and Aggregate
		/// clauses.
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
    	
		private HavingClause havingClause = null;
		/// <summary>
		/// Same caching scheme as the other clauses: the column properties register a
		/// HavingParameter on first read only, and TearOff registers a new one on each read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter Code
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
			
			public HavingParameter Rate
			{
				get 
				{
					if(rate == null)
					{
						rate = TearOff.Rate;
					}
					
					return rate;
				}
			}
			
			public HavingParameter Symbol
			{
				get 
				{
					if(symbol == null)
					{
						symbol = TearOff.Symbol;
					}
					
					return symbol;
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

			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter Code
				{
					get
					{
						// Registered through AddHavingParameter, keyed only by the column name,
						// with no provider check.
						HavingParameter aggregate = new HavingParameter(ColumnNames.Code);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter Date
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(ColumnNames.Date);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter Name
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter Rate
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(ColumnNames.Rate);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				public HavingParameter Symbol
				{
					get
					{
						HavingParameter aggregate = new HavingParameter(ColumnNames.Symbol);
						this.havingClause.entity.Query.AddHavingParameter(aggregate);
						return aggregate;
					}
				}

				private HavingClause havingClause;
			}
			
			private HavingParameter code, date, name, rate, symbol;
			private HavingParameterTearOff tearOff;
			private DataEntity entity;
		}
		#endregion

		/// <summary>
		/// Flush the data in the property WhereClause, AggregateClause and HavingClause.
		/// </summary>
		public override void FlushData()
		{
			// Clearing the cached clauses makes the next Where, Aggregate or Having read build new
			// clause objects. Without this step, the cached column parameters would stay attached
			// to the old clause objects and be returned again without being registered on the
			// Query.
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Looks up a static property of ColumnDBNames whose name equals the database column. For
		/// example, "FC_DESC" gives "Name". The default GetProperty lookup is case-sensitive, so
		/// "fc_desc" or an unknown name returns an empty string.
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
		/// The reverse lookup through ColumnNames: "Rate" gives "FC_RATE". An unknown or
		/// differently cased property name returns an empty string.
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
		/// Returns an empty dictionary when CodeColumns is off. It also does so when
		/// _ForeignCurrencyCodes has no property named colName, which holds for every column
		/// because that nested class declares none.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumns = new Dictionary<string, string>();
			if (CodeColumns)
			{
				PropertyInfo p = typeof(_ForeignCurrencyCodes).GetProperty(colName);
				
				if (p != null)
				{
					codeColumns = (Dictionary<string, string>)p.GetValue(null, null);
				}
			}
			
			return codeColumns;
		}
		
		/// <summary>
		/// The function GetTable() reads the metadata runtime and creates the
		/// table definition.
		/// </summary>
		/// <returns>The Table containing the definition.</returns>
		public Table GetTable()
		{
			// Builds one Column per public property of Parameters. Reflection does not fix the
			// order of GetProperties, so column order is not guaranteed. Each getter returns a new
			// OleDbParameter, whose DbType, Size, Precision and Scale describe the column. For
			// example, Code gives DB name FC_CODE, type String (from VarWChar) and size 4, and
			// Rate gives precision 10 and scale 4.
			List<Column> columns = new List<Column>();
			PropertyInfo[] propertyInfos = typeof(Parameters).GetProperties();
			
			if (propertyInfos.Length > 0)
			{
				for (int i = 0; i < propertyInfos.Length; i++)
				{
					string colName = propertyInfos[i].Name;
					string dbName = GetColumnDBName(colName);
					
					OleDbParameter p = (OleDbParameter)propertyInfos[i].GetValue(null, null);
					
					string type = p.DbType.ToString();
					int size = p.Size;
					int precision = p.Precision;
					int scale = p.Scale;
					
					Dictionary<string, string> codeColumns = GetCodeColumn(colName);
					
					// Code values are left empty here. GetTableAndCodeValues is the variant that
					// loads them from the databases.
					CodeValues codeValues = new CodeValues();
					
					Column c = new Column(dbName, colName, type, size, precision, scale, codeColumns, codeValues);
					columns.Add(c);
				}
			}
			
			// Table metadata is fixed text matching the constructor settings: logical name,
			// physical table, the LIB database and not a view.
			Table table = new Table("ForeignCurrency", "FIN_CURRENCY", TalratixDatabase.LIB.ToString(), false, columns);
		
			return table;
		}
		
		/// <summary>
		/// Same column walk as GetTable, but each column's CodeValues comes from GetCodeColumnData
		/// using the four connection strings. SetCodeColumns calls this when it is not given a
		/// table.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] propertyInfos = typeof(Parameters).GetProperties();
			
			if (propertyInfos.Length > 0)
			{
				for (int i = 0; i < propertyInfos.Length; i++)
				{
					string colName = propertyInfos[i].Name;
					string dbName = GetColumnDBName(colName);
					
					OleDbParameter p = (OleDbParameter)propertyInfos[i].GetValue(null, null);
					
					string type = p.DbType.ToString();
					int size = p.Size;
					int precision = p.Precision;
					int scale = p.Scale;
					
					Dictionary<string, string> codeColumns = GetCodeColumn(colName);
					
					CodeValues codeValues = GetCodeColumnData(colName, codeColumns, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Column c = new Column(dbName, colName, type, size, precision, scale, codeColumns, codeValues);
					columns.Add(c);
				}
			}
			
			Table table = new Table("ForeignCurrency", "FIN_CURRENCY", TalratixDatabase.LIB.ToString(), false, columns);
		
			return table;
		}
		
		/// <summary>
		/// Runs only when CodeColumns is on and the column has code entries. Otherwise it returns
		/// an empty CodeValues. It builds a _ForeignCurrencyCodeValues through its four-string
		/// constructor and reads the property named after the column as a Dictionary of objects.
		/// The result is added only when that dictionary has entries.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();
			if (CodeColumns && codes.Count > 0)
			{
		    	Type type1 = typeof(_ForeignCurrency);
		    	Type type2 = type1.GetNestedType("_ForeignCurrencyCodeValues");
		    	
		    	object[] parameters = new object[4];
		    	parameters[0] = connectionStringCAT;
		    	parameters[1] = connectionStringLIB;
		    	parameters[2] = connectionStringLOCAL;
		    	parameters[3] = connectionStringSTATS;
		    	
		    	Type[] paramTypes = new Type[4];
		    	paramTypes[0] = typeof(string);
		    	paramTypes[1] = typeof(string);
		    	paramTypes[2] = typeof(string);
		    	paramTypes[3] = typeof(string);
		    	
		    	// The constructor is found by exact signature, four strings in the order CAT, LIB,
		    	// LOCAL, STATS. Changing that constructor's parameter list makes GetConstructor
		    	// return null and this Invoke call throw.
		    	object classObject = type2.GetConstructor(paramTypes).Invoke(parameters);
				
				PropertyInfo p = typeof(_ForeignCurrencyCodeValues).GetProperty(colName);
				
				Dictionary<object, object> codeData = (Dictionary<object, object>)p.GetValue(classObject, null);
				if (codeData.Count > 0)
				{
					codeValues.Add(colName, codeData);
				}
			}
			
			return codeValues;
		}
		
		/// <summary>
		/// The function SetCodeColumns() renames the columns to their friendly
		/// names and fills the code description columns.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			// The first stage renames every DataTable column whose name matches a ColumnDBNames
			// property. For example, FC_RATE becomes Rate, while columns with no match keep their
			// names. The second stage runs only when CodeColumns and addCodes are both true and
			// adds a string "Desc" column filled with descriptions. The return value is the row
			// count, whichever stages ran.
			string colDesc = string.Empty;
			for (int j = 0; j < DataTable.Columns.Count; j++)
			{
				colDesc = GetColumnFriendlyName(DataTable.Columns[j].ColumnName);
				if (!string.IsNullOrEmpty(colDesc))
				{
					DataTable.Columns[j].ColumnName = colDesc;
				}
			}
			
			if (CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						// A caller can pass a Table it already loaded to avoid querying the code
						// data again. Only a null table triggers a reload.
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					
					List<CodeValues> codeValues = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column c = seletedTable.Columns[i];
						bool hasCodes = false;
						// A column qualifies only when it has code entries and the DataTable holds
						// a column under its FriendlyName. This relies on the renaming above
						// having already taken place.
						if (c.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							hasCodes = false;
							foreach (KeyValuePair<string, string> k in c.CodeValues.Codes)
							{
								// A dictionary in which every key equals its value adds no
								// information, so such a column gets no description column. One
								// differing pair is enough to add it.
								if (!k.Key.Equals(k.Value))
								{
									hasCodes = true;
									break;
								}
							}
							
							if (hasCodes)
							{
								// Adds a string column named by appending "Desc". For example,
								// Status gains StatusDesc. Its dictionary is recorded under the
								// same name so the row pass can find it.
								DataColumn dcSCName = new DataColumn(c.FriendlyName + "Desc", Type.GetType("System.String"));
								DataTable.Columns.Add(dcSCName);
								
								CodeValues codeValueTemp = new CodeValues();
								codeValueTemp.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
								codeValues.Add(codeValueTemp);
							}
						}
					}
					
					string foreignKeyColName = string.Empty;
					string nEWValue = string.Empty;
					string colName = string.Empty;
					DataRow r;
					
					if (codeValues.Count > 0)
					{
						for (int i = 0; i < DataTable.Rows.Count; i++)
						{
							r = DataTable.Rows[i];
							for (int j = 0; j < DataTable.Columns.Count; j++)
							{
								colDesc = DataTable.Columns[j].ColumnName;
								
								// Any column whose name ends in "Desc" is checked, but only those
								// with a recorded dictionary are filled. A real column that merely
								// ends in "Desc" is passed over because Find returns null for it.
								if (colDesc.EndsWith("Desc"))
								{
									// Both names are upper-cased before comparing, so the match
									// ignores case.
									CodeValues codes = codeValues.Find(delegate (CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									
									if (codes != null)
									{
										// Strips the four-character "Desc" suffix to recover the
										// source column. For example, StatusDesc gives Status.
										colName = colDesc.Remove(colDesc.Length - 4);
										
										try
										{
											// The cast throws for DBNull or a non-string cell, and
											// the dictionary lookup throws for an unknown code. In
											// either case the catch copies the raw value instead.
											// With codes {"A":"Active"}, a cell "A" gives "Active"
											// and a cell "X" gives "X".
											nEWValue = (string)r[colName];
											r[colDesc] = codes.Codes[nEWValue];
										}
										catch
										{
											r[colDesc] = r[colName];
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
		
		
		#region Columns
		/// <summary>
		/// Maps each property name to its database column. These strings name the DataTable columns
		/// read by the property getters and are the SourceColumn values that bind commands to rows.
		/// </summary>
		public class ColumnNames
		{
			public static string Code
			{ 
				get { return "FC_CODE"; }
			}
			public static string Date
			{ 
				get { return "FC_DATE"; }
			}
			public static string Name
			{ 
				get { return "FC_DESC"; }
			}
			public static string Rate
			{ 
				get { return "FC_RATE"; }
			}
			public static string Symbol
			{ 
				get { return "FC_SYMBOL"; }
			}
		}
		
		/// <summary>
		/// The inverse of ColumnNames, keyed by database column name. It is used to give DataTable
		/// columns their friendly names.
		/// </summary>
		public class ColumnDBNames
		{
			public static string FC_CODE
			{ 
				get { return "Code"; }
			}
			public static string FC_DATE
			{ 
				get { return "Date"; }
			}
			public static string FC_DESC
			{ 
				get { return "Name"; }
			}
			public static string FC_RATE
			{ 
				get { return "Rate"; }
			}
			public static string FC_SYMBOL
			{ 
				get { return "Symbol"; }
			}
		}
		#endregion

		#region CreateCommand
				
		/// <summary>
		/// OleDb binds "?" placeholders by position, not by the "@" names, so the parameters must
		/// be added in the same order as the column list. SourceColumn and SourceVersion tell a
		/// data adapter which row value to use for each parameter.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
	
			StringBuilder sqlCommandBuilder = new StringBuilder();
			sqlCommandBuilder.AppendLine("Insert Into " + this.Table);
			sqlCommandBuilder.AppendLine("(FC_CODE, FC_DATE, FC_DESC, FC_RATE, FC_SYMBOL)");
			sqlCommandBuilder.AppendLine("Values");
			sqlCommandBuilder.AppendLine("(?, ?, ?, ?, ?)");
			
			
			OleDbParameter param = null;
			
			
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Rate);
			param.SourceColumn = ColumnNames.Rate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Symbol);
			param.SourceColumn = ColumnNames.Symbol;
			param.SourceVersion = DataRowVersion.Current;
			
			cmd.CommandText = sqlCommandBuilder.ToString();
	
			return cmd;
		}
		
		/// <summary>
		/// The sixth placeholder binds FC_CODE from the row's Original version. A row whose code
		/// was edited from USD to USX therefore sets FC_CODE to USX where FC_CODE is USD. Rows are
		/// matched on the original FC_CODE alone, and FC_DATE plays no part in the match.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlCommandBuilder = new StringBuilder();
			sqlCommandBuilder.AppendLine("Update " + this.Table);
			sqlCommandBuilder.AppendLine("Set ");
			sqlCommandBuilder.AppendLine("FC_CODE = ?,");
			sqlCommandBuilder.AppendLine("FC_DATE = ?,");
			sqlCommandBuilder.AppendLine("FC_DESC = ?,");
			sqlCommandBuilder.AppendLine("FC_RATE = ?,");
			sqlCommandBuilder.AppendLine("FC_SYMBOL = ?");
			sqlCommandBuilder.AppendLine("Where");
			sqlCommandBuilder.AppendLine("FC_CODE = ?");
	
			OleDbParameter param = null;
			
			
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Rate);
			param.SourceColumn = ColumnNames.Rate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Symbol);
			param.SourceColumn = ColumnNames.Symbol;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
	
			cmd.CommandText = sqlCommandBuilder.ToString();
	
			return cmd;
		}
		
		/// <summary>
		/// Binds the Original version of FC_CODE, because a deleted row's current values are not
		/// available to read. Rows are matched on the code alone.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
	
			StringBuilder sqlCommandBuilder = new StringBuilder();
			sqlCommandBuilder.AppendLine("Delete From " + this.Table);
			sqlCommandBuilder.AppendLine("Where");
			sqlCommandBuilder.AppendLine("FC_CODE = ?");
	
			OleDbParameter param = null;
			
			
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
			cmd.CommandText = sqlCommandBuilder.ToString();
	
			return cmd;
		}

		/// <summary>
		/// ODP.NET binds parameters by position unless BindByName is set, which this code does not
		/// do. The order of the added parameters must therefore match :1 to :5, and the "@" names
		/// are not matched against the placeholders.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlCommandBuilder = new StringBuilder();
			sqlCommandBuilder.AppendLine("Insert Into " + this.Table);
			sqlCommandBuilder.AppendLine("(FC_CODE, FC_DATE, FC_DESC, FC_RATE, FC_SYMBOL)");
			sqlCommandBuilder.AppendLine("Values");
			sqlCommandBuilder.AppendLine("(:1, :2, :3, :4, :5)");
			
			OracleParameter param = null;
			
			param = cmd.Parameters.Add(ParametersOracle.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Rate);
			param.SourceColumn = ColumnNames.Rate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Symbol);
			param.SourceColumn = ColumnNames.Symbol;
			param.SourceVersion = DataRowVersion.Current;
			
			cmd.CommandText = sqlCommandBuilder.ToString();
			
			return cmd;
		}
  		
		/// <summary>
		/// Parameter six is FC_CODE from the Original row version, so an edited code still finds
		/// its stored row. Its position must stay last to line up with :6.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlCommandBuilder = new StringBuilder();
			sqlCommandBuilder.AppendLine("Update " + this.Table);
			sqlCommandBuilder.AppendLine("Set ");
			sqlCommandBuilder.AppendLine("FC_CODE = :1,");
			sqlCommandBuilder.AppendLine("FC_DATE = :2,");
			sqlCommandBuilder.AppendLine("FC_DESC = :3,");
			sqlCommandBuilder.AppendLine("FC_RATE = :4,");
			sqlCommandBuilder.AppendLine("FC_SYMBOL = :5");
			sqlCommandBuilder.AppendLine("Where");
			sqlCommandBuilder.AppendLine("FC_CODE = :6");
			
			OracleParameter param = null;
			
			param = cmd.Parameters.Add(ParametersOracle.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Rate);
			param.SourceColumn = ColumnNames.Rate;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Symbol);
			param.SourceColumn = ColumnNames.Symbol;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
	
			cmd.CommandText = sqlCommandBuilder.ToString();
			
			return cmd;
		}
  		
		/// <summary>
		/// The single placeholder takes the Original code value, as in the OleDb delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlCommandBuilder = new StringBuilder();
			sqlCommandBuilder.AppendLine("Delete From " + this.Table);
			sqlCommandBuilder.AppendLine("Where");
			sqlCommandBuilder.AppendLine("FC_CODE = :1");
			
			OracleParameter param = null;
			
			param = cmd.Parameters.Add(ParametersOracle.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
			cmd.CommandText = sqlCommandBuilder.ToString();
			
			return cmd;
		}

		#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new parameter. An OleDbParameter can belong to only one parameter
		/// collection, so a new instance is what lets the update command add Code twice and lets
		/// GetTable read the properties freely.
		/// </summary>
		protected class Parameters
		{ 
					
			public static OleDbParameter Code
			{
				get
				{
					// FC_CODE is a Unicode string of at most 4 characters.
					return new OleDbParameter("@FC_CODE", OleDbType.VarWChar, 4);
				}
			}
			
			public static OleDbParameter Date
			{
				get
				{
					// DBTimeStamp carries both date and time, so the time part of Date is sent as
					// well.
					return new OleDbParameter("@FC_DATE", OleDbType.DBTimeStamp);
				}
			}
			
			public static OleDbParameter Name
			{
				get
				{
					return new OleDbParameter("@FC_DESC", OleDbType.VarWChar, 50);
				}
			}
			
			public static OleDbParameter Rate
			{
				get
				{
					// Precision 10 with scale 4 allows values up to 999999.9999. The initializer
					// sets these after construction because this constructor overload takes no
					// precision or scale.
					return new OleDbParameter("@FC_RATE", OleDbType.Decimal) { Precision = 10, Scale = 4 };
				}
			}
			
			public static OleDbParameter Symbol
			{
				get
				{
					return new OleDbParameter("@FC_SYMBOL", OleDbType.VarWChar, 10);
				}
			}
			
		}	
		#endregion
		
		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts of Parameters with the same sizes. Date maps to the Oracle DATE
		/// type. New instances are returned for the same one-collection reason.
		/// </summary>
		protected class ParametersOracle
		{ 
					
			public static OracleParameter Code
			{
				get
				{
					return new OracleParameter("@FC_CODE", OracleDbType.NVarchar2, 4);
				}
			}
			
			public static OracleParameter Date
			{
				get
				{
					return new OracleParameter("@FC_DATE", OracleDbType.Date);
				}
			}
			
			public static OracleParameter Name
			{
				get
				{
					return new OracleParameter("@FC_DESC", OracleDbType.NVarchar2, 50);
				}
			}
			
			public static OracleParameter Rate
			{
				get
				{
					return new OracleParameter("@FC_RATE", OracleDbType.Decimal) { Precision = 10, Scale = 4 };
				}
			}
			
			public static OracleParameter Symbol
			{
				get
				{
					return new OracleParameter("@FC_SYMBOL", OracleDbType.NVarchar2, 10);
				}
			}
			
		}	
		#endregion
        
		#region _ForeignCurrencyCodes
		/// <summary>
		/// Declares no properties, so GetCodeColumn returns an empty dictionary for every column.
		/// As a result, no ForeignCurrency column gets a description column.
		/// </summary>
		public class _ForeignCurrencyCodes
		{ 
		}
		#endregion
		
		#region _ForeignCurrencyCodeValues
		/// <summary>
		/// Looked up by name and constructed through reflection in GetCodeColumnData. It passes the
		/// four connection strings to DataEntityCodes.
		/// </summary>
		public class _ForeignCurrencyCodeValues : DataEntityCodes
		{ 
			private string testVal = string.Empty;
			
			public _ForeignCurrencyCodeValues()
			{
				testVal = string.Empty;
			}
			
			/// <summary>
			/// GetCodeColumnData calls this constructor by its exact four-string signature, so its
			/// parameter list and order must stay as they are.
			/// </summary>
			public _ForeignCurrencyCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				testVal = string.Empty;
				
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion		
	}
}
