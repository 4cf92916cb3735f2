/*
 * Maps rows of the OPAC_TAGDEF table, a description column and an integer tag-number column, onto
 * a data entity and builds the SQL that saves them for each provider. Typed properties read and
 * write the current row through the base entity using the database column names from ColumnNames.
 * The Where, Aggregate and Having helpers are created on first use, and each registers a parameter
 * on the base Query when a column is reached. Reflection over the nested name and parameter
 * classes translates between database and friendly column names, describes the schema as a Table,
 * and, when code columns are enabled, adds description columns to loaded data. Insert, update and
 * delete commands exist in an OleDb form with ? placeholders and an Oracle form with numbered
 * placeholders, and updates and deletes find the row by its original TT_TAGNO value.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using Oracle.ManagedDataAccess.Client;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is used through a derived class; the members here supply the table-specific
	/// pieces, such as the overridden command builders, that DataEntity calls on.
	/// </summary>
	public abstract class _OpacTagDefinitions : DataEntity
	{
		#region private members

		/// <summary>
		/// Created on first access by Where and kept until FlushData, so repeated Where.Column
		/// accesses reuse the same cached parameters.
		/// </summary>
		private _OpacTagDefinitions.WhereClause whereClause;
		/// <summary>
		/// Created on first access by Aggregate and kept until FlushData.
		/// </summary>
		private _OpacTagDefinitions.AggregateClause aggregateClause;
		/// <summary>
		/// Created on first access by Having and kept until FlushData.
		/// </summary>
		private _OpacTagDefinitions.HavingClause havingClause;

		#endregion

		#region Constructor

		public _OpacTagDefinitions()
		{
			// Table is concatenated directly into every generated SQL statement below, so it must
			// hold the bare table name.
			base.Table = "OPAC_TAGDEF";
			base.IsView = false;
            // LOCAL is also the database name that GetTable and GetTableAndCodeValues report for
            // the schema.
            base.DatabaseValue = TalratixDatabase.LOCAL;
			// With CodeColumns false, GetCodeColumn, GetCodeColumnData and the description-column
			// part of SetCodeColumns return or skip without touching code data, unless the flag is
			// changed after construction.
			base.CodeColumns = false;
		}

		#endregion

		#region public methods

		#region Property accessors

		/// <summary>
		/// Maps to OPAC_TAGDEF.TT_TAGDESC
		/// </summary>
		public string Description
		{
			// Reads and writes through the database column name TT_TAGDESC, not the friendly name.
			get { return base.GetString(_OpacTagDefinitions.ColumnNames.Description); }
			set { base.SetString(_OpacTagDefinitions.ColumnNames.Description, value); }
		}
		
		/// <summary>
		/// Maps to OPAC_TAGDEF.TT_TAGNO
		/// </summary>
		public Nullable<Int32> TagNumber
		{
			// TT_TAGNO is the column every generated update and delete matches rows on; changing
			// it on a loaded row is saved as a key change, because the update sets the new value
			// and finds the row by the original one.
			get { return base.GetInt(_OpacTagDefinitions.ColumnNames.TagNumber); }
			set { base.SetInt(_OpacTagDefinitions.ColumnNames.TagNumber, value); }
		}
		
		#endregion


		#region Where/Aggregate/Having clause helpers

		/// <summary>
		/// This is used to quickly access query "Where" clause methods.  Access is "WhereParameters.[ParameterName].[Operator]".
		/// </summary>
		public _OpacTagDefinitions.WhereClause Where
		{
			get
			{
				// One WhereClause per entity until FlushData; its own per-column caches then hold
				// the first parameter created for each column.
				if (whereClause == null)
				{
					whereClause = new _OpacTagDefinitions.WhereClause(this);
				}
				return whereClause;
			}
		}

		/// <summary>
		/// This is used to quickly access query "Aggregate" clause methods.  Access is "AggreateParameters.[ParameterName].[Aggregate]".
		/// </summary>
		public _OpacTagDefinitions.AggregateClause Aggregate
		{
			get
			{
				// Same lazy pattern as Where, giving one AggregateClause per entity until
				// FlushData.
				if (aggregateClause == null)
				{
					aggregateClause = new _OpacTagDefinitions.AggregateClause(this);
				}
				return aggregateClause;
			}
		}

        public _OpacTagDefinitions.HavingClause Having
        {
            get
            {
                // Same lazy pattern as Where, giving one HavingClause per entity until FlushData.
                if (havingClause == null)
                {
                    havingClause = new _OpacTagDefinitions.HavingClause(this);
                }
                return havingClause;
            }
        }

		#endregion

        #region FlushData
        /// <summary>
        /// Nulls the clause helpers before the base flush so their cached parameters are not reused
        /// afterwards; the next Where, Aggregate or Having access builds and registers fresh ones.
        /// </summary>
        public override void FlushData()
        {
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            base.FlushData();
        }
        #endregion

        #region column helpers

        /// <summary>
        /// Get the column friendly name from the database column name.  If none exists, an empty string is returned.
        /// </summary>
        /// <param name="colName">Database column name.</param>
        /// <returns>Friendly name for the column, empty if none exists.</returns>
        public string GetColumnFriendlyName(string colName)
        {
            // Lookup is by property name on ColumnDBNames and is case-sensitive: "TT_TAGNO" yields
            // "TagNumber", while "tt_tagno" or an unknown name yields an empty string.
            System.Reflection.PropertyInfo p = typeof(_OpacTagDefinitions.ColumnDBNames).GetProperty(colName);
            if (p == null)
            {
                return string.Empty;
            }
            else
            {
                // Both arguments are null because the name properties are static and take no
                // index.
                return (string)p.GetValue(null, null);
            }
        }
        
        /// <summary>
        /// Get the database column name from the column friendly name.  If none exists, an empty string is returned.
        /// </summary>
        /// <param name="colName">Column friendly name.</param>
        /// <returns>Database name for the column, empty if none exists.</returns>
        public string GetColumnDBName(string colName)
        {
            // The reverse mapping through ColumnNames: "TagNumber" yields "TT_TAGNO", and a
            // database name passed in by mistake yields an empty string.
            System.Reflection.PropertyInfo p = typeof(_OpacTagDefinitions.ColumnNames).GetProperty(colName);
            if (p == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)p.GetValue(null, null);
            }
        }

        /// <summary>
        /// Get the code column codes from the database.
        /// </summary>
        /// <param name="colName">Name of column.</param>
        /// <returns>Dictionary of codes from the database, return empty dictionary if none exist.  Must be manually added to code column.</returns>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string,string>();
            // Returns the empty dictionary straight away when code columns are off, which is how
            // the constructor leaves them.
            if (base.CodeColumns)
            {
                // _OpacTagDefinitionsCodes declares no properties, so this lookup finds none for
                // any column name and the empty dictionary is returned.
                System.Reflection.PropertyInfo p = typeof(_OpacTagDefinitions._OpacTagDefinitionsCodes).GetProperty(colName);
                if (p != null)
                {
                    // The cast assumes that any matching codes property returns a string-to-string
                    // dictionary.
                    codes = (Dictionary<string, string>)p.GetValue(null, null);
                }
            }
            return codes;
        }

        /// <summary>
        /// Creates Table object.
        /// </summary>
        /// <returns>Table object with 0 rows.</returns>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Talratix.Data.Core.Column> colList = new List<Talratix.Data.Core.Column>();
            // Parameters' public static properties define the column list; GetProperties without
            // flags returns public static as well as instance properties, so both Description and
            // TagNumber are found.
            System.Reflection.PropertyInfo[] props = typeof(_OpacTagDefinitions.Parameters).GetProperties();
            if (props.Length > 0)
            {
                for(int i=0; i < props.Length; i++)
                {
                    string propName = props[i].Name;
                    // The friendly property name maps back to the database name, e.g. TagNumber to
                    // TT_TAGNO.
                    string colName = GetColumnDBName(propName);
                    // Each getter call creates a new OleDbParameter, so reading it here has no
                    // effect on any command's parameters.
                    OleDbParameter para = (OleDbParameter)props[i].GetValue(null,null);
                    string colType = para.DbType.ToString();
                    // Size, precision and scale come from the parameter definitions: Description
                    // gives size 100, while TagNumber is built without a size and keeps the
                    // parameter default of 0.
                    int colSize = para.Size;
                    int colPrecision = para.Precision;
                    int colScale = para.Scale;
                    Dictionary<string, string> colDD = GetCodeColumn(propName);
                    // Empty code values, since this variant queries no database;
                    // GetTableAndCodeValues is the variant that fills them.
                    CodeValues values = new CodeValues();
                    Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(colName, propName, colType, colSize, colPrecision, colScale, colDD, values);
                    colList.Add(col);
                }
            }
            // The Table carries the same table name and database as the constructor settings.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("OpacTagDefinitions", "OPAC_TAGDEF", TalratixDatabase.LOCAL.ToString(), false, colList);
            return table;
        }

        /// <summary>
        /// Creates Table object using multiple database connections for Code Columns.
        /// </summary>
        /// <param name="connectionStringCAT">Catalog database connection string.</param>
        /// <param name="connectionStringLIB">Library database connection string.</param>
        /// <param name="connectionStringLOCAL">Local database connection string.</param>
        /// <param name="connectionStringSTATS">Stat database connection string.</param>
        /// <returns>Table object with 0 rows, but populated with code values for any code columns.</returns>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Talratix.Data.Core.Column> colList = new List<Talratix.Data.Core.Column>();
            // Same column walk as GetTable, except that each column's code values are fetched
            // using the four connection strings.
            System.Reflection.PropertyInfo[] props = typeof(_OpacTagDefinitions.Parameters).GetProperties();
            if (props.Length > 0)
            {
                for(int i=0; i < props.Length; i++)
                {
                    string propName = props[i].Name;
                    string colName = GetColumnDBName(propName);
                    OleDbParameter para = (OleDbParameter)props[i].GetValue(null,null);
                    string colType = para.DbType.ToString();
                    int colSize = para.Size;
                    int colPrecision = para.Precision;
                    int colScale = para.Scale;
                    Dictionary<string, string> colDD = GetCodeColumn(propName);
                    // With code columns off or no code keys for the column, this returns an empty
                    // CodeValues.
                    CodeValues values = GetCodeColumnData(propName, colDD, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(colName, propName, colType, colSize, colPrecision, colScale, colDD, values);
                    colList.Add(col);
                }
            }
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("OpacTagDefinitions", "OPAC_TAGDEF", TalratixDatabase.LOCAL.ToString(), false, colList);
            return table;
        }

        /// <summary>
        /// Populates the code column information from the database based on selected column.
        /// </summary>
        /// <param name="colName">Column to get code values for.</param>
        /// <param name="codes">Dictionary object contained the distinct column values to get the codes from the database for.</param>
        /// <returns>CodeValues object containing the code key/value pairs.</returns>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues values = new CodeValues();
            // Both conditions must hold, code columns enabled and at least one code key for the
            // column; otherwise an empty CodeValues is returned without building the code-values
            // object.
            if (base.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_OpacTagDefinitions);
                // The nested code-values type is found by name, so renaming
                // _OpacTagDefinitionsCodeValues breaks this lookup.
                Type tdCodeVal = type.GetNestedType("_OpacTagDefinitionsCodeValues");
                object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Invokes the four-string constructor, which stores the connection strings on the
                // DataEntityCodes base before the column property is read.
                object codeClassVo = tdCodeVal.GetConstructor(types).Invoke(args);
                // The property named like colName supplies the column's value dictionary; it is
                // read from the new instance, not statically.
                System.Reflection.PropertyInfo p = typeof(_OpacTagDefinitions._OpacTagDefinitionsCodeValues).GetProperty(colName);
                Dictionary<object, object> entityValues = (Dictionary<object, object>)p.GetValue(codeClassVo, null);
                // Empty dictionaries are not added, so a CodeValues without entries means no codes
                // were found for the column.
                if (entityValues.Count > 0)
                {
                    values.Add(colName, entityValues);
                }
            }
            return values;
        }

        /// <summary>
        /// Populates the code column values, sets the names of the columns to friendly values. Does not check for duplicates.
        /// </summary>
        /// <param name="addCodes">Should the code columns be populated.</param>
        /// <param name="connectionStringCAT">Catalog database connection string.</param>
        /// <param name="connectionStringLIB">Library database connection string.</param>
        /// <param name="connectionStringLOCAL">Local database connection string.</param>
        /// <param name="connectionStringSTATS">Stat database connection string.</param>
        /// <param name="seletedTable">Table object to use for code assignment, if null gets tablename codes from the database.</param>
        /// <returns>Integer of the number of rows in the table.</returns>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            //Set column names to friendly values
            string colName = string.Empty;
            // Renaming runs first so that the later Contains check, which uses friendly names, can
            // match the renamed columns; e.g. TT_TAGNO becomes TagNumber.
            for (int i = 0; i < base.DataTable.Columns.Count; i++)
            {
                colName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                // Columns with no friendly mapping, including ones already renamed by an earlier
                // call, keep their names.
                if (!string.IsNullOrEmpty(colName))
                {
                    base.DataTable.Columns[i].ColumnName = colName;
                }
            }
            if (base.CodeColumns)
            {
                if (addCodes)
                {
                    //If the selected table is null, then get the codes
                    if (seletedTable == null)
                    {
                        // With no table supplied, the schema and code values are built here, which
                        // reads code data through the given connection strings.
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<Talratix.Data.Core.CodeValues> codeValues = new List<CodeValues>();
                    //Add columns for code values
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column col = seletedTable.Columns[i];
                        bool addCol = false;
                        // Only columns that have codes and are present in the loaded data under
                        // their friendly name are considered for a description column.
                        if (col.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addCol = false;
                            // A description column is added only when some code differs from its
                            // key; if every code maps to itself, the description would just repeat
                            // the value.
                            foreach (KeyValuePair<string, string> values in col.CodeValues.Codes)
                            {
                                if (!values.Key.Equals(values.Value))
                                {
                                    addCol = true;
                                    break;
                                }
                            }
                            if (addCol)
                            {
                                // The new column is the friendly name plus Desc, e.g. TagNumber
                                // gives TagNumberDesc, typed as string; adding a name that already
                                // exists in the DataTable throws, so a second call with codes on
                                // the same data fails here.
                                System.Data.DataColumn colAdd = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                base.DataTable.Columns.Add(colAdd);
                                // Each CodeValues pairs the description column's name with the
                                // source column's code dictionary, and the row pass looks it up by
                                // that name.
                                CodeValues codeValue = new CodeValues();
                                codeValue.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                codeValues.Add(codeValue);
                            }
                        }
                    }
                    //If code values were populated, then assign from database to columns
                    if (codeValues.Count > 0)
                    {
                        string codeVal = string.Empty;
                        string colDesc = string.Empty;
                        string colVal = string.Empty;
                        // Fills the description columns row by row; the inner loop visits every
                        // column, including the originals, and acts only on names ending in Desc.
                        for (int i = 0; i < base.DataTable.Rows.Count; i++)
                        {
                            System.Data.DataRow row = base.DataTable.Rows[i];
                            for (int j = 0; j < base.DataTable.Columns.Count; j++)
                            {
                                colDesc = base.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The match is case-insensitive through ToUpper on both sides,
                                    // and a column ending in Desc that was not added here finds no
                                    // entry and is left alone.
                                    CodeValues value = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (value != null)
                                    {
                                        // Removing the last four characters recovers the source
                                        // column, e.g. TagNumberDesc gives TagNumber.
                                        codeVal = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The cast requires the source value to be a string; a
                                            // non-string or DBNull value, or a code missing from
                                            // the dictionary, throws and falls to the catch.
                                            colVal = (String)row[codeVal];
                                            row[colDesc] = value.Codes[colVal];
                                        }
                                        catch
                                        {
                                            // Any failure copies the raw source value into the
                                            // description column, so unmatched rows show the code
                                            // itself.
                                            row[colDesc] = row[codeVal];
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            // Returns the row count whether or not any codes were applied.
            return this.DataTable.Rows.Count;
        }

        #endregion

        #endregion

        #region OleInsert,Update, and DeleteCommand
		override protected OleDbCommand CreateInsertCommand()
		{
            OleDbCommand cmdInsert = new OleDbCommand();

			System.Text.StringBuilder strInsert = new System.Text.StringBuilder();
			// Columns are listed in the same order as the parameters added below, since OleDb
			// binds ? placeholders by position, not by name.
			strInsert.AppendLine("Insert Into " + this.Table);
			strInsert.AppendLine("(TT_TAGDESC, TT_TAGNO)");
			strInsert.AppendLine("Values");
			strInsert.AppendLine("(?, ?)");

			cmdInsert.CommandText = strInsert.ToString();

			OleDbParameter param = null;
			// Each Parameters getter returns a new parameter object; an OleDbParameter can belong
			// to only one parameter collection, so every command needs fresh instances.
			param = cmdInsert.Parameters.Add(_OpacTagDefinitions.Parameters.Description);
			param.SourceColumn = _OpacTagDefinitions.ColumnNames.Description;
			// SourceColumn with the Current version tells the data adapter to take each value from
			// the row being inserted.
			param.SourceVersion = DataRowVersion.Current;
			param = cmdInsert.Parameters.Add(_OpacTagDefinitions.Parameters.TagNumber);
			param.SourceColumn = _OpacTagDefinitions.ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;

			return cmdInsert;
		}	
		
		override protected OleDbCommand CreateUpdateCommand()
		{
            OleDbCommand cmdUpdate = new OleDbCommand();

			System.Text.StringBuilder strUpdate = new System.Text.StringBuilder();
			// Three ? placeholders are bound by position: the description, the new tag number, and
			// the old tag number in the Where clause.
			strUpdate.AppendLine("Update " + this.Table);
			strUpdate.AppendLine("Set ");
			strUpdate.AppendLine("TT_TAGDESC = ?,");
			strUpdate.AppendLine("TT_TAGNO = ?");
			strUpdate.AppendLine("Where");
			strUpdate.AppendLine("TT_TAGNO = ?");

			cmdUpdate.CommandText = strUpdate.ToString();

			OleDbParameter param = null;
			param = cmdUpdate.Parameters.Add(_OpacTagDefinitions.Parameters.Description);
			param.SourceColumn = _OpacTagDefinitions.ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			param = cmdUpdate.Parameters.Add(_OpacTagDefinitions.Parameters.TagNumber);
			param.SourceColumn = _OpacTagDefinitions.ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			// TagNumber is added a second time, as a separate instance, to fill the Where
			// placeholder.
			param = cmdUpdate.Parameters.Add(_OpacTagDefinitions.Parameters.TagNumber);
			param.SourceColumn = _OpacTagDefinitions.ColumnNames.TagNumber;
			// The Original version locates the row by the tag number it had when loaded, so a
			// changed tag number updates the stored row instead of matching nothing.
			param.SourceVersion = DataRowVersion.Original;

			return cmdUpdate;
		}		

		override protected OleDbCommand CreateDeleteCommand()
		{
            OleDbCommand cmdDelete = new OleDbCommand();

			System.Text.StringBuilder strDelete = new System.Text.StringBuilder();
			strDelete.AppendLine("Delete From "+ this.Table);
			strDelete.AppendLine("Where");
			strDelete.AppendLine("TT_TAGNO = ?");

			cmdDelete.CommandText = strDelete.ToString();

			OleDbParameter param = null;
			param = cmdDelete.Parameters.Add(_OpacTagDefinitions.Parameters.TagNumber);
			param.SourceColumn = _OpacTagDefinitions.ColumnNames.TagNumber;
			// Original is used because a deleted DataRow has no Current version; the row is
			// located by the tag number it was loaded with.
			param.SourceVersion = DataRowVersion.Original;

			return cmdDelete;
		}		
	
		#endregion

        #region OracleInsert,Update, and DeleteCommand

        override protected OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmdInsert = new OracleCommand();

            System.Text.StringBuilder strInsert = new System.Text.StringBuilder();
            strInsert.AppendLine("Insert Into " + this.Table);
            strInsert.AppendLine("(TT_TAGDESC, TT_TAGNO)");
            strInsert.AppendLine("Values");
            // Oracle uses numbered placeholders, and the parameters are added in the order :1 then
            // :2 so they line up when bound by position.
            strInsert.AppendLine("(:1, :2)");

            cmdInsert.CommandText = strInsert.ToString();

            OracleParameter param;
            // ParametersOracle supplies the Oracle-typed counterparts of the OleDb parameters,
            // again as new instances on each get.
            param = cmdInsert.Parameters.Add(_OpacTagDefinitions.ParametersOracle.Description);
            param.SourceColumn = _OpacTagDefinitions.ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
            param = cmdInsert.Parameters.Add(_OpacTagDefinitions.ParametersOracle.TagNumber);
            param.SourceColumn = _OpacTagDefinitions.ColumnNames.TagNumber;
            param.SourceVersion = DataRowVersion.Current;

            return cmdInsert;
        }

        override protected OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmdUpdate = new OracleCommand();

            System.Text.StringBuilder strUpdate = new System.Text.StringBuilder();
            // Same statement shape as the OleDb update, with :3 taking the original tag number for
            // the Where clause.
            strUpdate.AppendLine("Update " + this.Table);
            strUpdate.AppendLine("Set ");
            strUpdate.AppendLine("TT_TAGDESC = :1,");
            strUpdate.AppendLine("TT_TAGNO = :2");
            strUpdate.AppendLine("Where");
            strUpdate.AppendLine("TT_TAGNO = :3");

            cmdUpdate.CommandText = strUpdate.ToString();

            OracleParameter param;
            param = cmdUpdate.Parameters.Add(_OpacTagDefinitions.ParametersOracle.Description);
            param.SourceColumn = _OpacTagDefinitions.ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
            param = cmdUpdate.Parameters.Add(_OpacTagDefinitions.ParametersOracle.TagNumber);
            param.SourceColumn = _OpacTagDefinitions.ColumnNames.TagNumber;
            param.SourceVersion = DataRowVersion.Current;
            param = cmdUpdate.Parameters.Add(_OpacTagDefinitions.ParametersOracle.TagNumber);
            param.SourceColumn = _OpacTagDefinitions.ColumnNames.TagNumber;
            // The Original version again, so a changed key still finds the stored row.
            param.SourceVersion = DataRowVersion.Original;

            return cmdUpdate;
        }

        override protected OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmdDelete = new OracleCommand();

            System.Text.StringBuilder strDelete = new System.Text.StringBuilder();
            strDelete.AppendLine("Delete From " + this.Table);
            strDelete.AppendLine("Where");
            strDelete.AppendLine("TT_TAGNO = :1");

            cmdDelete.CommandText = strDelete.ToString();

            OracleParameter param;
            param = cmdDelete.Parameters.Add(_OpacTagDefinitions.ParametersOracle.TagNumber);
            param.SourceColumn = _OpacTagDefinitions.ColumnNames.TagNumber;
            // As in the OleDb delete, the original tag number is bound because deleted rows carry
            // only original values.
            param.SourceVersion = DataRowVersion.Original;

            return cmdDelete;
        }

        #endregion

        #region WhereParameter

        /// <summary>
        /// Holds one cached WhereParameter per column for the owning entity; the first access to a
        /// column creates the parameter through TearOff, which also registers it on the entity's
        /// Query.
        /// </summary>
        public class WhereClause
        {
            private DataEntity entity;
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public WhereParameter Description
            {
                get
                {
                    // Cached after the first access, so using Where.Description twice refers to
                    // one parameter that was registered once.
                    if (description == null)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }

            public WhereParameter TagNumber
            {
                get
                {
                    // Same caching as Description, applied to the tag number column.
                    if (tagNumber == null)
                    {
                        tagNumber = TearOff.TagNumber;
                    }
                    return tagNumber;
                }
            }

            private WhereParameter description;
            private WhereParameter tagNumber;

            /// <summary>
            /// Creates and registers a new parameter on every property access, unlike the cached
            /// WhereClause properties, so going through TearOff directly lets the same column
            /// appear more than once in a query.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
                public WhereParameter Description
                {
                    get
                    {
                        WhereParameter param;
                        // A connection string containing CONNECT_DATA= is taken as an Oracle
                        // connect descriptor and gets an OracleParameter, and any other gets the
                        // OleDb one; the choice is made at creation, so a parameter cached by
                        // WhereClause keeps it even if ConnectionString changes later.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_OpacTagDefinitions.ColumnNames.Description, _OpacTagDefinitions.ParametersOracle.Description);
                        }
                        else
                        {
                            param = new WhereParameter(_OpacTagDefinitions.ColumnNames.Description, _OpacTagDefinitions.Parameters.Description);
                        }
                        // Registration happens here, as a side effect of reading the property.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
                public WhereParameter TagNumber
                {
                    get
                    {
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_OpacTagDefinitions.ColumnNames.TagNumber, _OpacTagDefinitions.ParametersOracle.TagNumber);
                        }
                        else
                        {
                            param = new WhereParameter(_OpacTagDefinitions.ColumnNames.TagNumber, _OpacTagDefinitions.Parameters.TagNumber);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Public field through which the getters reach the owning entity and its Query.
                /// </summary>
                public _OpacTagDefinitions.WhereClause whereClause;

            }

            /// <summary>
            /// One tear-off per clause, created on first use.
            /// </summary>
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

            private WhereParameterTearOff tearOff;

        }

        #endregion

        #region AggregateParameter

        /// <summary>
        /// Mirrors WhereClause for aggregates, but the parameters take only the column name, so no
        /// provider check is made.
        /// </summary>
        public class AggregateClause
        {
            private DataEntity entity;

            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public AggregateParameter Description
            {
                get
                {
                    if (description == null)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }

            public AggregateParameter TagNumber
            {
                get
                {
                    if (tagNumber == null)
                    {
                        tagNumber = TearOff.TagNumber;
                    }
                    return tagNumber;
                }
            }

            private AggregateParameter description;
            private AggregateParameter tagNumber;

            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public AggregateParameter Description
                {
                    get
                    {
                        // Each read creates and registers a new AggregateParameter for the
                        // database column.
                        AggregateParameter param = new AggregateParameter(_OpacTagDefinitions.ColumnNames.Description);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter TagNumber
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_OpacTagDefinitions.ColumnNames.TagNumber);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                private _OpacTagDefinitions.AggregateClause aggregateClause;

            }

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

            private AggregateParameterTearOff tearOff;

        }

        #endregion

        #region HavingParameter

        /// <summary>
        /// Same pattern as AggregateClause, registering HavingParameter objects through
        /// AddHavingParameter.
        /// </summary>
        public class HavingClause
        {
            private DataEntity entity;
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public HavingParameter Description
            {
                get
                {
                    if (description == null)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }

            public HavingParameter TagNumber
            {
                get
                {
                    if (tagNumber == null)
                    {
                        tagNumber = TearOff.TagNumber;
                    }
                    return tagNumber;
                }
            }

            private HavingParameter description;
            private HavingParameter tagNumber;

            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public HavingParameter Description
                {
                    get
                    {
                        // Each read creates and registers a new HavingParameter for the database
                        // column.
                        HavingParameter param = new HavingParameter(_OpacTagDefinitions.ColumnNames.Description);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter TagNumber
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_OpacTagDefinitions.ColumnNames.TagNumber);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                private _OpacTagDefinitions.HavingClause havingClause;

            }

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

            private HavingParameterTearOff tearOff;

        }

        #endregion

        #region ColumnNames

        /// <summary>
        /// Maps each friendly property name to its database column name; GetColumnDBName, the
        /// property accessors and the command builders all depend on these names.
        /// </summary>
        public class ColumnNames
        {
            public static string Description
            {
                get
                {
                    return "TT_TAGDESC";
                }
            }

            public static string TagNumber
            {
                get
                {
                    return "TT_TAGNO";
                }
            }
        }

        /// <summary>
        /// The inverse map, keyed by database column name; each property here must pair with one in
        /// ColumnNames for names to round-trip, e.g. TT_TAGDESC to Description and back.
        /// </summary>
        public class ColumnDBNames
        {
            public static string TT_TAGDESC
            {
                get
                {
                    return "Description";
                }
            }

            public static string TT_TAGNO
            {
                get
                {
                    return "TagNumber";
                }
            }
        }
        #endregion

        #region Parameters

        /// <summary>
        /// Property names must match ColumnNames, since GetTable passes each property name to
        /// GetColumnDBName; a name without a match gives a column with an empty database name.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Description
            {
                get
                {
                    // Description is a Unicode variable-length string of size 100, and the @ name
                    // plays no part in binding because the ? placeholders bind by position.
                    return new OleDbParameter("@TT_TAGDESC", OleDbType.VarWChar, 100);
                }
            }

            public static OleDbParameter TagNumber
            {
                get
                {
                    // No size is given, so Size stays at its default of 0 and GetTable reports it
                    // that way.
                    return new OleDbParameter("@TT_TAGNO", OleDbType.Integer);
                }
            }

        }

        /// <summary>
        /// Oracle equivalents with the same names and sizes, used by the Oracle commands and by
        /// Where when the connection string is an Oracle descriptor.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Description
            {
                get
                {
                    return new OracleParameter("@TT_TAGDESC", OracleDbType.NVarchar2, 100);
                }
            }

            public static OracleParameter TagNumber
            {
                get
                {
                    return new OracleParameter("@TT_TAGNO", OracleDbType.Int32);
                }
            }

        }
        #endregion

        #region Code Classes
        /// <summary>
        /// Declares no properties, which is why GetCodeColumn finds no code dictionary for any
        /// column of this table.
        /// </summary>
        public class _OpacTagDefinitionsCodes //Empty
        {
            public _OpacTagDefinitionsCodes()
            {
            }
        }

        /// <summary>
        /// The type GetCodeColumnData builds by reflection; it declares no column properties of its
        /// own, so the column lookup there depends on what DataEntityCodes exposes.
        /// </summary>
        public class _OpacTagDefinitionsCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            private string db = string.Empty;

            public _OpacTagDefinitionsCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// The four-string constructor is the one GetCodeColumnData locates; without it
            /// GetConstructor would return null there.
            /// </summary>
            public _OpacTagDefinitionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }

		}

        #endregion

    }
}
