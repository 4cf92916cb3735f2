/*
 * Maps the FIN_TAX_CODES table, with its code, description and rate columns, onto a DataEntity and
 * builds the queries and commands for it. The typed properties read and write the current row
 * through the base class. Where, Aggregate and Having hand out parameter objects that register
 * themselves on the entity's Query when first fetched. Table-description and code-decoding methods
 * find columns by reflection over the nested name classes. Insert, update and delete commands
 * exist in an OleDb form and an Oracle form, and both bind values by position from DataRow
 * columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
namespace Talratix.Data
{
public abstract class _FinancialTaxCodes : DataEntity
	{
		public _FinancialTaxCodes()
 		{
			// The entity is bound to FIN_TAX_CODES in the LIB database as a table rather than a
			// view, and CodeColumns is false. With CodeColumns false, GetCodeColumn,
			// GetCodeColumnData and the decoding half of SetCodeColumns all return early or skip
			// their work.
			this.Table = "FIN_TAX_CODES";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		
		/// <summary>
		/// Reads and writes FTC_CODE on the entity's current row through the base string accessors.
		/// Name and Rate work the same way on FTC_DESC and FTC_RATE.
		/// </summary>
		public String Code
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
		
		/// <summary>
		/// Nullable, so the property can carry a database NULL rate. The column is declared with
		/// precision 10 and scale 4 in both parameter classes.
		/// </summary>
		public Nullable< Decimal> Rate
		{
			get
			{
				return base.GetDecimal(ColumnNames.Rate);
			}
			set
			{
				base.SetDecimal(ColumnNames.Rate, value);
			}
		}
		
		#region Where Clause
		/// <summary>
		/// Holds one cached WhereParameter per column for the owning entity. Each parameter is
		/// registered on the entity's Query the first time its property is read.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read goes through TearOff, which creates the parameter and adds it to the
			/// Query. Later reads return the same object and add nothing, so repeated use of
			/// Where.Code edits one condition instead of stacking new ones.
			/// </summary>
			public WhereParameter Code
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
			
			public WhereParameter Rate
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
			
			/// <summary>
			/// Reading TearOff.Code directly, rather than Where.Code, registers a fresh parameter
			/// on every read. That is how a second condition on the same column can be added.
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
			/// Builds a new parameter on each property read and adds it to the owning entity's
			/// Query. It reaches the private entity field of WhereClause, which a nested class is
			/// allowed to do.
			/// </summary>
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
					    WhereParameter param;
					    // A connection string containing "CONNECT_DATA=" selects the Oracle
					    // parameter definition. Any other connection string gets the OleDb one, so
					    // the parameter type follows the provider the entity is connected through.
					    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
					        param = new WhereParameter(_FinancialTaxCodes.ColumnNames.Code, _FinancialTaxCodes.ParametersOracle.Code);
					    }
					    else
					    {
					        param = new WhereParameter(_FinancialTaxCodes.ColumnNames.Code, _FinancialTaxCodes.Parameters.Code);
					    }
						// The parameter is registered before it is returned, so a caller that only
						// reads the property still adds a condition to the query.
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

		
				public WhereParameter Name
				{
					get
					{
					    WhereParameter param;
					    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
					        param = new WhereParameter(_FinancialTaxCodes.ColumnNames.Name, _FinancialTaxCodes.ParametersOracle.Name);
					    }
					    else
					    {
					        param = new WhereParameter(_FinancialTaxCodes.ColumnNames.Name, _FinancialTaxCodes.Parameters.Name);
					    }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

		
				public WhereParameter Rate
				{
					get
					{
					    WhereParameter param;
					    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
					        param = new WhereParameter(_FinancialTaxCodes.ColumnNames.Rate, _FinancialTaxCodes.ParametersOracle.Rate);
					    }
					    else
					    {
					        param = new WhereParameter(_FinancialTaxCodes.ColumnNames.Rate, _FinancialTaxCodes.Parameters.Rate);
					    }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// Public, unlike the private back-references in the aggregate and having
				/// tear-offs.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
			
			private DataEntity entity;
			private WhereParameter code;
			private WhereParameter name;
			private WhereParameter rate;
			private WhereClause.WhereParameterTearOff tearOff;
		}
	
		/// <summary>
		/// Created on first access and cached in the whereClause field until FlushData clears it.
		/// This keeps the per-column conditions on one clause object between calls.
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
		#endregion
	
		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause, but each AggregateParameter is built from the column name alone.
		/// There is therefore no Oracle or OleDb branch.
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

		
				/// <summary>
				/// Each read creates a new AggregateParameter on FTC_CODE and adds it to the Query.
				/// The cached Aggregate.Code property calls this only once.
				/// </summary>
				public AggregateParameter Code
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FinancialTaxCodes.ColumnNames.Code);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;					
					}
				} 

		
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FinancialTaxCodes.ColumnNames.Name);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;					
					}
				} 

		
				public AggregateParameter Rate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_FinancialTaxCodes.ColumnNames.Rate);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;					
					}
				} 
						
				private AggregateClause aggregateClause;
				
			}
			#endregion
		
			private DataEntity entity;
			private AggregateParameter code;
			private AggregateParameter name;
			private AggregateParameter rate;
			private AggregateParameterTearOff tearOff;
		}
	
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
		#endregion

		#region Having Clause
		/// <summary>
		/// Same lazy-cache and tear-off pattern as the aggregate clause, feeding HavingParameters
		/// to the entity's Query.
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

		
				/// <summary>
				/// Each read adds a fresh having condition on FTC_CODE to the Query. Use
				/// Having.Code to reuse the cached one instead.
				/// </summary>
				public HavingParameter Code
				{
					get
					{
						HavingParameter having = new HavingParameter(_FinancialTaxCodes.ColumnNames.Code);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 

		
				public HavingParameter Name
				{
					get
					{
						HavingParameter having = new HavingParameter(_FinancialTaxCodes.ColumnNames.Name);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 

		
				public HavingParameter Rate
				{
					get
					{
						HavingParameter having = new HavingParameter(_FinancialTaxCodes.ColumnNames.Rate);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
						
				private HavingClause havingClause;
			}
			#endregion
		
			private DataEntity entity;
			private HavingParameter code;
			private HavingParameter name;
			private HavingParameter rate;
			private HavingParameterTearOff tearOff;
		}
	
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
		/// Dropping the three clause objects means the next Where, Aggregate or Having access
		/// builds new ones with empty caches. Without this, cached parameters from the previous
		/// query would be handed out again after the base data is flushed.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			
			base.FlushData();
		}
		
		/// <summary>
		/// Turns a database column name into its friendly name through a static property of
		/// ColumnDBNames with that exact name, for example "FTC_DESC" gives "Name". The lookup is
		/// case-sensitive, so "ftc_desc" or any column not listed returns an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
		    PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
		    if (pi  == null)
		    {
		        return string.Empty;
		    }
		    string colFriendlyName = (string)pi.GetValue(null, null);
		    return colFriendlyName;
		}
		
		/// <summary>
		/// The inverse lookup through ColumnNames, for example "Rate" gives "FTC_RATE". It returns
		/// an empty string when no property has that name.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
		    PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
		    if (pi  == null)
		    {
		        return string.Empty;
		    }
		    string colFriendlyName = (string)pi.GetValue(null, null);
		    return colFriendlyName;
		}
		
        /// <summary>
        /// Returns an empty dictionary unless CodeColumns is true and _FinancialTaxCodesCodes has a
        /// static property named colName holding the code-to-text map.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
		{
            Dictionary<string, string> codes = new Dictionary<string, string>();
		    if (this.CodeColumns)
		    {
        		PropertyInfo pi = typeof(_FinancialTaxCodesCodes).GetProperty(colName);
        		if (pi  != null)
        		{
        		    codes = (Dictionary<string, string>)pi.GetValue(null, null);
        		}
            }
		    return codes;
		}
		
		/// <summary>
		/// Describes the table column by column, with code maps but without loaded code values. The
		/// column list comes from the public static properties of Parameters, in whatever order
		/// reflection returns them.
		/// </summary>
		public Table GetTable()
		{
            List<Column> columns = new List<Column>();
            PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colName = properties[i].Name;
                    string dbName = this.GetColumnDBName(colName);
                    // Each getter returns a new OleDbParameter, and the type, size, precision and
                    // scale are read from it. Rate gives "Decimal", size 0, precision 10, scale 4.
                    // Code gives "String", size 4, precision 0, scale 0, because VarWChar maps to
                    // DbType.String.
                    OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);
                    string dbType = parameter.DbType.ToString();
                    int length = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
                
                    CodeValues codeValues = new CodeValues();
                    Column column = new Column(dbName, colName, dbType, length, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
            Table table = new Table("FinancialTaxCodes", "FIN_TAX_CODES", TalratixDatabase.LIB.ToString(), false, columns);
            return (table);
		}
		
        #pragma warning disable 1591

		/// <summary>
		/// Same walk as GetTable, but each column's code values are also loaded through
		/// GetCodeColumnData using the four connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
            List<Column> columns = new List<Column>();
            PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colName = properties[i].Name;
                    string dbName = this.GetColumnDBName(colName);
                    OleDbParameter parameter = (OleDbParameter)properties[i].GetValue(null, null);
                    string dbType = parameter.DbType.ToString();
                    int length = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
                
                    CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                
                    Column column = new Column(dbName, colName, dbType, length, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
            Table table = new Table("FinancialTaxCodes", "FIN_TAX_CODES", TalratixDatabase.LIB.ToString(), false, columns);
            return (table);
		}
	    
        #pragma warning restore 1591

		/// <summary>
		/// Loads the code-value map for one column and wraps it in a CodeValues under that column
		/// name. It returns an empty CodeValues when CodeColumns is false or codes is empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
            CodeValues codeValues = new CodeValues();
  		    if (CodeColumns && codes.Count > 0)
		    {
                Type type = typeof(_FinancialTaxCodes);
                // The nested class is found by its name string and built through its four-string
                // constructor. Renaming _FinancialTaxCodesCodeValues or changing that
                // constructor's parameters breaks this lookup.
                Type nestedType = type.GetNestedType("_FinancialTaxCodesCodeValues");
                Object[] args = new Object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] paramTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                object obj = nestedType.GetConstructor(paramTypes).Invoke(args);
                // The property is read by the same name as the column, for example "Code", on the
                // instance just built, so it sees the connection strings passed in.
                PropertyInfo pi = typeof(_FinancialTaxCodesCodeValues).GetProperty(colName);
                Dictionary<object, object> cv = (Dictionary<object, object>)pi.GetValue(obj, null);
                // An empty map is left out, so the returned CodeValues then has no entry for the
                // column.
                if (cv.Count > 0)
                {
                    codeValues.Add(colName, cv);
                }
            }
		    return codeValues;
		}
		
        /// <summary>
        /// add calculated columns if properties exist
        /// </summary>
        /// <param name="addCodes">optional if append Code Description columns</param>
        /// <param name="connectionStringCAT">NA</param>
        /// <param name="connectionStringLIB">NA</param>
        /// <param name="connectionStringLOCAL">NA</param> 
        /// <param name="connectionStringSTATS">NA</param>
        /// <param name="seletedTable">NA</param>
        /// <returns>number of rows</returns>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
            // Renames the loaded DataTable columns to friendly names and, if asked, adds decoded
            // description columns. It returns the row count whether or not any decoding happened.
            string colFriendlyName = string.Empty;
            // replace database column name with user name
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
		    {
		        // A column with no ColumnDBNames entry, such as a computed one, keeps its original
		        // name because the lookup returns an empty string.
		        colFriendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
		        if (!string.IsNullOrEmpty(colFriendlyName))
		        {
                    this.DataTable.Columns[i].ColumnName = colFriendlyName;
                }
		    }
    
            if (this.CodeColumns)
		    {
                if (addCodes)
		        {
                    // A Table passed in by the caller is reused, which avoids reloading code
                    // values on every call. A fresh one is built only when none is given.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> list = new List<CodeValues>();  
                   
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        Boolean hasValue = false;
                        // Only columns that have codes and are present in the DataTable under
                        // their friendly name are considered. This runs after the renaming loop,
                        // so it matches the renamed columns.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            hasValue = false;
                            foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
                            {
                                // A map where every code equals its own text, such as {"S":"S"},
                                // would add nothing. In that case no Desc column is created.
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    hasValue = true;
                                    break;
                                }
                            }
    	                    {
    	                		if (hasValue)
    		                    {
    	                    
                                    // add new column of type *colname*Desc
                                    DataColumn dc = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                                    // For column Code this adds "CodeDesc" as a string column. The
                                    // matching CodeValues is stored under the same name so the row
                                    // loop can find it.
                                    this.DataTable.Columns.Add(dc);
                            
                                    CodeValues cv = new CodeValues();
                                    cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                    list.Add(cv);
                                }
                            }
                        }
                    }
        
                    // With no description columns added, the rows are left untouched.
                    if (list.Count > 0) 
                    {
                        // replace the codee with code desc if it exists
                        string colVal = string.Empty;
                        string colDesc = string.Empty;
                        string codeVal = string.Empty;
                        DataRow drow;
    	                for (int i = 0; i < this.DataTable.Rows.Count; i ++)
    	                {
    	                    drow = this.DataTable.Rows[i];
    	                    for (int j = 0; j < this.DataTable.Columns.Count; j++)
    	                    {
    	                        colDesc = this.DataTable.Columns[j].ColumnName;
        	                    // Any column ending in "Desc" is checked, but only names with an
        	                    // entry in the list are filled in.
        	                    if (colDesc.EndsWith("Desc"))
        	                    {
                                    // The match ignores case by comparing upper-cased names.
                                    CodeValues cv = list.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    // coded column to decode back into dataset as value
                                    if (cv != null)
                                    {
                                        // Removing the four characters of "Desc" gives the source
                                        // column, for example "CodeDesc" becomes "Code".
                                        colVal = colDesc.Remove(colDesc.Length -4);
                                        
                                        try
                                        {
                                            // Example: with codes {"S":"Standard"}, a row holding
                                            // "S" gets "Standard".
                                            codeVal = (string)drow[colVal];
                                            drow[colDesc] = cv.Codes[codeVal];
                                        }
                                        catch
                                        {
                                            // A missing code such as "X" throws
                                            // KeyNotFoundException, and a DBNull value fails the
                                            // string cast. In both cases the raw value is copied,
                                            // so the description column is never left empty for a
                                            // row.
                                            drow[colDesc] = drow[colVal];
                                        }
                                    }
                                }
                            }
                        }
                    }      
                }
            }
    		return (this.DataTable.Rows.Count);
		}
		
		/// <summary>
		/// Friendly property name to database column name. The property names must match those in
		/// Parameters and ColumnDBNames for the reflection lookups to line up.
		/// </summary>
		public class ColumnNames
		{	
		    /// <summary>returns database column name in caps</summary>		
			public static string Code 
			{
				get { return "FTC_CODE"; }
			}
			    /// <summary>returns database column name in caps</summary>		
			public static string Name 
			{
				get { return "FTC_DESC"; }
			}
			    /// <summary>returns database column name in caps</summary>		
			public static string Rate 
			{
				get { return "FTC_RATE"; }
			}
}
	
		/// <summary>
		/// Each property is named exactly after a database column, because GetColumnFriendlyName
		/// finds it by that name.
		/// </summary>
		public class ColumnDBNames
		{	
			/// <summary>returns friendly Code</summary>			
			public static string FTC_CODE
			{
				get { return "Code"; }
			}
			/// <summary>returns friendly Name</summary>			
			public static string FTC_DESC
			{
				get { return "Name"; }
			}
			/// <summary>returns friendly Rate</summary>			
			public static string FTC_RATE
			{
				get { return "Rate"; }
			}
}
	
		/// <summary>
		/// Each getter builds a new parameter on each read. An OleDbParameter can belong to only
		/// one collection, so CreateUpdateCommand can add Code twice only because each read returns
		/// a separate object.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Code
			{
				get { return new OleDbParameter("@FTC_CODE", OleDbType.VarWChar, 4); }
			}

			public static OleDbParameter Name
			{
				get { return new OleDbParameter("@FTC_DESC", OleDbType.VarWChar, 50); }
			}

			public static OleDbParameter Rate
			{
				// Precision 10 with scale 4 allows six digits before the decimal point, for
				// example 123456.7890.
				get { return new OleDbParameter("@FTC_RATE", OleDbType.Decimal) { Precision = 10, Scale = 4}; }
			}
		}
	
	    // core parameters for raw Oracle .NET
	    protected class ParametersOracle
		{
			/// <summary>
			/// The Oracle commands bind by position, because BindByName keeps its default of false.
			/// So the "@" names here do not have to match the :1 style placeholders, but the order
			/// of adding does.
			/// </summary>
			public static OracleParameter Code
			{
				get 
				{
				   return new OracleParameter("@FTC_CODE", OracleDbType.NVarchar2, 4); 
				}
			}

			public static OracleParameter Name
			{
				get 
				{
				    return new OracleParameter("@FTC_DESC", OracleDbType.NVarchar2, 50); 
				}
			}

			public static OracleParameter Rate
			{
				get 
				{
				    OracleParameter param = new OracleParameter("@FTC_RATE", OracleDbType.Decimal);
                    param.Precision = 10;
				    param.Scale=4;
				    return param;
				}
			}
		}


		/// <summary>
		/// Has no properties, so GetCodeColumn finds no code map for any column.
		/// </summary>
		public class _FinancialTaxCodesCodes
		{
    	}
	
		/// <summary>
		/// Code-value loader built by reflection in GetCodeColumnData. It keeps the four connection
		/// strings on the base class.
		/// </summary>
		public class _FinancialTaxCodesCodeValues : DataEntityCodes
		{
	         private String db = String.Empty;

             public _FinancialTaxCodesCodeValues() : base()
             {
                 this.db = String.Empty;
             }

             /// <summary>
             /// The parameter order here must stay CAT, LIB, LOCAL, STATS, matching the args array
             /// in GetCodeColumnData.
             /// </summary>
             public _FinancialTaxCodesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
                 : base() 
             {
                 this.db = String.Empty;
                 this.ConnectStringCAT = connectionStringCAT;
                 this.ConnectStringLIB = connectionStringLIB;
                 this.ConnectStringLOCAL = connectionStringLOCAL;
                 this.ConnectStringSTATS = connectionStringSTATS;
             }
 		}
		
		/// <summary>
		/// Caches behind the Where, Aggregate and Having properties. FlushData sets all three back
		/// to null.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
		
		/// <summary>
		/// For Command : SqlCommand or OleDbCommand
		/// For Query : OleDb
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
		    // The table name comes from this.Table, so the statement reads "Insert Into
		    // FIN_TAX_CODES".
		    OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(FTC_CODE, FTC_DESC, FTC_RATE)");
			sqlCmd.AppendLine("Values");
			// OleDb "?" markers are filled strictly in the order parameters are added, so the
			// three Add calls must follow the column list.
			sqlCmd.AppendLine("(?, ?, ?)");

			cmd.CommandText = sqlCmd.ToString();
			
			OleDbParameter p = null;
			
			// SourceColumn uses the database names (FTC_...), so an adapter running this command
			// reads rows whose columns still carry those names. Current takes the edited values.
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Rate);
			p.SourceColumn = ColumnNames.Rate;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		/// <summary>
		/// For Command : SqlCommand or OleDbCommand
		/// For Query : OleDb
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
		    // Sets all three columns, including the key, and finds the row by its key.
		    OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("FTC_CODE = ?,");
			sqlCmd.AppendLine("FTC_DESC = ?,");
			sqlCmd.AppendLine("FTC_RATE = ?");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("FTC_CODE = ?");

			cmd.CommandText = sqlCmd.ToString();
			
			OleDbParameter p = null;
			
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Name);
			p.SourceColumn = ColumnNames.Name;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.Rate);
			p.SourceColumn = ColumnNames.Rate;
			p.SourceVersion = DataRowVersion.Current;

			// The WHERE value comes from the Original version. This lets a row whose FTC_CODE was
			// edited be found by its old code, while the SET part writes the new one.
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			p.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		/// <summary>
		/// For Command : SqlCommand or OleDbCommand
		/// For Query : OleDb
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
		    // Deletes by key alone.
		    OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("FTC_CODE = ?");

			cmd.CommandText = sqlCmd.ToString();
			
			OleDbParameter p = null;
			
			p = cmd.Parameters.Add(Parameters.Code);
			p.SourceColumn = ColumnNames.Code;
			// A deleted DataRow has no Current version to read, so the key has to come from
			// Original.
			p.SourceVersion = DataRowVersion.Original;
			return cmd;
		}

	    /// <summary>
	    /// The Oracle twin of CreateInsertCommand, with numbered placeholders and Oracle parameter
	    /// types.
	    /// </summary>
	    protected override OracleCommand CreateInsertCommandO()
		{
		    OracleCommand cmd = new OracleCommand();
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(FTC_CODE, FTC_DESC, FTC_RATE)");
			sqlCmd.AppendLine("Values");
			sqlCmd.AppendLine("(:1, :2, :3)");

			cmd.CommandText = sqlCmd.ToString();
			
			// The array only holds the added parameters while SourceColumn and SourceVersion are
			// set. The command's collection is what carries them.
			OracleParameter[] p = new OracleParameter[3];
			
			p[0] = cmd.Parameters.Add(ParametersOracle.Code);
			p[0].SourceColumn = ColumnNames.Code;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(ParametersOracle.Name);
			p[1].SourceColumn = ColumnNames.Name;
			p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(ParametersOracle.Rate);
			p[2].SourceColumn = ColumnNames.Rate;
			p[2].SourceVersion = DataRowVersion.Current;

			return cmd;
		}

	    /// <summary>
	    /// Same layout as the OleDb update: three Current values for SET, then the Original code
	    /// for WHERE.
	    /// </summary>
	    protected override OracleCommand CreateUpdateCommandO()
		{
		    OracleCommand cmd = new OracleCommand();
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("FTC_CODE = :1,");
			sqlCmd.AppendLine("FTC_DESC = :2,");
			sqlCmd.AppendLine("FTC_RATE = :3");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("FTC_CODE = :4");

			cmd.CommandText = sqlCmd.ToString();
			
			OracleParameter[] p = new OracleParameter[4];
			
			p[0] = cmd.Parameters.Add(ParametersOracle.Code);
			p[0].SourceColumn = ColumnNames.Code;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(ParametersOracle.Name);
			p[1].SourceColumn = ColumnNames.Name;
			p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(ParametersOracle.Rate);
			p[2].SourceColumn = ColumnNames.Rate;
			p[2].SourceVersion = DataRowVersion.Current;

			// The fourth positional value, :4, is the old key, so the order of this Add relative
			// to the first three must not change.
			p[3] = cmd.Parameters.Add(ParametersOracle.Code);
			p[3].SourceColumn = ColumnNames.Code;
			p[3].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

	    /// <summary>
	    /// Deletes by the Original key, for the same reason as the OleDb delete.
	    /// </summary>
	    protected override OracleCommand CreateDeleteCommandO()
		{
		    OracleCommand cmd = new OracleCommand();
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("FTC_CODE = :1");

			cmd.CommandText = sqlCmd.ToString();
			
			OracleParameter[] p = new OracleParameter[1];
			
			p[0] = cmd.Parameters.Add(ParametersOracle.Code);
			p[0].SourceColumn = ColumnNames.Code;
			p[0].SourceVersion = DataRowVersion.Original;
			return cmd;
		}
	}
}
