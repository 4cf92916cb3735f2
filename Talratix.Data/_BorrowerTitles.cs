/*
 * Maps the BOR_TITLES table, with its two text columns BT_SEX and BT_TITLE, onto a DataEntity and
 * supplies its OLE DB and Oracle insert, update and delete commands. The nested name classes
 * translate both ways between property names and database column names. GetTable,
 * GetTableAndCodeValues and SetCodeColumns use reflection over these classes to describe the
 * columns and to rename DataTable columns. Where, Aggregate and Having hand out clause objects
 * that register parameters on the entity's Query, and FlushData discards those objects so the next
 * access builds fresh ones. Code-description columns are only built while CodeColumns is true, and
 * the constructor sets it to false.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data 
{
	public abstract class _BorrowerTitles : DataEntity
	{
        /// <summary>
        /// Built lazily by the Where, Aggregate and Having properties and set back to null by
        /// FlushData.
        /// </summary>
        private _BorrowerTitles.WhereClause         whereClause;
        private _BorrowerTitles.AggregateClause     aggregateClause;
        private _BorrowerTitles.HavingClause        havingClause;
		
		/// <summary>
		/// Fixes the table name, marks it as a table rather than a view, and points it at the LIB
		/// database. With CodeColumns false, GetCodeColumn, GetCodeColumnData and SetCodeColumns
		/// skip every code lookup.
		/// </summary>
		public _BorrowerTitles()
		{
			Table = "BOR_TITLES";
			IsView = false;
			DatabaseValue = TalratixDatabase.LIB;
			CodeColumns = false; 
		}		

        /// <summary>
        /// Reads and writes the BT_SEX cell of the current row through the base accessors, keyed by
        /// the database column name rather than the property name.
        /// </summary>
        public System.String Sex
		{
			get
			{
				return base.GetString(ColumnNames.Sex);
			}	
			set
			{
				SetString(ColumnNames.Sex, value);
			}
		}
		
        public System.String Title
		{
			get
			{
				return base.GetString(ColumnNames.Title);
			}	
			set
			{
				SetString(ColumnNames.Title, value);
			}
		}
		
        /// <summary>
        /// Created on first access and then reused, so repeated Where.Sex reads return the same
        /// cached parameter until FlushData clears the clause.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new WhereClause(this);
                }

                return whereClause;
            }
        }
        public AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                {
                    aggregateClause = new AggregateClause(this);
                }

                return aggregateClause;
            }
        }
        public HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new HavingClause(this);
                }

                return havingClause;
            }
        }

        /// <summary>
        /// Drops the three cached clauses before the base flush. Later Where, Aggregate and Having
        /// accesses then build new clause objects instead of handing back parameters created before
        /// the flush.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            base.FlushData();
        }
	
        /// <summary>
        /// Maps a database column name to its property name by reading a static property of
        /// ColumnDBNames, so "BT_TITLE" gives "Title". The lookup is case-sensitive: "bt_title", or
        /// any unknown name, gives an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo finfo = typeof(ColumnDBNames).GetProperty(colName);
            if (finfo == null) { return string.Empty; }
            return (string)finfo.GetValue(null, null);
        }

		/// <summary>
		/// Works in the reverse direction of GetColumnFriendlyName, through ColumnNames: "Sex"
		/// gives "BT_SEX". An unknown name gives an empty string, which GetTable then passes on as
		/// the column's database name.
		/// </summary>
		public string GetColumnDBName(string colName)
        {
            PropertyInfo finfo = typeof(ColumnNames).GetProperty(colName);
            if (finfo == null) { return string.Empty; }
            return (string)finfo.GetValue(null, null);
        }

        /// <summary>
        /// Returns the code-to-description map exposed by a static property of _BorrowerTitlesCodes
        /// with the same name as the column. That class declares no properties, so the result is an
        /// empty dictionary for every column.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> dcol = new Dictionary<string, string>();

            if (CodeColumns)
            {
					PropertyInfo finfo = typeof(_BorrowerTitlesCodes).GetProperty(colName);
					if (finfo != null)
					{
						dcol = (Dictionary<string, string>)finfo.GetValue(null, null);
					}
			}

            return dcol;
        }

        /// <summary>
        /// Builds a column description from the Parameters class. Each public static property name
        /// (Sex, Title) becomes the column's property name, and its OleDbParameter supplies the
        /// type and size; Title, for example, gives DbType String with size 25. Code values are
        /// left empty here; GetTableAndCodeValues loads them.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] pinfos = typeof(Parameters).GetProperties();
            if (pinfos.Length > 0)
            {
                for (int i = 0; i < pinfos.Length; i++)
                {
                    string colName = pinfos[i].Name;
                    string dbName = GetColumnDBName(colName); 
                    // Each getter builds a new parameter, so reading it here does not touch the
                    // instances used by the commands.
                    OleDbParameter param = (OleDbParameter)pinfos[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int dataSize = param.Size;
                    int dataPrecision = param.Precision;
                    int dataScale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName); 
                    CodeValues codeValues = new CodeValues();
                    Column col = new Column(dbName, colName, dataType, dataSize, dataPrecision, dataScale, codes, codeValues);
                    cols.Add(col);
                }
            }
            // The table is reported as LIB and not a view, matching the constructor's settings.
            Table table = new Table("BorrowerTitles", "BOR_TITLES", TalratixDatabase.LIB.ToString(), false, cols);
            return table;
        }

        /// <summary>
        /// Performs the same column walk as GetTable, but reads each column's code values from the
        /// database through GetCodeColumnData, which is why the four connection strings are needed.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();
            PropertyInfo[] pinfos = typeof(Parameters).GetProperties();
            if (pinfos.Length > 0)
            {
                for (int i = 0; i < pinfos.Length; i++)
                {
                    string colName = pinfos[i].Name;
                    string dbName = GetColumnDBName(colName);
                    OleDbParameter param = (OleDbParameter)pinfos[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int dataSize = param.Size;
                    int dataPrecision = param.Precision;
                    int dataScale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(dbName, colName, dataType, dataSize, dataPrecision, dataScale, codes, codeValues);
                    cols.Add(col);
                }
            }
            Table table = new Table("BorrowerTitles", "BOR_TITLES", TalratixDatabase.LIB.ToString(), false, cols);
            return table;
        }

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is on and the column has codes. Otherwise
        /// it creates _BorrowerTitlesCodeValues through its four-string constructor by reflection,
        /// reads the property named after the column as a Dictionary&lt;object, object&gt;, and
        /// keeps that dictionary under the column name only when it has entries.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();
            if (CodeColumns && codes.Count > 0)
            {
                Type entityType = typeof(_BorrowerTitles);
                Type codeValuesType = entityType.GetNestedType("_BorrowerTitlesCodeValues");
                object[] ctorArgs = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] ctorTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Reflection needs the exact four-string constructor signature; if that
                // constructor's parameters change, GetConstructor returns null here.
                object codeValuesEntity = codeValuesType.GetConstructor(ctorTypes).Invoke(ctorArgs);
                PropertyInfo finfo = typeof(_BorrowerTitlesCodeValues).GetProperty(colName);
                Dictionary<object, object> values = (Dictionary<object, object>)finfo.GetValue(codeValuesEntity, null);
                if (values.Count > 0)
                {
                    codeValues.Add(colName, values);
                }
            }
            return codeValues;
        }

        /// <summary>
        /// First renames DataTable columns from database names to property names. Then, if
        /// CodeColumns and addCodes are both true, it appends a string column named after each
        /// coded column plus "Desc" and fills it row by row. The row count is returned whether or
        /// not any column was added.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string strFriendlyName = string.Empty;
            // The rename has to come first because the later checks and lookups find columns by
            // their friendly names; BT_SEX becomes Sex, so its description column is SexDesc.
            // Columns with no mapping keep their names.
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
                strFriendlyName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(strFriendlyName))
                {
                    DataTable.Columns[i].ColumnName = strFriendlyName;
                }
            }

            if (CodeColumns)
            {
                if (addCodes)
                {
                    // When no table is passed in, one is built with its code values loaded, which
                    // queries the database for every coded column.
                    if (seletedTable == null) { seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS); }
                    List<CodeValues> codeValues = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column selectedCol = seletedTable.Columns[i];
                        bool addCol = false;

                        // Only columns that have codes and appear in the result under their
                        // friendly name are considered.
                        if (selectedCol.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addCol = false;
                            // A map in which every key equals its value would only repeat the
                            // code, so a description column is added only when at least one entry
                            // differs. For example, {M: M, F: F} adds nothing, while {M: Male}
                            // adds SexDesc.
                            foreach (KeyValuePair<string, string> kvp in selectedCol.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    addCol = true;
                                    break;
                                }
                            }
                                if (addCol)
                                {
                                    // The new column is string-typed and stays empty in every row
                                    // until the loop below fills it.
                                    DataColumn dcCol = new DataColumn(selectedCol.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    DataTable.Columns.Add(dcCol);

                                    CodeValues codeValue = new CodeValues();
                                    codeValue.Add(selectedCol.FriendlyName + "Desc", selectedCol.CodeValues.Codes);
                                    codeValues.Add(codeValue);
                                }
                        }
                    }

                    if (codeValues.Count > 0)
                    {
                        //Iterate through each code columns to set the code description 
                        string codeColKey = string.Empty;
                        string codeColDesc = string.Empty;
                        string codeColValue = string.Empty;
                        for (int i = 0; i < DataTable.Rows.Count; i++)
                        {
                            DataRow dr = DataTable.Rows[i];
                            for (int j = 0; j < DataTable.Columns.Count; j++)
                            {
                                // Every column whose name ends in Desc is checked, but only those
                                // matching a collected description column (compared
                                // case-insensitively) are filled; any other such column is left as
                                // it is.
                                codeColDesc = DataTable.Columns[j].ColumnName;
                                if (codeColDesc.EndsWith("Desc"))
                                {
                                    CodeValues codeValue = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(codeColDesc.ToUpper()));
                                    if (codeValue != null)
                                    {
                                        // Dropping the four-character Desc suffix recovers the
                                        // source column, so SexDesc gives Sex.
                                        codeColKey = codeColDesc.Remove(codeColDesc.Length - 4);
                                        // If the cast to string fails (a DBNull cell, for one) or
                                        // the code lookup throws, the exception is swallowed and
                                        // the raw cell value is copied into the description column
                                        // instead.
                                        try 
                                        {
                                            codeColValue = (string)dr[codeColKey];
                                            dr[codeColDesc] = codeValue.Codes[codeColValue]; 
                                        }
                                        catch
                                        {
                                            dr[codeColDesc] = dr[codeColKey];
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

        /// <summary>
        /// Builds the OLE DB insert. Its ? placeholders are positional, so the parameters must be
        /// added in the same order as the column list: BT_SEX first, then BT_TITLE. SourceColumn
        /// ties each parameter to the DataTable column that an adapter reads for each row.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			StringBuilder strSql = new StringBuilder();
			
			strSql.AppendLine("Insert Into " + Table);
			strSql.AppendLine("(BT_SEX, BT_TITLE)");
			strSql.AppendLine("Values");
			strSql.AppendLine("(?, ?)");

            cmd.CommandText = strSql.ToString();
			
			OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Sex);
		    param.SourceColumn = ColumnNames.Sex;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Title);
		    param.SourceColumn = ColumnNames.Title;
            param.SourceVersion = DataRowVersion.Current;
            return cmd; 
        }

        /// <summary>
        /// BT_TITLE serves as the row key. The SET values come from the Current row version, while
        /// the WHERE value comes from the Original version, so a row whose title was edited is
        /// still matched by its old title.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            StringBuilder strSql = new StringBuilder();
			
			strSql.AppendLine("Update " + Table);
            strSql.AppendLine("Set ");
            strSql.AppendLine("BT_SEX = ?,");
            strSql.AppendLine("BT_TITLE = ?");
			strSql.AppendLine("Where");
			strSql.AppendLine("BT_TITLE = ?");

            cmd.CommandText = strSql.ToString();

			OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Sex);
		    param.SourceColumn = ColumnNames.Sex;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Title);
		    param.SourceColumn = ColumnNames.Title;
            param.SourceVersion = DataRowVersion.Current;

            // The third placeholder is the key, bound to the title's value before the pending
            // edits.
            param = cmd.Parameters.Add(Parameters.Title);
		    param.SourceColumn = ColumnNames.Title;
            param.SourceVersion = DataRowVersion.Original;
 
            return cmd;
        }

        /// <summary>
        /// Deletes by the Original title, so a row edited before deletion is still found by the
        /// value it had before those edits.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            StringBuilder strSql = new StringBuilder();
			
			strSql.AppendLine("Delete From " + Table);
            strSql.AppendLine("Where");
			strSql.AppendLine("BT_TITLE = ?");

            cmd.CommandText = strSql.ToString();
			
			OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Title);
		    param.SourceColumn = ColumnNames.Title;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        /// <summary>
        /// Oracle form of the insert. Under the OracleCommand default, :1 and :2 are bound by
        /// position, so the Add order must follow the placeholders and the "@" parameter names are
        /// not matched against them.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder strSql = new StringBuilder();

            strSql.AppendLine("Insert Into " + Table);
            strSql.AppendLine("(BT_SEX, BT_TITLE)");
            strSql.AppendLine("Values");
            strSql.AppendLine("(:1, :2)");

            cmd.CommandText = strSql.ToString();

            OracleParameter[] param = new OracleParameter[2];
            param[0] = cmd.Parameters.Add(ParametersOracle.Sex);
            param[0].SourceColumn = ColumnNames.Sex;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.Title);
            param[1].SourceColumn = ColumnNames.Title;
            param[1].SourceVersion = DataRowVersion.Current;
            return cmd;
        }

        /// <summary>
        /// Oracle update mirroring CreateUpdateCommand, where :3 carries the Original title as the
        /// key.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder strSql = new StringBuilder();

            strSql.AppendLine("Update " + Table);
            strSql.AppendLine("Set ");
            strSql.AppendLine("BT_SEX = :1,");
            strSql.AppendLine("BT_TITLE = :2");
            strSql.AppendLine("Where");
            strSql.AppendLine("BT_TITLE = :3");

            cmd.CommandText = strSql.ToString();

            OracleParameter[] param = new OracleParameter[3];
            param[0] = cmd.Parameters.Add(ParametersOracle.Sex);
            param[0].SourceColumn = ColumnNames.Sex;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.Title);
            param[1].SourceColumn = ColumnNames.Title;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(ParametersOracle.Title);
            param[2].SourceColumn = ColumnNames.Title;
            param[2].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Oracle delete, keyed on the Original title as in CreateDeleteCommand.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder strSql = new StringBuilder();

            strSql.AppendLine("Delete From " + Table);
            strSql.AppendLine("Where");
            strSql.AppendLine("BT_TITLE = :1");

            cmd.CommandText = strSql.ToString();

            OracleParameter[] param = new OracleParameter[1];
            param[0] = cmd.Parameters.Add(ParametersOracle.Title);
            param[0].SourceColumn = ColumnNames.Title;
            param[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
	
		/// <summary>
		/// Builds filters for the entity's query. Each property caches the first parameter taken
		/// from TearOff, so repeated reads add only one condition.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;			
			
			public WhereParameter Sex
			{
				get
				{
					if (sex == null)
					{
					    sex = TearOff.Sex;
					}
					return sex;
				}
			}
			
			public WhereParameter Title
			{
				get
				{
					if (title == null)
					{
					    title = TearOff.Title;
					}
					return title;
				}
			}
			

            private WhereParameter sex;        
            private WhereParameter title;        


			private WhereClause.WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Created lazily and shared by all the cached properties of this clause.
			/// </summary>
			public WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new WhereClause.WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			/// <summary>
			/// Every getter here creates and registers a new parameter each time it is read, so
			/// reading through TearOff directly adds a second condition on the same column.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				#region WhereParameter TearOff's
			
				public WhereParameter Sex
				{
					get
					{
                        WhereParameter parameter;
                        // A connection string containing CONNECT_DATA= is taken as Oracle and gets
                        // the Oracle parameter type; any other string gets the OLE DB type.
                        // ConnectionString must therefore be set before the first read, because
                        // WhereClause keeps whatever type was chosen at that point.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(_BorrowerTitles.ColumnNames.Sex, _BorrowerTitles.ParametersOracle.Sex);
                        }
                        else
                        {
                            parameter = new WhereParameter(_BorrowerTitles.ColumnNames.Sex, _BorrowerTitles.Parameters.Sex);
                        }

					    whereClause.entity.Query.AddWhereParameter(parameter);
					    
					    return parameter;
					}
				}
				
				public WhereParameter Title
				{
					get
					{
                        WhereParameter parameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
						    parameter = new WhereParameter(_BorrowerTitles.ColumnNames.Title, _BorrowerTitles.ParametersOracle.Title);
                        }
                        else
                        {
						    parameter = new WhereParameter(_BorrowerTitles.ColumnNames.Title, _BorrowerTitles.Parameters.Title);
                        }

					    whereClause.entity.Query.AddWhereParameter(parameter);
					    
					    return parameter;
					}
				}
				
				#endregion
			
				public WhereClause whereClause;
			}		
		}
		
		/// <summary>
		/// Aggregate counterpart of WhereClause that caches one parameter per column. Its tear-off
		/// registers a fresh parameter on each read and, unlike the where tear-off, does not choose
		/// a provider-specific type.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;			
			
			public AggregateParameter Sex
			{
				get
				{
					if (sex == null)
					{
					    sex = TearOff.Sex;
					}
					return sex;
				}
			}
			
			public AggregateParameter Title
			{
				get
				{
					if (title == null)
					{
					    title = TearOff.Title;
					}
					return title;
				}
			}
			

            private AggregateParameter sex;        
            private AggregateParameter title;        


			private AggregateClause.AggregateParameterTearOff tearOff;
			
			public AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new AggregateClause.AggregateParameterTearOff(this);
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
				
				#region AggregateParameter TearOff's
			
				/// <summary>
				/// Registers a new aggregate parameter on the entity's query every time it is read.
				/// </summary>
				public AggregateParameter Sex
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_BorrowerTitles.ColumnNames.Sex);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter Title
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_BorrowerTitles.ColumnNames.Title);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				#endregion
			
				private AggregateClause aggregateClause;
			}		
		}
		
		/// <summary>
		/// Follows the same caching and tear-off pattern for HAVING conditions.
		/// </summary>
		public class HavingClause 
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;			
			
			public HavingParameter Sex
			{
				get
				{
					if (sex == null)
					{
					    sex = TearOff.Sex;
					}
					return sex;
				}
			}
			
			public HavingParameter Title
			{
				get
				{
					if (title == null)
					{
					    title = TearOff.Title;
					}
					return title;
				}
			}
			

            private HavingParameter sex;        
            private HavingParameter title;        


			private HavingClause.HavingParameterTearOff tearOff;
			
			public HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new HavingClause.HavingParameterTearOff(this);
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
				
				#region HavingParameter TearOff's
			
				public HavingParameter Sex
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_BorrowerTitles.ColumnNames.Sex);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public HavingParameter Title
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_BorrowerTitles.ColumnNames.Title);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				#endregion
			
				private HavingClause havingClause;
			}		
		}		
			
		/// <summary>
		/// Maps property names to database column names. GetColumnDBName and GetTable look names up
		/// here by reflection, so these property names must match those in Parameters.
		/// </summary>
		public class ColumnNames
		{		
            public static string Sex { get { return "BT_SEX"; } }
            public static string Title { get { return "BT_TITLE"; } }
	    }
	
		/// <summary>
		/// Inverse of ColumnNames, used by GetColumnFriendlyName and so by SetCodeColumns. Each
		/// property is named after a database column and returns the matching property name.
		/// </summary>
		public class ColumnDBNames
		{
            public static string BT_SEX { get { return "Sex"; } }
            public static string BT_TITLE { get { return "Title"; } }
        }

        /// <summary>
        /// Each getter returns a new parameter sized in characters: 1 for BT_SEX and 25 for
        /// BT_TITLE. GetTable reads these types and sizes for the column description.
        /// </summary>
        protected class Parameters
		{
            public static OleDbParameter Sex { get { return new OleDbParameter("@BT_SEX", OleDbType.VarWChar, 1); } }
            public static OleDbParameter Title { get { return new OleDbParameter("@BT_TITLE", OleDbType.VarWChar, 25); } }
	    }	
        /// <summary>
        /// Oracle counterparts of Parameters with the same sizes, used by the Oracle commands and
        /// by WhereClause on an Oracle connection.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Sex { get { return new OracleParameter("@BT_SEX", OracleDbType.NVarchar2, 1); } }
            public static OracleParameter Title { get { return new OracleParameter("@BT_TITLE", OracleDbType.NVarchar2, 25); } }
        }	
        /// <summary>
        /// Holds no code maps, so GetCodeColumn finds no property for any column.
        /// </summary>
        public class _BorrowerTitlesCodes
		{
			public _BorrowerTitlesCodes()
			{
			}			
		}		
		/// <summary>
		/// Created by GetCodeColumnData through reflection using the four-string constructor, which
		/// stores the connection strings in the base DataEntityCodes properties.
		/// </summary>
		public class _BorrowerTitlesCodeValues : DataEntityCodes
		{
			private string db = string.Empty;
            public _BorrowerTitlesCodeValues()
            {
                db = string.Empty;
            }
			
			public _BorrowerTitlesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
				db = string.Empty;
                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
			}
		}
    }
}
