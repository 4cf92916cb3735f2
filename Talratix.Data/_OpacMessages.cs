/*
 * Maps the OPAC_MESSAGES table of the LIB database onto an entity with a description column and a
 * message-number column, and uses the number as the key for updates and deletes. The typed
 * properties read and write row values through the base class, keyed by the database column names
 * held in ColumnNames. The Where, Aggregate and Having objects are created on first use and cached
 * until FlushData. Their tear-off properties add a new parameter to the entity's Query each time
 * they are read. Reflection over the nested Parameters, ColumnNames, ColumnDBNames and code
 * classes builds a Table description and renames DataTable columns to friendly names. Insert,
 * update and delete commands are built twice: for OleDb with ? placeholders and for Oracle with :n
 * placeholders.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// This class maps to the 'OPAC_MESSAGES' table.
	/// </summary>
	public abstract class _OpacMessages : DataEntity
	{		
        /// <summary>
        /// The constructor fixes the table name, marks it as a table rather than a view and selects
        /// the LIB database. It sets CodeColumns to false, so GetCodeColumn, GetCodeColumnData and
        /// the code part of SetCodeColumns return empty results or skip their work unless
        /// CodeColumns is set later.
        /// </summary>
        public _OpacMessages()
		{
			base.Table = "OPAC_MESSAGES";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false; 
		}	

        #region Properties

		
		/// <summary>
		/// Maps to OPAC_MESSAGES.OM_DESCRIPTION
		/// </summary>
		public System.String Description
		{
			get
			{
                // The value is read from the column named by ColumnNames.Description, which is
                // "OM_DESCRIPTION", so the row must carry that database column name and not the
                // friendly name.
                return base.GetString(_OpacMessages.ColumnNames.Description);
			}
			
			set
			{
                base.SetString(_OpacMessages.ColumnNames.Description, value);
			}
		}

        /// <summary>
		/// Maps to OPAC_MESSAGES.OM_MSG_NUMBER
		/// </summary>
		public System.Int32? Id	
		{
			// Id is the OM_MSG_NUMBER column, which the update and delete commands below match on
			// in their WHERE clauses.
			get
			{
                return base.GetInt(_OpacMessages.ColumnNames.Id);
			}
			
			set
			{
                base.SetInt(_OpacMessages.ColumnNames.Id, value);
			}
		}

        #endregion

        #region String Properties

		#endregion

        #region Where Clause
        /// <summary>
        /// The WhereClause is built once per entity and handed back on every later read until
        /// FlushData clears it, so its cached parameters persist across reads.
        /// </summary>
        public _OpacMessages.WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new _OpacMessages.WhereClause(this);
                }
          
                return whereClause;
            }
        }

		private _OpacMessages.WhereClause whereClause = null;
		
		#endregion	
		
       #region Aggregate Clause
        /// <summary>
        /// Like Where, this is created lazily and kept until FlushData; its cached Description and
        /// Id parameters are reused on repeated reads.
        /// </summary>
        public _OpacMessages.AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                {
                    aggregateClause = new _OpacMessages.AggregateClause(this);
                }
          
                return aggregateClause;
            }
        }
        
		private _OpacMessages.AggregateClause aggregateClause = null;
		
		#endregion

        #region Having Clause
        /// <summary>
        /// Like Where and Aggregate, this is created lazily and kept until FlushData.
        /// </summary>
        public _OpacMessages.HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    havingClause = new _OpacMessages.HavingClause(this);
                }
          
                return havingClause;
            }
        }
        
		private _OpacMessages.HavingClause havingClause = null;
		
		#endregion

        #region fluch data

        /// <summary>
        /// Dropping the three cached clause objects makes the next Where, Aggregate or Having read
        /// build a fresh clause with empty caches. Without this, parameters cached for an earlier
        /// query would be handed back and not added again. The base class then does its own
        /// flushing.
        /// </summary>
        public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;	
			havingClause = null;
		
			base.FlushData();
		}

        #endregion

        #region GetFriendlyColumnName

        /// <summary>
        /// Maps a database column name to its friendly name by finding a static property of that
        /// exact name on ColumnDBNames; for example, "OM_MSG_NUMBER" gives "Id". An unknown name
        /// gives an empty string, and a null name makes GetProperty throw.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            System.Reflection.PropertyInfo fieldInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (fieldInfo == null)
            {
                return string.Empty;
            }
            return (string)fieldInfo.GetValue(null, null);
        }

        #endregion

        #region GetColumnDBName

        /// <summary>
        /// This is the reverse of GetColumnFriendlyName and works through ColumnNames: "Id" gives
        /// "OM_MSG_NUMBER", "Description" gives "OM_DESCRIPTION", and any other name gives an empty
        /// string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo fieldInfo = typeof(ColumnNames).GetProperty(colName);
            if (fieldInfo == null)
            {
                return string.Empty;
            }
            return (string)fieldInfo.GetValue(null, null);
        }

        #endregion

        #region GetCodeColumn

        /// <summary>
        /// Returns an empty dictionary unless CodeColumns is set. Even then, _OpacMessagesCodes
        /// declares no properties, so the reflection lookup finds nothing and the result stays
        /// empty for both columns.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> colDic = new Dictionary<string, string>();

            if (base.CodeColumns)
            {

                System.Reflection.PropertyInfo fieldInfo = typeof(_OpacMessagesCodes).GetProperty(colName);
                if (fieldInfo != null)
                {
                    colDic = (Dictionary<string, string>)fieldInfo.GetValue(null, null);
                }
            }
            return colDic;
        }

        #endregion

        #region GetTable

        /// <summary>
        /// Describes the table by reflecting over every public property of Parameters, which gives
        /// one Column per property. GetProperties does not promise declaration order, so this code
        /// does not fix the column order. No database is touched; code values are left empty.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Column> cols = new List<Column>();

            System.Reflection.PropertyInfo[] objFieldInfo = typeof(Parameters).GetProperties();
            
            if (objFieldInfo.Length > 0)
            {
                string colName = string.Empty;
                string colDBName = string.Empty;
                OleDbParameter colParameter;
                string colDBType = string.Empty;
                int colSize = 0;
                int colPrecision = 0;
                int colScale = 0;
                Dictionary<string, string> codes = new Dictionary<string, string>();
                CodeValues codevalues = new CodeValues();
                Column col;

                for (int i = 0; i < objFieldInfo.Length; i++)
                {
                    colName = objFieldInfo[i].Name;
                    colDBName = GetColumnDBName(colName);
                    // Each read of a Parameters property builds a new OleDbParameter. For
                    // Description this gives size 250; Id declares no size, so its Size is 0.
                    colParameter = (OleDbParameter)objFieldInfo[i].GetValue(null, null);
                    // The DbType name is stored as text, taken from the enum's name.
                    colDBType = colParameter.DbType.ToString();
                    colSize = colParameter.Size;
                    colPrecision = colParameter.Precision;
                    colScale = colParameter.Scale;
                    codes = GetCodeColumn(colName);
                    // Unlike GetTableAndCodeValues, this leaves code values empty, so no
                    // connection strings are needed.
                    codevalues = new CodeValues();
                    
                    col = new Column(colDBName, colName, colDBType, colSize, colPrecision, colScale, codes, codevalues);

                    cols.Add(col);
                }
            }
            // The entity name, table name and database name are fixed strings here and must be
            // kept in step with the constructor if the table changes.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("OpacMessages", "OPAC_MESSAGES", TalratixDatabase.LIB.ToString(), false, cols);
            return table;
        }

        #endregion

        #region GetTableALL

        /// <summary>
        /// Builds the same columns as GetTable, but fills each column's CodeValues through
        /// GetCodeColumnData with the four connection strings. Because GetCodeColumn returns an
        /// empty dictionary for both columns here, each column still gets an empty CodeValues and
        /// no code-value object is created.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();

            System.Reflection.PropertyInfo[] objFieldInfo = typeof(Parameters).GetProperties();
            
            if (objFieldInfo.Length > 0)
            {
                string colName = string.Empty;
                string colDBName = string.Empty;
                OleDbParameter colParameter;
                string colDBType = string.Empty;
                int colSize = 0;
                int colPrecision = 0;
                int colScale = 0;
                Dictionary<string, string> codes = new Dictionary<string, string>();
                CodeValues codevalues = new CodeValues();
                Column col;

                for (int i = 0; i < objFieldInfo.Length; i++)
                {
                    colName = objFieldInfo[i].Name;
                    colDBName = GetColumnDBName(colName);
                    colParameter = (OleDbParameter)objFieldInfo[i].GetValue(null, null);
                    colDBType = colParameter.DbType.ToString();
                    colSize = colParameter.Size;
                    colPrecision = colParameter.Precision;
                    colScale = colParameter.Scale;
                    codes = GetCodeColumn(colName);
                    // The codes from GetCodeColumn gate the lookup: an empty dictionary returns at
                    // once without building the code-value object.
                    codevalues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    col = new Column(colDBName, colName, colDBType, colSize, colPrecision, colScale, codes, codevalues);

                    cols.Add(col);
                }
            }
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("OpacMessages", "OPAC_MESSAGES", TalratixDatabase.LIB.ToString(), false, cols);
            return table;
        }

        #endregion

        #region GetCodeColumnData

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is set and codes is not empty. Otherwise
        /// it finds the nested _OpacMessagesCodeValues type by name and invokes its four-string
        /// constructor. It then reads the property named after colName, which must exist and return
        /// Dictionary&lt;object, object&gt;.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();
            if (base.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_OpacMessages);
                // GetNestedType and GetConstructor find the type and constructor only while the
                // nested class keeps this exact name and its public four-string constructor.
                Type childType = type.GetNestedType("_OpacMessagesCodeValues");
                object[] paramCodeValue = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] arrTypeCodeValue = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                object objInstanceCodeValue = childType.GetConstructor(arrTypeCodeValue).Invoke(paramCodeValue);
                System.Reflection.PropertyInfo fieldInfoCodeValue = typeof(_OpacMessagesCodeValues).GetProperty(colName);
                Dictionary<object, object> codeDataValues = (Dictionary<object, object>)fieldInfoCodeValue.GetValue(objInstanceCodeValue, null);

                // An empty result from the database adds nothing, so callers see no entry for the
                // column instead of an entry with no values.
                if (codeDataValues.Count > 0)
                {
                 codeValues.Add(colName, codeDataValues);
                }
            }
            return codeValues;
        }

        #endregion

        #region SetCodeColumns

        /// <summary>
        /// First renames each DataTable column from its database name to its friendly name, for
        /// example OM_MSG_NUMBER to Id, and leaves unmapped names unchanged. Then, only when
        /// CodeColumns and addCodes are both true, it adds a "&lt;Friendly&gt;Desc" string column
        /// for each code column and fills it from the code dictionary. It returns the DataTable's
        /// row count, not the number of columns added or renamed.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            
            string colName = string.Empty;
            string colFriendlyName = string.Empty;
            for (int i = 0; i < base.DataTable.Columns.Count; i++)
            {
                colName = base.DataTable.Columns[i].ColumnName;
                colFriendlyName = GetColumnFriendlyName(colName);
                
                if (!string.IsNullOrEmpty(colFriendlyName))
                {
                    base.DataTable.Columns[i].ColumnName = colFriendlyName;
                }
            }

            // The rename loop above must run first, because the Contains check and the Desc column
            // names below use friendly names.
            if (base.CodeColumns)
            {
                if (addCodes)
                {
                    if (seletedTable == null)
                    {
                        // A null table is replaced by one built with code values, which can reach
                        // the databases behind the four connection strings.
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> lstCodes = new List<CodeValues>();
                    
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column seletedCol = seletedTable.Columns[i];
                        bool showKey = false;
                        // Only columns that have codes and whose friendly name is present in the
                        // loaded DataTable are considered.
                        if (seletedCol.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            showKey = false;
                            // A description column is worth adding only when at least one code's
                            // text differs from the code itself. With codes such as
                            // {"A":"A","B":"B"} it would just repeat the code, so none is added.
                            foreach (KeyValuePair<string, string> cod in seletedCol.CodeValues.Codes)
                            {
                                if (!cod.Key.Equals(cod.Value))
                                {
                                    showKey = true;
                                    break;
                                }
                            }

                            if (showKey)
                            {
                                // The new column is named from the friendly name plus "Desc"; for
                                // example, a column named Id gets IdDesc. It is registered in
                                // lstCodes under that same name so the fill loop below can find
                                // it.
                                DataColumn newColumn = new DataColumn(seletedCol.FriendlyName + "Desc", Type.GetType("System.String"));
                                base.DataTable.Columns.Add(newColumn);
                                CodeValues codeValues = new CodeValues();
                                codeValues.Add(seletedCol.FriendlyName + "Desc", seletedCol.CodeValues.Codes);
                                lstCodes.Add(codeValues);
                            }
                        }
                    }
                
                    if (lstCodes.Count > 0)
                    {
                        DataRow dr;
                        string cVal = string.Empty;
                        for (int i = 0; i < base.DataTable.Rows.Count; i++)
                        {
                            dr = base.DataTable.Rows[i];
                            for (int j = 0; j < base.DataTable.Columns.Count; j++)
                            {
                                string colDesc = string.Empty;
                                colDesc = base.DataTable.Columns[j].ColumnName;
                                // Any column ending in "Desc" is checked, but it is filled only if
                                // a CodeValues was registered for it above, compared without
                                // regard to case. A loaded column that happens to end in Desc is
                                // left alone.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues codeValues = lstCodes.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (codeValues != null)
                                    {
                                        cVal = string.Empty;
                                        // Removing the last four characters strips "Desc" to
                                        // recover the source column; for example, "IdDesc" becomes
                                        // "Id".
                                        cVal = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The cast throws when the source value is not a
                                            // string, for example DBNull or a number. The
                                            // dictionary lookup throws when the code is not
                                            // listed. In both cases the catch below copies the raw
                                            // value instead.
                                            string cCode = (string)dr[cVal];
                                            dr[colDesc] = codeValues.Codes[cCode];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[cVal];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The count is taken after the optional columns are added; no rows are added or
            // removed by this method.
            return base.DataTable.Rows.Count;
        }
        #endregion

        #region Code Declarations

        #region SQL & Oledb
        /// <summary>
        /// OleDb binds ? placeholders by position, so parameters must be added in the same order as
        /// the column list: Description first, then Id. Both take the row's Current values when the
        /// command runs.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
		{
            OleDbCommand cmd = new OleDbCommand();
			StringBuilder sb = new StringBuilder();

			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(OM_DESCRIPTION, OM_MSG_NUMBER)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?)");

            cmd.CommandText = sb.ToString();

            OleDbParameter param = null;
            // Each Parameters property returns a new OleDbParameter. This matters because a
            // parameter instance can belong to only one parameter collection, and the update
            // command adds Id twice.
            param = cmd.Parameters.Add(_OpacMessages.Parameters.Description);
            param.SourceColumn = _OpacMessages.ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
            
            param = cmd.Parameters.Add(_OpacMessages.Parameters.Id);
            param.SourceColumn = _OpacMessages.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        
        /// <summary>
        /// The SET part takes the new description and number from the Current version. The WHERE
        /// part takes the Original number, so a row whose number was changed is still found under
        /// its old key.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sb = new StringBuilder();

			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("OM_DESCRIPTION = ?,");
			sb.AppendLine("OM_MSG_NUMBER = ?");
			sb.AppendLine("Where");
			sb.AppendLine("OM_MSG_NUMBER = ?");

			cmd.CommandText = sb.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_OpacMessages.Parameters.Description);
			param.SourceColumn = _OpacMessages.ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_OpacMessages.Parameters.Id);
			param.SourceColumn = _OpacMessages.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			// The same Id parameter definition is added a second time, bound to the Original
			// version for the WHERE placeholder, which is the third by position.
			param = cmd.Parameters.Add(_OpacMessages.Parameters.Id);
			param.SourceColumn = _OpacMessages.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// The key is read from the Original version because a deleted DataRow has no Current
		/// version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sb = new StringBuilder();

			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("OM_MSG_NUMBER = ?");

			cmd.CommandText = sb.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(_OpacMessages.Parameters.Id);
			param.SourceColumn = _OpacMessages.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
	    #endregion
        #region Oracle
        /// <summary>
        /// This is the Oracle form of the insert. :1 and :2 are bound in the order the parameters
        /// are added, so the add order must follow the column list. The array only keeps references
        /// so SourceColumn and SourceVersion can be set.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(OM_DESCRIPTION, OM_MSG_NUMBER)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2)");

            cmd.CommandText = sb.ToString();

            OracleParameter[] paramArray = new OracleParameter[2];
            paramArray[0] = cmd.Parameters.Add(_OpacMessages.ParametersOracle.Description);
            paramArray[0].SourceColumn = _OpacMessages.ColumnNames.Description;
            paramArray[0].SourceVersion = DataRowVersion.Current;
            paramArray[1] = cmd.Parameters.Add(_OpacMessages.ParametersOracle.Id);
            paramArray[1].SourceColumn = _OpacMessages.ColumnNames.Id;
            paramArray[1].SourceVersion = DataRowVersion.Current;
            return cmd;
        }

        /// <summary>
        /// This mirrors the OleDb update. :3 takes the Original OM_MSG_NUMBER so that a changed key
        /// still matches the stored row.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("OM_DESCRIPTION = :1,");
            sb.AppendLine("OM_MSG_NUMBER = :2");
            sb.AppendLine("Where");
            sb.AppendLine("OM_MSG_NUMBER = :3");

            cmd.CommandText = sb.ToString();

            OracleParameter[] paramArray = new OracleParameter[3];
            paramArray[0] = cmd.Parameters.Add(_OpacMessages.ParametersOracle.Description);
            paramArray[0].SourceColumn = _OpacMessages.ColumnNames.Description;
            paramArray[0].SourceVersion = DataRowVersion.Current;
            paramArray[1] = cmd.Parameters.Add(_OpacMessages.ParametersOracle.Id);
            paramArray[1].SourceColumn = _OpacMessages.ColumnNames.Id;
            paramArray[1].SourceVersion = DataRowVersion.Current;
            paramArray[2] = cmd.Parameters.Add(_OpacMessages.ParametersOracle.Id);
            paramArray[2].SourceColumn = _OpacMessages.ColumnNames.Id;
            paramArray[2].SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// This mirrors the OleDb delete and binds its single key placeholder to the Original
        /// version.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("OM_MSG_NUMBER = :1");
            cmd.CommandText = sb.ToString();


            OracleParameter[] paramArray = new OracleParameter[1];
            paramArray[0] = cmd.Parameters.Add(_OpacMessages.ParametersOracle.Id);
            paramArray[0].SourceColumn = _OpacMessages.ColumnNames.Id;
            paramArray[0].SourceVersion = DataRowVersion.Original;
            return cmd;
        }
        #endregion

        #region WhereParameter TearOff's
		/// <summary>
		/// The Description and Id properties cache the first parameter from the tear-off, so
		/// reading them repeatedly adds that condition to the query only once per clause. Reading
		/// TearOff.Description or TearOff.Id directly adds a new parameter on every read.
		/// </summary>
		public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
        	
			public Talratix.Data.Core.WhereParameter Description
			{
                get
                {
                    if (whereParamDescription == null)
                    {
	                    whereParamDescription = TearOff.Description;
					}
					
					return whereParamDescription;
				}
			}

			public Talratix.Data.Core.WhereParameter Id
			{
                get
                {
                    if (whereParamId == null)
                    {
	                    whereParamId = TearOff.Id;
					}
					
					return whereParamId;
				}
			}

            public _OpacMessages.WhereClause.WhereParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _OpacMessages.WhereClause.WhereParameterTearOff(this);
                    }
                
                    return tearOff;
                }
            }

			#region WhereParameterTearOff Class

            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(_OpacMessages.WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

				public Talratix.Data.Core.WhereParameter Description
				{
					get
					{
					    Talratix.Data.Core.WhereParameter param;
                        // A connection string containing "CONNECT_DATA=" uses Oracle descriptor
                        // syntax, so the Oracle parameter type is chosen; any other string gets
                        // the OleDb parameter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(_OpacMessages.ColumnNames.Description, _OpacMessages.ParametersOracle.Description);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(_OpacMessages.ColumnNames.Description, _OpacMessages.Parameters.Description);
                        }
						// Reading this property is not free of effects: it registers a new where
						// parameter on the entity's Query each time.
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
                        Talratix.Data.Core.WhereParameter param;
                        // The provider choice is made on each read, so it follows the entity's
                        // connection string at that moment.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new Talratix.Data.Core.WhereParameter(_OpacMessages.ColumnNames.Id, _OpacMessages.ParametersOracle.Id);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(_OpacMessages.ColumnNames.Id, _OpacMessages.Parameters.Id);
                        }
						this.whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
                /// <summary>
                /// The tear-off reaches the entity's Query and ConnectionString through this field;
                /// entity is private to WhereClause but visible to its nested class.
                /// </summary>
                public _OpacMessages.WhereClause whereClause;
            }

			#endregion
		
			private Talratix.Data.Core.WhereParameter whereParamDescription = null;
			private Talratix.Data.Core.WhereParameter whereParamId = null;
            private _OpacMessages.WhereClause.WhereParameterTearOff tearOff;
            private DataEntity entity;
        }

		#endregion	
		
		#region AggregateParameter TearOff's
		
		/// <summary>
		/// This follows the same caching pattern as WhereClause. Aggregate parameters are built
		/// from the column name alone, so no provider-specific parameter is chosen.
		/// </summary>
		public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

			#region AggregateParameterTearOff Class

            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(_OpacMessages.AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

				public Talratix.Data.Core.AggregateParameter Description
				{
					get
					{
						// Each read creates and registers a new aggregate parameter; the cached
						// Description property on AggregateClause limits this to once.
						Talratix.Data.Core.AggregateParameter aggregateParamDescription = new Talratix.Data.Core.AggregateParameter(_OpacMessages.ColumnNames.Description);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamDescription);
						return aggregateParamDescription;
					}
				}
			
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamId = new Talratix.Data.Core.AggregateParameter(_OpacMessages.ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamId);
						return aggregateParamId;
					}
				}
				
                private _OpacMessages.AggregateClause aggregateClause;
            }

			#endregion
		
			public Talratix.Data.Core.AggregateParameter Description
			{
                get
                {
                    if (aggregateParamDescription == null)
                    {
	                    aggregateParamDescription = TearOff.Description;
					}
					
					return aggregateParamDescription;
				}
			}

			public Talratix.Data.Core.AggregateParameter Id
			{
                get
                {
                    if (aggregateParamId == null)
                    {
	                    aggregateParamId = TearOff.Id;
					}
					
					return aggregateParamId;
				}
			}

            public _OpacMessages.AggregateClause.AggregateParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _OpacMessages.AggregateClause.AggregateParameterTearOff(this);
                    }
                
                    return tearOff;
                }
            }

			private Talratix.Data.Core.AggregateParameter aggregateParamDescription = null;
			private Talratix.Data.Core.AggregateParameter aggregateParamId = null;
            private _OpacMessages.AggregateClause.AggregateParameterTearOff tearOff;
            private DataEntity entity;
        }
		
		#endregion
			
		#region HavingParameter TearOff's
		
		/// <summary>
		/// This has the same structure as AggregateClause: tear-off reads create and register a new
		/// having parameter each time, and the outer properties cache the first one.
		/// </summary>
		public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
            #region HavingParameterTearOff Class

            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(_OpacMessages.HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

				public Talratix.Data.Core.HavingParameter Description
				{
					get
					{
						// Each read registers another having parameter on the entity's Query.
						Talratix.Data.Core.HavingParameter havingParamDescription = new Talratix.Data.Core.HavingParameter(_OpacMessages.ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(havingParamDescription);
						return havingParamDescription;
					}
				}
			
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamId = new Talratix.Data.Core.HavingParameter(_OpacMessages.ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(havingParamId);
						return havingParamId;
					}
				}
				
                private _OpacMessages.HavingClause havingClause;
            }

			#endregion
		
			public Talratix.Data.Core.HavingParameter Description
			{
                get
                {
                    if (havingParamDescription == null)
                    {
	                    havingParamDescription = TearOff.Description;
					}
					
					return havingParamDescription;
				}
			}

			public Talratix.Data.Core.HavingParameter Id
			{
                get
                {
                    if (havingParamId == null)
                    {
	                    havingParamId = TearOff.Id;
					}
					
					return havingParamId;
				}
			}

            public _OpacMessages.HavingClause.HavingParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        tearOff = new _OpacMessages.HavingClause.HavingParameterTearOff(this);
                    }
                
                    return tearOff;
                }
            }

			private Talratix.Data.Core.HavingParameter havingParamDescription = null;
			private Talratix.Data.Core.HavingParameter havingParamId = null;
            private _OpacMessages.HavingClause.HavingParameterTearOff tearOff;
            private DataEntity entity;
        }
        
		#endregion
		
		#region StringParameter TearOff's		
		#endregion		
		#region ColumnNames Class
		
		/// <summary>
		/// Maps friendly property names to database column names. GetColumnDBName finds these by
		/// property name through reflection, so renaming a property changes which names it accepts.
		/// </summary>
		public class ColumnNames
		{ 
			public static string Description
			{
                get
                {
                    return "OM_DESCRIPTION";
                }
			}

			public static string Id
			{
                get
                {
                    return "OM_MSG_NUMBER";
                }
			}
	    }
	    
	    #endregion	

        #region ColumnDBNames Class

        /// <summary>
        /// The property names must match the database column names exactly, because
        /// GetColumnFriendlyName looks them up using the DataTable's column names.
        /// </summary>
        public class ColumnDBNames
        {
            public static string OM_DESCRIPTION
            {
                get
                {
                    return "Description";
                }
            }

            public static string OM_MSG_NUMBER
            {
                get
                {
                    return "Id";
                }
            }
        }

        #endregion
        #region Parameters Class
		
		/// <summary>
		/// GetTable turns every public property here into one column description, so adding a
		/// property adds a column. Each getter builds a new parameter; because binding is
		/// positional, the @ names do not select placeholders.
		/// </summary>
		protected class Parameters
		{ 
			public static OleDbParameter Description
			{
                get
                {
                    // The 250 declared here is the size reported as the column size by GetTable
                    // and GetTableAndCodeValues.
                    return new System.Data.OleDb.OleDbParameter("@OM_DESCRIPTION", System.Data.OleDb.OleDbType.VarWChar, 250);
                }
			}

			public static OleDbParameter Id
			{
                get
                {
                    return new System.Data.OleDb.OleDbParameter("@OM_MSG_NUMBER", System.Data.OleDb.OleDbType.Integer);
                }
			}
	    }
		
		#endregion
		
		#region ParametersOracle Class
		
		/// <summary>
		/// These Oracle parameters are bound by position to :1, :2 and :3. Each getter returns a
		/// new instance, which allows Id to be added twice to the update command.
		/// </summary>
		protected class ParametersOracle
		{ 
			public static OracleParameter Description
			{
                get
                {
                    return new OracleParameter("@OM_DESCRIPTION", OracleDbType.NVarchar2, 250);
                }
			}

			public static OracleParameter Id
			{
                get
                {
                    return new OracleParameter("@OM_MSG_NUMBER", OracleDbType.Int32);
                }
			}
	    }
		
		#endregion
			
		#region _OpacMessagesCodes Class
        /// <summary>
        /// This class declares no properties, so GetCodeColumn never finds a code dictionary for
        /// either column.
        /// </summary>
        public class _OpacMessagesCodes
        {

        }

        #endregion

        #region _OpacMessagesCodeValues Class
        /// <summary>
        /// GetCodeColumnData creates this class through reflection using the four-string
        /// constructor and reads column-named properties from it. None are declared here, so
        /// code-value lookups are reached only when a column has codes.
        /// </summary>
        public class _OpacMessagesCodeValues : DataEntityCodes
        {
            private string db = string.Empty;
            
            public _OpacMessagesCodeValues()
            {
                db = string.Empty;
            }
            /// <summary>
            /// The four connection strings are passed to the base class so that code lookups can
            /// reach whichever database holds a code table.
            /// </summary>
            public _OpacMessagesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
           
        }
        #endregion

        #endregion
    }
}
