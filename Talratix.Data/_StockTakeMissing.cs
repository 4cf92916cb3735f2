/*
 * Maps the STK_CHECK_MISS table, which records stock-take misses as a date and an item barcode,
 * onto a DataEntity, with typed accessors for both columns. Its Where, Aggregate and Having
 * builders register parameters with the entity's Query. Reflection over the nested name and
 * parameter classes turns DB column names into property names and builds Table/Column metadata.
 * SetCodeColumns renames the loaded DataTable's columns and can add "Desc" lookup columns. The
 * Create*Command overrides supply the insert, update and delete SQL for OLE DB (positional ?) and
 * Oracle (:n binds), and both key on STK_DATE together with STK_ITEM_NO.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Reflection;
using System.Collections.Generic;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using System.ComponentModel.Design;
using Talratix.Data.Core;

namespace Talratix.Data
{
    /// <summary>
    /// Entity base for STK_CHECK_MISS. The nested ColumnNames, ColumnDBNames and Parameters classes
    /// share the property names Date and StockitemBarcode, and the reflection helpers below rely on
    /// that match.
    /// </summary>
    public abstract class _StockTakeMissing : Talratix.Data.Core.DataEntity
    {
        /// <summary>
        /// Table is spliced directly into the generated SQL text. CodeColumns is false, so the
        /// code-lookup branches in GetCodeColumn, GetCodeColumnData and SetCodeColumns are skipped
        /// unless a subclass sets it to true.
        /// </summary>
        public _StockTakeMissing()
        {
            this.Table = "STK_CHECK_MISS";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LOCAL;
            this.CodeColumns = false;
            
        }

        #region Class Property Declarations

        /// <summary>
        /// Reads and writes the STK_DATE cell through the base accessors, keyed by
        /// ColumnNames.Date. Null stands for a missing date.
        /// </summary>
        public  System.Nullable<System.DateTime> Date
        {
            get
            {
                return base.GetDateTime(_StockTakeMissing.ColumnNames.Date);
            }
            set
            {
                base.SetDateTime(_StockTakeMissing.ColumnNames.Date, value);
            }
        }

        /// <summary>
        /// Reads and writes the STK_ITEM_NO cell, keyed by ColumnNames.StockitemBarcode. The OLE DB
        /// and Oracle parameters declare it with a size of 25.
        /// </summary>
        public  string StockitemBarcode
        {
            get
            {
                return base.GetString(_StockTakeMissing.ColumnNames.StockitemBarcode);
            }
            set
            {
                base.SetString(_StockTakeMissing.ColumnNames.StockitemBarcode, value);
            }
        }

        #endregion

        #region Where Clause
        /// <summary>
        /// Filter builder bound to one entity. Each column property creates its WhereParameter on
        /// first access, registers it with the entity's Query, and then returns that same object on
        /// every later call.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
        
            /// <summary>
            /// Caches the parameter, so repeated reads of Where.Date add only one condition to the
            /// query. Use TearOff.Date directly to add a second condition on the same column.
            /// </summary>
            public WhereParameter Date
            {
                get 
                  {
                     if (date == null)
                     {
                        date = TearOff.Date;
                     }
                     return date; 
                  }
            }

            public WhereParameter StockitemBarcode
            {
                get 
                  {
                     if (stockitemBarcode == null)
                     {
                        stockitemBarcode = TearOff.StockitemBarcode;
                     }
                     return stockitemBarcode; 
                  }
            }

            /// <summary>
            /// Created lazily and shared by both cached column properties. Unlike those properties,
            /// each of its getters builds and registers a fresh parameter on every access.
            /// </summary>
            public _StockTakeMissing.WhereClause.WhereParameterTearOff TearOff
            {
                get 
                {
                  if (tearOff == null)
                  {
                      tearOff = new _StockTakeMissing.WhereClause.WhereParameterTearOff(this);
                  }

                  return tearOff;
                }
            }


            #region WhereParameterTearOff Class
            /// <summary>
            /// Builds uncached WhereParameters. Each read of one of its properties appends another
            /// condition on that column to the entity's Query.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(_StockTakeMissing.WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

				
                public WhereParameter Date
                {
                    get
                    {
                        WhereParameter p;
 	                     // "CONNECT_DATA=" appears in Oracle connect descriptors, so its presence
 	                     // chooses the Oracle-typed parameter. Any other connection string gets
 	                     // the OLE DB parameter.
 	                     if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
	                     {
                            p = new WhereParameter(_StockTakeMissing.ColumnNames.Date, _StockTakeMissing.ParametersOracle.Date);
                         }
	                     else
	                     {
                            p = new WhereParameter(_StockTakeMissing.ColumnNames.Date, _StockTakeMissing.Parameters.Date);
	                     }
                        
                        // Registering here means reading the property alone is enough to add the
                        // condition to the query.
                        whereClause.entity.Query.AddWhereParameter(p);

                        return p;
                    }
                }

                /// <summary>
                /// Follows the same provider choice as Date. The barcode parameter carries size 25
                /// in both variants.
                /// </summary>
                public WhereParameter StockitemBarcode
                {
                    get
                    {
                        WhereParameter p;
 	                     if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
	                     {
                            p = new WhereParameter(_StockTakeMissing.ColumnNames.StockitemBarcode, _StockTakeMissing.ParametersOracle.StockitemBarcode);
                         }
	                     else
	                     {
                            p = new WhereParameter(_StockTakeMissing.ColumnNames.StockitemBarcode, _StockTakeMissing.Parameters.StockitemBarcode);
	                     }
                        
                        whereClause.entity.Query.AddWhereParameter(p);

                        return p;
                    }
                }

                public _StockTakeMissing.WhereClause whereClause;
            }
            #endregion
            
            private WhereParameter date;
            private WhereParameter stockitemBarcode;
            private DataEntity entity;
            private _StockTakeMissing.WhereClause.WhereParameterTearOff tearOff;
        }

        /// <summary>
        /// Lazily creates the entity's filter builder and keeps it until FlushData clears it.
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
        /// Aggregate builder with the same pattern as WhereClause: the cached column properties
        /// register once, and the tear-off registers a new AggregateParameter on each read. No
        /// provider check is made here, because the parameter takes only the column name.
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
                     if (date == null)
                     {
                        date = TearOff.Date;
                     }
                     return date; 
                  }
            }

            public AggregateParameter StockitemBarcode
            {
                get 
                  {
                     if (stockitemBarcode == null)
                     {
                        stockitemBarcode = TearOff.StockitemBarcode;
                     }
                     return stockitemBarcode; 
                  }
            }

            public _StockTakeMissing.AggregateClause.AggregateParameterTearOff TearOff
            {
                get 
                {
                  if (tearOff == null)
                  {
                      tearOff = new _StockTakeMissing.AggregateClause.AggregateParameterTearOff(this);
                  }

                  return tearOff;
                }
            }
            
            #region AggregateParameterTearOff Class
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(_StockTakeMissing.AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
				
                /// <summary>
                /// Creates an AggregateParameter for STK_DATE and registers it with the entity's
                /// Query before returning it, so the caller can configure it afterwards.
                /// </summary>
                public AggregateParameter Date
                {
                    get
                    {
                        AggregateParameter p = new AggregateParameter(_StockTakeMissing.ColumnNames.Date);
                        aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }

                public AggregateParameter StockitemBarcode
                {
                    get
                    {
                        AggregateParameter p = new AggregateParameter(_StockTakeMissing.ColumnNames.StockitemBarcode);
                        aggregateClause.entity.Query.AddAggregateParameter(p);
                        return p;
                    }
                }

                private _StockTakeMissing.AggregateClause aggregateClause;
            }
            #endregion
            
            private AggregateParameter date;
            private AggregateParameter stockitemBarcode;
            private DataEntity entity;
            private _StockTakeMissing.AggregateClause.AggregateParameterTearOff tearOff;
        }

        /// <summary>
        /// Lazily creates the aggregate builder. FlushData resets it.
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
        
        #endregion

        #region Having Clause
        /// <summary>
        /// Having builder with the same caching rules as the Where and Aggregate builders. Each
        /// tear-off read registers another HavingParameter.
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
                     if (date == null)
                     {
                        date = TearOff.Date;
                     }
                     return date; 
                  }
            }

            public HavingParameter StockitemBarcode
            {
                get 
                  {
                     if (stockitemBarcode == null)
                     {
                        stockitemBarcode = TearOff.StockitemBarcode;
                     }
                     return stockitemBarcode; 
                  }
            }

            public _StockTakeMissing.HavingClause.HavingParameterTearOff TearOff
            {
                get 
                {
                  if (tearOff == null)
                  {
                      tearOff = new _StockTakeMissing.HavingClause.HavingParameterTearOff(this);
                  }

                  return tearOff;
                }
            }


            #region HavingParameterTearOff Class
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(_StockTakeMissing.HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
				
                /// <summary>
                /// Registers a new HavingParameter for STK_DATE each time this is read.
                /// </summary>
                public HavingParameter Date
                {
                    get
                    {
                        HavingParameter p = new HavingParameter(_StockTakeMissing.ColumnNames.Date);
                        
                        havingClause.entity.Query.AddHavingParameter(p);

                        return p;
                    }
                }

                public HavingParameter StockitemBarcode
                {
                    get
                    {
                        HavingParameter p = new HavingParameter(_StockTakeMissing.ColumnNames.StockitemBarcode);
                        
                        havingClause.entity.Query.AddHavingParameter(p);

                        return p;
                    }
                }

                private _StockTakeMissing.HavingClause havingClause;
            }
            #endregion
            
            private HavingParameter date;
            private HavingParameter stockitemBarcode;
            private DataEntity entity;
            private _StockTakeMissing.HavingClause.HavingParameterTearOff tearOff;
        }

        /// <summary>
        /// Lazily creates the having builder. FlushData resets it.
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
        
        #endregion
        
        /// <summary>
        /// Dropping the three cached builders before the base flush means later Where, Aggregate
        /// and Having reads build new parameters. Otherwise they would hand back parameters already
        /// registered with the earlier query.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }
        
        /// <summary>
        /// Maps a DB column name to its property name through ColumnDBNames, for example "STK_DATE"
        /// to "Date". The lookup is case-sensitive, and a name with no matching property returns an
        /// empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo p = typeof(_StockTakeMissing.ColumnDBNames).GetProperty(colName);
            if (p == null)
            {
                return string.Empty;
            }
            return (string)p.GetValue(null, null);
        }

        /// <summary>
        /// Inverse of GetColumnFriendlyName, going through ColumnNames: "StockitemBarcode" returns
        /// "STK_ITEM_NO". An unknown or wrongly cased name returns an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo p = typeof(_StockTakeMissing.ColumnNames).GetProperty(colName);
            if (p == null)
            {
                return string.Empty;
            }
            return (string)p.GetValue(null, null);
        }

		/// <summary>
		/// Returns the code-to-description map for a property name, or an empty dictionary. A fresh
		/// empty dictionary comes back when CodeColumns is false or no matching property exists, so
		/// callers never get null.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeCols = new Dictionary<string, string>();
			
            if (this.CodeColumns)
            {
                // _StockTakeMissingCodes declares no properties, so this lookup finds nothing here
                // and the empty dictionary is kept.
                PropertyInfo p = typeof(_StockTakeMissing._StockTakeMissingCodes).GetProperty(colName);
                
                if (p != null)
                {
                    codeCols = (Dictionary<string, string>)p.GetValue(null, null);
                }
			}
			return codeCols;
        }

        #region GetTable / GetTableAndCodeValues
        /// <summary>
        /// Builds column metadata without touching a database. It walks the public static
        /// properties of Parameters, and each property name must also exist in ColumnNames so that
        /// GetColumnDBName resolves it.
        /// </summary>
        public Table GetTable()
        {
            List<Column> listColumns = new List<Column>();
            PropertyInfo[] columnInfo = typeof(_StockTakeMissing.Parameters).GetProperties();
            
            if (columnInfo.Length > 0)
            {
                for (int i = 0; i < columnInfo.Length; i++)
                {
                    string propName = columnInfo[i].Name;
                    string colDBName = this.GetColumnDBName(propName);
                    // Each getter returns a new parameter object, so reading its type info here
                    // leaves no shared state behind. For example, StockitemBarcode gives DbType
                    // String with size 25, and Date gives DbType DateTime with size 0.
                    OleDbParameter param = (OleDbParameter)columnInfo[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int maxLength = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
					
                    // With CodeColumns false this is empty, and the CodeValues passed to the
                    // Column is an empty instance.
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    CodeValues codeValues = new CodeValues();

                    Column col = new Column(colDBName, propName, dataType, maxLength, precision, scale, codes, codeValues);
                    
                    listColumns.Add(col);
                }
            }

            // Logical name, physical table, database and the false flag are fixed literals here
            // rather than read from the instance fields set in the constructor.
            Table table = new Table("StockTakeMissing", "STK_CHECK_MISS", TalratixDatabase.LOCAL.ToString(), false, listColumns);
            
            return table;
        }

		/// <summary>
		/// Same walk as GetTable, except that each column's CodeValues is loaded through
		/// GetCodeColumnData using the four connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> listColumns = new List<Column>();
            PropertyInfo[] columnInfo = typeof(_StockTakeMissing.Parameters).GetProperties();
            
            if (columnInfo.Length > 0)
            {
                for (int i = 0; i < columnInfo.Length; i++)
                {
                    string propName = columnInfo[i].Name;
                    string colDBName = this.GetColumnDBName(propName);
                    OleDbParameter param = (OleDbParameter)columnInfo[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int maxLength = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
					
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
					// Reaches a database only when codes is non-empty and CodeColumns is true.
					// Otherwise it returns an empty CodeValues.
					CodeValues codeValues = this.GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(colDBName, propName, dataType, maxLength, precision, scale, codes, codeValues);
                    
                    listColumns.Add(col);
                }
            }

            Table table = new Table("StockTakeMissing", "STK_CHECK_MISS", TalratixDatabase.LOCAL.ToString(), false, listColumns);
                     
            return table;
        }

		/// <summary>
		/// Loads code data for one column. It builds a _StockTakeMissingCodeValues from the four
		/// connection strings and reads the property named after the column from that object.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeData = new CodeValues();
			
            // The codes.Count check makes the reflective construction below run only for columns
            // that declare codes.
            if (this.CodeColumns && codes.Count > 0)
            {
                var child = typeof(_StockTakeMissing);
                var type = child.GetNestedType("_StockTakeMissingCodeValues");
                object[] paramsStock = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] typeStock = { typeof(string), typeof(string), typeof(string), typeof(string) };
                // The four-string constructor is chosen by its exact signature. The new object
                // passes the connection strings to DataEntityCodes before the property read.
                var obj = type.GetConstructor(typeStock).Invoke(paramsStock);
                PropertyInfo p = typeof(_StockTakeMissing._StockTakeMissingCodeValues).GetProperty(colName);
                Dictionary<object, object> codeValues = (Dictionary<object, object>)p.GetValue(obj, null);
                
                // An empty result leaves codeData without an entry for the column, not with an
                // empty one.
                if (codeValues.Count > 0)
                {
                    codeData.Add(colName, codeValues);
                }
            }
            
            return codeData;
        }

	    /// <summary>
	    /// Call after DataTable is filled. It renames columns to property names, then, when
	    /// CodeColumns and addCodes are both true, adds a "&lt;Name&gt;Desc" string column for each
	    /// coded column and fills it per row. It returns the row count. Pass seletedTable to reuse
	    /// metadata already loaded, or null to build it here.
	    /// </summary>
	    public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
		    string colFriendlyName = string.Empty;
		    
		    // Columns not listed in ColumnDBNames, such as computed or aliased ones, keep their
		    // names, because the lookup returns an empty string for them.
		    for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colFriendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colFriendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = colFriendlyName;
                }
            }
            
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // Building the metadata here opens the code-value lookups. Passing a prepared
                    // Table avoids that cost on repeated calls.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    
                    List<CodeValues> listCodeValues = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        bool addNewColumn = false;

                        // Works only after the renaming loop, because the Contains check compares
                        // against property-style names rather than DB names.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addNewColumn = false;

                            // A Desc column is added only when at least one code differs from its
                            // description. With {"A":"Active"} a column is added, but with
                            // {"A":"A"} none is, since the lookup would change nothing.
                            foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
                            {
                                if (!code.Key.Equals(code.Value))
                                {
                                    addNewColumn = true;
                                    break;
                                }
                            }

                            if (addNewColumn)
                            {
                                // The suffix "Desc" is what the fill loop below looks for, and it
                                // strips exactly those 4 characters to find the source column.
                                DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(dc);
                                CodeValues cv = new CodeValues();
                                cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                listCodeValues.Add(cv);
                            }
                        }
                    }

                    if (listCodeValues.Count > 0)
                    {
                        string codeValueColumnName = string.Empty;
                        string colDesc = string.Empty;
                        string realValue = string.Empty;

                        // Walks every row and every column, including the newly added Desc
                        // columns. Columns that merely end in "Desc" but have no CodeValues entry
                        // are skipped by the null check.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow row = this.DataTable.Rows[i];

                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Matched by comparing upper-cased names, so the name's casing
                                    // has no effect on which CodeValues entry is found.
                                    CodeValues cv = listCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    
                                    if (cv != null)
                                    {
                                        // For "StatusDesc", Remove(Length - 4) gives "Status", the
                                        // source column whose raw code is translated.
                                        codeValueColumnName = colDesc.Remove(colDesc.Length - 4);

                                        // The cast fails for DBNull or non-string cells, and the
                                        // indexer throws when the code has no entry. In either
                                        // case the catch copies the raw value into the Desc
                                        // column.
                                        try
                                        {
                                            realValue = (string)row[codeValueColumnName];
                                            row[colDesc] = cv.Codes[realValue];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[codeValueColumnName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
		    // Returns the row count whether or not any columns were renamed or added.
		    return this.DataTable.Rows.Count;
		}
        #endregion

        #region Insert Methods
        /// <summary>
        /// OLE DB binds ? placeholders by position, so the two parameters must be added in the same
        /// order as STK_DATE and STK_ITEM_NO in the column list.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {            
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlStringBuilder = new StringBuilder();
            sqlStringBuilder.AppendLine("Insert Into " + this.Table);
            sqlStringBuilder.AppendLine("(STK_DATE, STK_ITEM_NO)");
            sqlStringBuilder.AppendLine("Values");
            sqlStringBuilder.AppendLine("(?, ?)");
            cmd.CommandText = sqlStringBuilder.ToString();

            
            OleDbParameter p = null;
            
            // Each Parameters getter returns a new object. A parameter already owned by one
            // command's collection cannot be added to another, so a shared instance would not work
            // here.
            p = cmd.Parameters.Add(_StockTakeMissing.Parameters.Date);
            p.SourceColumn = _StockTakeMissing.ColumnNames.Date;
            // Current takes the row's present values, which is what an insert writes.
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(_StockTakeMissing.Parameters.StockitemBarcode);
            p.SourceColumn = _StockTakeMissing.ColumnNames.StockitemBarcode;
            p.SourceVersion = System.Data.DataRowVersion.Current;
            
            return cmd;
        }
        
        /// <summary>
        /// The table has no separate key, so the pair of columns identifies the row. New values
        /// from Current go into SET, and the WHERE clause matches the Original values. If a barcode
        /// changes from "X1" to "X2", the row is still found by "X1".
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlStringBuilder = new StringBuilder();
            sqlStringBuilder.AppendLine("Update " + this.Table);
            sqlStringBuilder.AppendLine("Set ");
            sqlStringBuilder.AppendLine("STK_DATE = ?,");
            sqlStringBuilder.AppendLine("STK_ITEM_NO = ?");
            sqlStringBuilder.AppendLine("Where");
            sqlStringBuilder.AppendLine("STK_DATE = ? and");
            sqlStringBuilder.AppendLine("STK_ITEM_NO = ?");
            cmd.CommandText = sqlStringBuilder.ToString();

            OleDbParameter p = null;

            p = cmd.Parameters.Add(_StockTakeMissing.Parameters.Date);
            p.SourceColumn = _StockTakeMissing.ColumnNames.Date;
            p.SourceVersion = System.Data.DataRowVersion.Current;

            p = cmd.Parameters.Add(_StockTakeMissing.Parameters.StockitemBarcode);
            p.SourceColumn = _StockTakeMissing.ColumnNames.StockitemBarcode;
            p.SourceVersion = System.Data.DataRowVersion.Current;

            // The second pair fills the WHERE placeholders. Adding the same column again with
            // SourceVersion Original is what separates it from the SET parameters above.
            p = cmd.Parameters.Add(_StockTakeMissing.Parameters.Date);
            p.SourceColumn = _StockTakeMissing.ColumnNames.Date;
            p.SourceVersion = System.Data.DataRowVersion.Original;

            p = cmd.Parameters.Add(_StockTakeMissing.Parameters.StockitemBarcode);
            p.SourceColumn = _StockTakeMissing.ColumnNames.StockitemBarcode;
            p.SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }
        
        /// <summary>
        /// Deleted DataRows hold only their original values, so both WHERE parameters read the
        /// Original version.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlStringBuilder = new StringBuilder();
            sqlStringBuilder.AppendLine("Delete From " + this.Table);
            sqlStringBuilder.AppendLine("Where");
            sqlStringBuilder.AppendLine("STK_DATE = ? and");
            sqlStringBuilder.AppendLine("STK_ITEM_NO = ?");
            cmd.CommandText = sqlStringBuilder.ToString();

            OleDbParameter p = null;

            p = cmd.Parameters.Add(_StockTakeMissing.Parameters.Date);
            p.SourceColumn = _StockTakeMissing.ColumnNames.Date;
            p.SourceVersion = System.Data.DataRowVersion.Original;

            p = cmd.Parameters.Add(_StockTakeMissing.Parameters.StockitemBarcode);
            p.SourceColumn = _StockTakeMissing.ColumnNames.StockitemBarcode;
            p.SourceVersion = System.Data.DataRowVersion.Original;
            
            return cmd;
        }

        /// <summary>
        /// Oracle counterpart of CreateInsertCommand, using :1 and :2 placeholders. The parameters
        /// are added in placeholder order, and that order decides binding when the command binds by
        /// position.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlStringBuilder = new StringBuilder();
            sqlStringBuilder.AppendLine("Insert Into " + this.Table);
            sqlStringBuilder.AppendLine("(STK_DATE, STK_ITEM_NO)");
            sqlStringBuilder.AppendLine("Values");
            sqlStringBuilder.AppendLine("(:1, :2)");
            cmd.CommandText = sqlStringBuilder.ToString();

            OracleParameter[] p = new OracleParameter[2];

            p[0] = cmd.Parameters.Add(_StockTakeMissing.ParametersOracle.Date);
            p[0].SourceColumn = _StockTakeMissing.ColumnNames.Date;
            p[0].SourceVersion = System.Data.DataRowVersion.Current;
            p[1] = cmd.Parameters.Add(_StockTakeMissing.ParametersOracle.StockitemBarcode);
            p[1].SourceColumn = _StockTakeMissing.ColumnNames.StockitemBarcode;
            p[1].SourceVersion = System.Data.DataRowVersion.Current;

            return cmd;
        }
        
        /// <summary>
        /// Same Current-then-Original scheme as the OLE DB update. :1 and :2 take the new values,
        /// and :3 and :4 locate the row by its old date and barcode.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlStringBuilder = new StringBuilder();
            sqlStringBuilder.AppendLine("Update " + this.Table);
            sqlStringBuilder.AppendLine("Set ");
            sqlStringBuilder.AppendLine("STK_DATE = :1,");
            sqlStringBuilder.AppendLine("STK_ITEM_NO = :2");
            sqlStringBuilder.AppendLine("Where");
            sqlStringBuilder.AppendLine("STK_DATE = :3 and");
            sqlStringBuilder.AppendLine("STK_ITEM_NO = :4");
            cmd.CommandText = sqlStringBuilder.ToString();

            OracleParameter[] p = new OracleParameter[4];

            p[0] = cmd.Parameters.Add(_StockTakeMissing.ParametersOracle.Date);
            p[0].SourceColumn = _StockTakeMissing.ColumnNames.Date;
            p[0].SourceVersion = System.Data.DataRowVersion.Current;
            p[1] = cmd.Parameters.Add(_StockTakeMissing.ParametersOracle.StockitemBarcode);
            p[1].SourceColumn = _StockTakeMissing.ColumnNames.StockitemBarcode;
            p[1].SourceVersion = System.Data.DataRowVersion.Current;
            p[2] = cmd.Parameters.Add(_StockTakeMissing.ParametersOracle.Date);
            p[2].SourceColumn = _StockTakeMissing.ColumnNames.Date;
            p[2].SourceVersion = System.Data.DataRowVersion.Original;
            p[3] = cmd.Parameters.Add(_StockTakeMissing.ParametersOracle.StockitemBarcode);
            p[3].SourceColumn = _StockTakeMissing.ColumnNames.StockitemBarcode;
            p[3].SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }
        
        /// <summary>
        /// Removes the row matching the original date and barcode, bound to :1 and :2 in that
        /// order.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlStringBuilder = new StringBuilder();
            sqlStringBuilder.AppendLine("Delete From " + this.Table);
            sqlStringBuilder.AppendLine("Where");
            sqlStringBuilder.AppendLine("STK_DATE = :1 and");
            sqlStringBuilder.AppendLine("STK_ITEM_NO = :2");
            cmd.CommandText = sqlStringBuilder.ToString();

            OracleParameter[] p = new OracleParameter[2];

            p[0] = cmd.Parameters.Add(_StockTakeMissing.ParametersOracle.Date);
            p[0].SourceColumn = _StockTakeMissing.ColumnNames.Date;
            p[0].SourceVersion = System.Data.DataRowVersion.Original;
            p[1] = cmd.Parameters.Add(_StockTakeMissing.ParametersOracle.StockitemBarcode);
            p[1].SourceColumn = _StockTakeMissing.ColumnNames.StockitemBarcode;
            p[1].SourceVersion = System.Data.DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region ColumnNames
        /// <summary>
        /// Property name to DB column name. These property names must match those in Parameters and
        /// ColumnDBNames for the reflection helpers to line up.
        /// </summary>
        public class ColumnNames
        {
            public static string Date
            {
                get { return "STK_DATE"; }
            }

            public static string StockitemBarcode
            {
                get { return "STK_ITEM_NO"; }
            }
        }

        /// <summary>
        /// Exact inverse of ColumnNames, keyed by DB column name. Renaming a column means editing
        /// both classes and the SQL strings in the command builders.
        /// </summary>
        public class ColumnDBNames
        {
            public static string STK_DATE
            {
                get { return "Date"; }
            }

            public static string STK_ITEM_NO
            {
                get { return "StockitemBarcode"; }
            }
        }
        #endregion

        #region Parameters
        /// <summary>
        /// Only the property names, OLE DB types and sizes matter. GetTable reads them by
        /// reflection, and the command builders add them to OleDbCommands.
        /// </summary>
        protected class Parameters
        {
            /// <summary>
            /// DBTimeStamp surfaces as DbType.DateTime in GetTable's metadata.
            /// </summary>
            public static OleDbParameter Date
            {
                get { return new OleDbParameter("@STK_DATE", OleDbType.DBTimeStamp); }
            }

            public static OleDbParameter StockitemBarcode
            {
                get { return new OleDbParameter("@STK_ITEM_NO", OleDbType.VarWChar, 25); }
            }
        }
        
        /// <summary>
        /// Oracle-typed equivalents chosen by the WhereParameterTearOff and the Oracle command
        /// builders. They use the same names and the same order as Parameters.
        /// </summary>
        protected class ParametersOracle 
        {
            public static OracleParameter Date
            {
                get { return new OracleParameter("@STK_DATE", OracleDbType.Date); } 
            }
            
            public static OracleParameter StockitemBarcode
            {
                // The barcode is bound as Oracle NVarchar2, size 25, as the OLE DB side uses
                // VarWChar of the same size.
                get { return new OracleParameter("@STK_ITEM_NO", OracleDbType.NVarchar2, 25); } 
            }
        }
        #endregion

		#region CodeColumns
        /// <summary>
        /// Holds one static dictionary property per coded column for GetCodeColumn. It declares
        /// none, so this entity has no code mappings.
        /// </summary>
        public class _StockTakeMissingCodes
        {
        }
        
        /// <summary>
        /// Carries the four connection strings into DataEntityCodes. GetCodeColumnData builds it
        /// through its four-string constructor and reads the column-named property from it.
        /// </summary>
        public class _StockTakeMissingCodeValues : DataEntityCodes
        {
            private string cls = string.Empty;

            public _StockTakeMissingCodeValues()
            {
                this.cls = string.Empty;
            }

            /// <summary>
            /// The argument order CAT, LIB, LOCAL, STATS must match the order GetCodeColumnData
            /// passes in paramsStock.
            /// </summary>
            public _StockTakeMissingCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.cls = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion

        /// <summary>
        /// Lazy caches for the Where, Aggregate and Having builders. FlushData resets all three to
        /// null.
        /// </summary>
        private WhereClause whereClause;
        private AggregateClause aggregateClause;
        private HavingClause havingClause;
    }
}
