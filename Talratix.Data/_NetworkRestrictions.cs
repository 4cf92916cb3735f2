/*
 * Maps the NET_RESTRICT table of the LIB database onto typed nullable properties and builds the
 * insert, update and delete commands that push a loaded DataTable back to the database, in one
 * form for OleDb with "?" placeholders and one for Oracle with ":n" placeholders. The Where,
 * Aggregate and Having builders hand out parameter objects and register each one with the base
 * entity's Query when it is first read. Each builder is cached in a field until FlushData clears
 * it. Reflection over the nested ColumnNames, ColumnDBNames and Parameters classes turns property
 * names into database names and back, builds Table descriptions, and lets SetCodeColumns rename
 * DataTable columns to friendly names and add "Desc" columns.
 */
using System;
using System.Data;

using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Talratix.Data.Core;
using Talratix.Data;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data 
{
	/// <summary>
	/// Abstract, so callers work through a derived type. Everything here is wired to the eight
	/// NET_RESTRICT columns, and the nested name classes must stay in step with one another for the
	/// reflection helpers to work.
	/// </summary>
	public abstract class _NetworkRestrictions : Talratix.Data.Core.DataEntity
	{
        /// <summary>
        /// Created on first read of Where and kept until FlushData sets it back to null, so
        /// repeated reads of Where share one clause and its cached per-column parameters.
        /// </summary>
        private _NetworkRestrictions.WhereClause whereClause = null;
        /// <summary>
        /// Cached by Aggregate in the same way as whereClause and cleared by FlushData.
        /// </summary>
        private _NetworkRestrictions.AggregateClause aggregateClause = null;
        /// <summary>
        /// Cached by Having in the same way as whereClause and cleared by FlushData.
        /// </summary>
        private _NetworkRestrictions.HavingClause havingClause = null;

		/// <summary>
		/// Sets the base metadata that the rest of the class relies on. Table feeds every SQL text
		/// built below, and CodeColumns decides whether the code-lookup helpers do any work.
		/// </summary>
		public _NetworkRestrictions()
		{
			// The Create*Command methods read this back through Table, so the SQL targets
			// NET_RESTRICT.
			base.Table = "NET_RESTRICT";
			base.IsView = false;
            base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			// While this stays false, GetCodeColumn and GetCodeColumnData return empty results,
			// and SetCodeColumns only renames columns without adding any "Desc" columns.
			base.CodeColumns = false;
		}

#region Class Properties
		/// <summary>
		/// Reads and writes the NET_DAY value through the base accessors, using the name from
		/// ColumnNames.Day. The type is nullable so a row can carry no value.
		/// </summary>
		public int? Day
		{
			get
			{
				return base.GetInt(ColumnNames.Day);
			}
			set
			{
				base.SetInt(ColumnNames.Day, value);
			}
		}
		/// <summary>
		/// The property is called User but it is stored in NET_ENT_CODE. Its parameters are
		/// declared as 25-character wide strings.
		/// </summary>
		public string User
		{
			get
			{
				return base.GetString(ColumnNames.User);
			}
			set
			{
				base.SetString(ColumnNames.User, value);
			}
		}
		/// <summary>
		/// Stored in NET_HOUR_FROM. It is part of the six-column match that the update and delete
		/// commands use to find a row.
		/// </summary>
		public int? HourFrom
		{
			get
			{
				return base.GetInt(ColumnNames.HourFrom);
			}
			set
			{
				base.SetInt(ColumnNames.HourFrom, value);
			}
		}
		/// <summary>
		/// Stored in NET_HOUR_TO. Like HourFrom, it takes part in the row match of update and
		/// delete.
		/// </summary>
		public int? HourTo
		{
			get
			{
				return base.GetInt(ColumnNames.HourTo);
			}
			set
			{
				base.SetInt(ColumnNames.HourTo, value);
			}
		}
		/// <summary>
		/// Stored in NET_LL_CODE as a string of up to 20 characters. It is not part of the row
		/// match of update and delete, so changing it alone still finds the row by the other
		/// values.
		/// </summary>
		public string LocationCode
		{
			get
			{
				return base.GetString(ColumnNames.LocationCode);
			}
			set
			{
				base.SetString(ColumnNames.LocationCode, value);
			}
		}
		/// <summary>
		/// Stored in NET_LOW_LOGINS and used in the row match of update and delete.
		/// </summary>
		public int? LowLogins
		{
			get
			{
				return base.GetInt(ColumnNames.LowLogins);
			}
			set
			{
				base.SetInt(ColumnNames.LowLogins, value);
			}
		}
		/// <summary>
		/// Stored in NET_LOW_QTY and used in the row match of update and delete.
		/// </summary>
		public int? LowQuantity
		{
			get
			{
				return base.GetInt(ColumnNames.LowQuantity);
			}
			set
			{
				base.SetInt(ColumnNames.LowQuantity, value);
			}
		}
		/// <summary>
		/// Stored in NET_QTY and used in the row match of update and delete.
		/// </summary>
		public int? Quantity
		{
			get
			{
				return base.GetInt(ColumnNames.Quantity);
			}
			set
			{
				base.SetInt(ColumnNames.Quantity, value);
			}
		}
#endregion

#region Where Parameter Properties
		/// <summary>
		/// Creates the clause on first access and binds it to this entity, whose Query receives the
		/// where parameters.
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

        /// <summary>
        /// Created lazily like Where. Its parameters go to the same entity Query, through
        /// AddAggregateParameter.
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
		
        /// <summary>
        /// Created lazily like Where. Its parameters go to the entity Query through
        /// AddHavingParameter.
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
		/// Drops the three cached builders before the base flush. The next read of a column such as
		/// Where.Day then goes through the tear-off again, so a new parameter is made and
		/// registered. Without this, the old cached parameter would be returned and not registered
		/// a second time.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
            aggregateClause = null;
            havingClause = null;
			base.FlushData();
		}

        /// <summary>
        /// Turns a database column name into its property name by reading the static property of
        /// ColumnDBNames with exactly that name. For example, "NET_LL_CODE" gives "LocationCode".
        /// The lookup is case-sensitive, and a name with no matching property, including a name
        /// that is already friendly such as "LocationCode", gives an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
            if (info == null)
            {
                return string.Empty;
            }

            // The properties are static, so GetValue needs no target object.
            return (String)info.GetValue(null, null);
        }

        /// <summary>
        /// The reverse of GetColumnFriendlyName, reading ColumnNames instead. For example, "User"
        /// gives "NET_ENT_CODE" and "Quantity" gives "NET_QTY". An unknown name, or a database name
        /// passed by mistake, gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
            if (info == null)
            {
                return string.Empty;
            }

            return (String)info.GetValue(null, null);
        }
        /// <summary>
        /// Returns a fresh empty dictionary unless CodeColumns is true and
        /// _NetworkRestrictionsCodes has a static property named colName. That class declares no
        /// properties, so for this table the result is empty whatever CodeColumns holds.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (base.CodeColumns)
            {
                PropertyInfo info = typeof(_NetworkRestrictionsCodes).GetProperty(colName);
                if (info != null)
                {
                    // The property value replaces the empty dictionary as is, so its type must be
                    // exactly Dictionary<string, string> or the cast throws.
                    codes = (Dictionary<string, string>)info.GetValue(null, null);
                }
            }

            return codes;
        }
        /// <summary>
        /// Describes the table without touching the database. One Column is built for each public
        /// property of Parameters, so adding a parameter property there adds a column here, and
        /// removing one drops it.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            PropertyInfo[] properties = typeof(Parameters).GetProperties();

            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string name = properties[i].Name;
                    // This holds the database name such as "NET_DAY",
                    // found from the property name.
                    string dbName = GetColumnDBName(name);

                    // Each Parameters getter builds a new OleDbParameter, so reading it here has
                    // no effect on the commands. Its declared type and sizes become the column
                    // metadata.
                    System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
                    // The OleDbType is reported as its DbType name. Integer gives "Int32" and
                    // VarWChar gives "String".
                    string dataType = param.DbType.ToString();
                    // Size is 25 for User and 20 for LocationCode. It is 0 for the integer
                    // parameters, which set no size, and none of them set precision or scale, so
                    // those stay 0.
                    int length = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    // Always empty for this table (see GetCodeColumn), so every column is built
                    // without codes.
                    Dictionary<string, string> codeColumn = GetCodeColumn(name);
                    // Left empty on purpose. Unlike GetTableAndCodeValues, this method takes no
                    // connection strings and loads no code values.
                    Talratix.Data.Core.CodeValues values = new Talratix.Data.Core.CodeValues();

                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, name, dataType, length, precision, scale, codeColumn, values);

                    columns.Add(column);
                }
            }

            // The logical name "NetworkRestrictions", the physical name "NET_RESTRICT", the
            // database "LIB" from the enum name and false for "not a view" repeat what the
            // constructor sets on the base.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("NetworkRestrictions", "NET_RESTRICT", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);


            return table;
        }
        /// <summary>
        /// The same walk as GetTable, but each column's code values come from GetCodeColumnData
        /// using the four connection strings. SetCodeColumns calls this when it is given no table.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            PropertyInfo[] properties = typeof(Parameters).GetProperties();

            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string name = properties[i].Name;
                    string dbName = GetColumnDBName(name);

                    System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int length = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codeColumn = GetCodeColumn(name);
                    // With the empty code map from GetCodeColumn, GetCodeColumnData skips its
                    // lookup and returns an empty CodeValues, so the result matches GetTable for
                    // this table.
                    Talratix.Data.Core.CodeValues values = GetCodeColumnData(name, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, name, dataType, length, precision, scale, codeColumn, values);

                    columns.Add(column);
                }
            }

            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("NetworkRestrictions", "NET_RESTRICT", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);


            return table;
        }
        /// <summary>
        /// Loads the code-to-description values for one column. It works only when CodeColumns is
        /// true and codes has entries. Otherwise it returns an empty CodeValues without building
        /// anything.
        /// </summary>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {

            Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

            if (base.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_NetworkRestrictions);
                // Looks up the public nested class declared at the end of this file by its simple
                // name. The constructor lookup below depends on that class keeping its four-string
                // constructor.
                Type nested = type.GetNestedType("_NetworkRestrictionsCodeValues");
                // The argument order CAT, LIB, LOCAL, STATS must match the constructor's parameter
                // order, because the strings are matched by position.
                object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] paramTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
                ConstructorInfo ci = nested.GetConstructor(paramTypes);
                object obj = ci.Invoke(args);
                PropertyInfo info = typeof(_NetworkRestrictionsCodeValues).GetProperty(colName);
                // The property is found on the declared nested type but read from the instance
                // just built, so it sees the connection strings set by that constructor. The value
                // must be exactly Dictionary<object, object> or the cast throws.
                Dictionary<object, object> values = (Dictionary<object, object>)info.GetValue(obj, null);

                // A column with no loaded values adds no entry, so callers get an empty CodeValues
                // rather than one holding an empty map.
                if (values.Count > 0)
                {
                    codeValues.Add(colName, values);
                }
            }


            return codeValues;
        }

        /// <summary>
        /// Works on the DataTable already loaded in the base. It first renames every column it
        /// recognises from its database name to its property name. When CodeColumns and addCodes
        /// are both true, it then adds a "&lt;Friendly&gt;Desc" string column for each coded column
        /// and fills it row by row. It returns the row count in either case, and no rows are added
        /// or removed.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            //Set friendly names for each column.
            string friendlyColName = string.Empty;
            // Renaming comes first because the Desc step below looks columns up by their friendly
            // names. Running the method again leaves names unchanged, since friendly names have no
            // entry in ColumnDBNames. After renaming, column names no longer match the
            // SourceColumn values of the Create*Command methods, which use database names.
            for (int i = 0; i < base.DataTable.Columns.Count; i++)
            {
                friendlyColName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyColName))
                {
                    base.DataTable.Columns[i].ColumnName = friendlyColName;
                }
            }

            // CodeColumns is false for this table unless it is changed, so by default the method
            // ends after renaming.
            if (base.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller that already holds a table with loaded code values can pass it
                    // here, which avoids querying the four databases again.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> descCodeValues = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column column = seletedTable.Columns[i];
                        bool addData = false;

                        // Only columns that have codes and exist in the DataTable under their
                        // friendly name are candidates. A coded column that was not selected into
                        // the DataTable is skipped.
                        if (column.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addData = false;
                            // A Desc column is worth adding only if at least one code differs from
                            // its description. For example, {"A":"A","B":"B"} adds nothing, while
                            // {"A":"Active"} adds a Desc column.
                            foreach (KeyValuePair<string, string> item in column.CodeValues.Codes)
                            {
                                if (!item.Key.Equals(item.Value))
                                {
                                    addData = true;
                                    break;
                                }
                            }

                            if (addData)
                            {
                                // For LocationCode this is "LocationCodeDesc". The name must not
                                // already exist in the DataTable, because DataColumnCollection.Add
                                // throws on a duplicate name. Calling the method twice with
                                // addCodes on the same table therefore fails at this point.
                                DataColumn newColumn = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                                base.DataTable.Columns.Add(newColumn);

                                CodeValues newValue = new CodeValues();
                                // The map is stored under the Desc column name so that the fill
                                // loop below can find it by that name.
                                newValue.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);

                                descCodeValues.Add(newValue);
                                    
                            }
                            
                        }
                    }

                    if (descCodeValues.Count > 0)
                    {
						// Built once and reused. The anonymous delegate captures the variable
						// currColDesc rather than its value, so each Find below compares against
						// the Desc column name current at that moment.
						System.Predicate<Talratix.Data.Core.CodeValues> p = null;

                        string currColName = string.Empty;
                        string currColDesc = string.Empty;
                        string desc = string.Empty;

                        // Visits every cell of every row, but only columns whose names end in
                        // "Desc" are looked at.
                        for (int i = 0; i < base.DataTable.Rows.Count; i++)
                        {
                            DataRow dr = base.DataTable.Rows[i];
                            for (int j = 0; j < base.DataTable.Columns.Count; j++)
                            {
                                currColDesc = base.DataTable.Columns[j].ColumnName;
                                // Any column ending in "Desc" is checked, including one that was
                                // there before this method ran. Only names that have an entry in
                                // descCodeValues are filled.
                                if (currColDesc.EndsWith("Desc"))
                                {
                                    if (p == null)
                                    {
                                        // Compares names without regard to case, so
                                        // "locationcodedesc" would find the map stored under
                                        // "LocationCodeDesc".
                                        p = delegate(Talratix.Data.Core.CodeValues c) { return c.CodeColumn.ToUpper().Equals(currColDesc.ToUpper()); };
                                    }

                                    CodeValues desCodeValue = descCodeValues.Find(p);
                                    
                                    if (desCodeValue != null)
                                    {
                                        // Removes the four characters "Desc" to get the source
                                        // column. For example, "LocationCodeDesc" becomes
                                        // "LocationCode".
                                        currColName = currColDesc.Remove(currColDesc.Length - 4);
                                        try
                                        {
                                            // Both the string cast and the lookup can throw. A
                                            // DBNull or non-string value fails the cast, and a
                                            // code missing from the map fails the lookup.
                                            desc = (string)dr[currColName];
                                            dr[currColDesc] = desCodeValue.Codes[desc];
                                        }
                                        catch
                                        {
                                            // If either step fails, the raw source value is
                                            // copied, so the Desc cell shows the code itself
                                            // instead of being left empty.
                                            dr[currColDesc] = dr[currColName];
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }

            // This is the number of rows in the DataTable, not the number of cells changed.
            return base.DataTable.Rows.Count;

        }

        #region Insert, Delete, Update Commands

        /// <summary>
        /// Builds the OleDb insert used when added rows are written back. OleDb binds "?"
        /// placeholders by position, so the eight parameters must be added in exactly the order of
        /// the column list. Their "@" names play no part in binding.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {

            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            StringBuilder sqlCommand = new StringBuilder();
            // Table holds "NET_RESTRICT", set by the constructor.
            sqlCommand.AppendLine("Insert Into " + Table);
            sqlCommand.AppendLine("(NET_DAY, NET_ENT_CODE, NET_HOUR_FROM, NET_HOUR_TO, NET_LL_CODE, NET_LOW_LOGINS, NET_LOW_QTY, NET_QTY)");
            sqlCommand.AppendLine("Values");
            sqlCommand.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");

            cmd.CommandText = sqlCommand.ToString();

            System.Data.OleDb.OleDbParameter param = null;
            // Each Parameters getter returns a new object. This matters because one parameter
            // instance cannot belong to two parameter collections, and the same column is added
            // more than once across these commands.
            param = cmd.Parameters.Add(Parameters.Day);
            // SourceColumn uses the database name, so the DataTable columns must still carry names
            // such as "NET_DAY" when the adapter runs, not the friendly names given by
            // SetCodeColumns.
            param.SourceColumn = ColumnNames.Day;
            // Current takes the row's new value, which is what an insert must write.
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.HourFrom);
            param.SourceColumn = ColumnNames.HourFrom;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.HourTo);
            param.SourceColumn = ColumnNames.HourTo;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.LowLogins);
            param.SourceColumn = ColumnNames.LowLogins;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.LowQuantity);
            param.SourceColumn = ColumnNames.LowQuantity;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Builds the OleDb update: eight new values in SET, then six original values in WHERE,
        /// which gives 14 positional parameters in that order. NET_ENT_CODE and NET_LL_CODE are not
        /// matched. Every table row whose six integer values equal the originals is updated.
        /// Because SQL "= ?" never matches a null, a row whose original value is null in any of
        /// those six columns matches nothing.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("Update " + Table);
            sqlCommand.AppendLine("Set ");
            sqlCommand.AppendLine("NET_DAY = ?,");
            sqlCommand.AppendLine("NET_ENT_CODE = ?,");
            sqlCommand.AppendLine("NET_HOUR_FROM = ?,");
            sqlCommand.AppendLine("NET_HOUR_TO = ?,");
            sqlCommand.AppendLine("NET_LL_CODE = ?,");
            sqlCommand.AppendLine("NET_LOW_LOGINS = ?,");
            sqlCommand.AppendLine("NET_LOW_QTY = ?,");
            sqlCommand.AppendLine("NET_QTY = ?");
            sqlCommand.AppendLine("Where");
            sqlCommand.AppendLine("NET_DAY = ? and");
            sqlCommand.AppendLine("NET_HOUR_FROM = ? and");
            sqlCommand.AppendLine("NET_HOUR_TO = ? and");
            sqlCommand.AppendLine("NET_LOW_LOGINS = ? and");
            sqlCommand.AppendLine("NET_LOW_QTY = ? and");
            sqlCommand.AppendLine("NET_QTY = ?");

            cmd.CommandText = sqlCommand.ToString();

            System.Data.OleDb.OleDbParameter param = null;
            // The first eight parameters fill the SET list in the same order as the column names
            // above and take Current values.
            param = cmd.Parameters.Add(Parameters.Day);
            param.SourceColumn = ColumnNames.Day;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.HourFrom);
            param.SourceColumn = ColumnNames.HourFrom;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.HourTo);
            param.SourceColumn = ColumnNames.HourTo;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.LowLogins);
            param.SourceColumn = ColumnNames.LowLogins;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.LowQuantity);
            param.SourceColumn = ColumnNames.LowQuantity;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Current;
            // From here on, the parameters fill the WHERE clause. Original takes each value as it
            // was when loaded, so the row is found even if the edit changed these same columns.
            param = cmd.Parameters.Add(Parameters.Day);
            param.SourceColumn = ColumnNames.Day;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.HourFrom);
            param.SourceColumn = ColumnNames.HourFrom;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.HourTo);
            param.SourceColumn = ColumnNames.HourTo;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.LowLogins);
            param.SourceColumn = ColumnNames.LowLogins;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.LowQuantity);
            param.SourceColumn = ColumnNames.LowQuantity;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Builds the OleDb delete. The six original values locate the rows, in the same order as
        /// the six placeholders. As with the update, any row with all six values equal is deleted,
        /// and a null original matches nothing.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            StringBuilder sqlCommand = new StringBuilder();
            
            sqlCommand.AppendLine("Delete From " + Table);
            sqlCommand.AppendLine("Where");
            sqlCommand.AppendLine("NET_DAY = ? and");
            sqlCommand.AppendLine("NET_HOUR_FROM = ? and");
            sqlCommand.AppendLine("NET_HOUR_TO = ? and");
            sqlCommand.AppendLine("NET_LOW_LOGINS = ? and");
            sqlCommand.AppendLine("NET_LOW_QTY = ? and");
            sqlCommand.AppendLine("NET_QTY = ?");

            cmd.CommandText = sqlCommand.ToString();

            System.Data.OleDb.OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Day);
            param.SourceColumn = ColumnNames.Day;
            // A deleted row has no Current version, so only Original values can be read.
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.HourFrom);
            param.SourceColumn = ColumnNames.HourFrom;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.HourTo);
            param.SourceColumn = ColumnNames.HourTo;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.LowLogins);
            param.SourceColumn = ColumnNames.LowLogins;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.LowQuantity);
            param.SourceColumn = ColumnNames.LowQuantity;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Original;
            
            return cmd;
        }

        /// <summary>
        /// The Oracle form of the insert, using ":1" to ":8". The parameters are added in
        /// placeholder order, and the "@" names in ParametersOracle do not match the ":n" markers,
        /// so binding relies on the positional mode of the Oracle command.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("Insert Into " + Table);
            sqlCommand.AppendLine("(NET_DAY, NET_ENT_CODE, NET_HOUR_FROM, NET_HOUR_TO, NET_LL_CODE, NET_LOW_LOGINS, NET_LOW_QTY, NET_QTY)");
            sqlCommand.AppendLine("Values");
            sqlCommand.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");

            cmd.CommandText = sqlCommand.ToString();

            OracleParameter param = null;
            // ParametersOracle getters also return a new object on each read, for the same reason
            // as in the OleDb commands.
            param = cmd.Parameters.Add(ParametersOracle.Day);
            param.SourceColumn = ColumnNames.Day;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.HourFrom);
            param.SourceColumn = ColumnNames.HourFrom;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.HourTo);
            param.SourceColumn = ColumnNames.HourTo;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.LowLogins);
            param.SourceColumn = ColumnNames.LowLogins;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.LowQuantity);
            param.SourceColumn = ColumnNames.LowQuantity;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// The Oracle form of the update. ":1" to ":8" are the Current SET values and ":9" to ":14"
        /// are the Original WHERE values, added in that order to match by position.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlCommand = new StringBuilder();
            sqlCommand.AppendLine("Update " + Table);
            sqlCommand.AppendLine("Set ");
            sqlCommand.AppendLine("NET_DAY = :1,");
            sqlCommand.AppendLine("NET_ENT_CODE = :2,");
            sqlCommand.AppendLine("NET_HOUR_FROM = :3,");
            sqlCommand.AppendLine("NET_HOUR_TO = :4,");
            sqlCommand.AppendLine("NET_LL_CODE = :5,");
            sqlCommand.AppendLine("NET_LOW_LOGINS = :6,");
            sqlCommand.AppendLine("NET_LOW_QTY = :7,");
            sqlCommand.AppendLine("NET_QTY = :8");
            sqlCommand.AppendLine("Where");
            sqlCommand.AppendLine("NET_DAY = :9 and");
            sqlCommand.AppendLine("NET_HOUR_FROM = :10 and");
            sqlCommand.AppendLine("NET_HOUR_TO = :11 and");
            sqlCommand.AppendLine("NET_LOW_LOGINS = :12 and");
            sqlCommand.AppendLine("NET_LOW_QTY = :13 and");
            sqlCommand.AppendLine("NET_QTY = :14");

            cmd.CommandText = sqlCommand.ToString();

            OracleParameter param = null;
            param = cmd.Parameters.Add(ParametersOracle.Day);
            param.SourceColumn = ColumnNames.Day;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.User);
            param.SourceColumn = ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.HourFrom);
            param.SourceColumn = ColumnNames.HourFrom;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.HourTo);
            param.SourceColumn = ColumnNames.HourTo;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.LocationCode);
            param.SourceColumn = ColumnNames.LocationCode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.LowLogins);
            param.SourceColumn = ColumnNames.LowLogins;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.LowQuantity);
            param.SourceColumn = ColumnNames.LowQuantity;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(ParametersOracle.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Current;
            // This starts the Original values bound to ":9" to ":14".
            param = cmd.Parameters.Add(ParametersOracle.Day);
            param.SourceColumn = ColumnNames.Day;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(ParametersOracle.HourFrom);
            param.SourceColumn = ColumnNames.HourFrom;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(ParametersOracle.HourTo);
            param.SourceColumn = ColumnNames.HourTo;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(ParametersOracle.LowLogins);
            param.SourceColumn = ColumnNames.LowLogins;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(ParametersOracle.LowQuantity);
            param.SourceColumn = ColumnNames.LowQuantity;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(ParametersOracle.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// The Oracle form of the delete. ":1" to ":6" take the Original values of the six matched
        /// columns, in order.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlCommand = new StringBuilder();

            sqlCommand.AppendLine("Delete From " + Table);
            sqlCommand.AppendLine("Where");
            sqlCommand.AppendLine("NET_DAY = :1 and");
            sqlCommand.AppendLine("NET_HOUR_FROM = :2 and");
            sqlCommand.AppendLine("NET_HOUR_TO = :3 and");
            sqlCommand.AppendLine("NET_LOW_LOGINS = :4 and");
            sqlCommand.AppendLine("NET_LOW_QTY = :5 and");
            sqlCommand.AppendLine("NET_QTY = :6");

            cmd.CommandText = sqlCommand.ToString();

            OracleParameter param = null;
            param = cmd.Parameters.Add(ParametersOracle.Day);
            param.SourceColumn = ColumnNames.Day;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(ParametersOracle.HourFrom);
            param.SourceColumn = ColumnNames.HourFrom;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(ParametersOracle.HourTo);
            param.SourceColumn = ColumnNames.HourTo;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(ParametersOracle.LowLogins);
            param.SourceColumn = ColumnNames.LowLogins;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(ParametersOracle.LowQuantity);
            param.SourceColumn = ColumnNames.LowQuantity;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(ParametersOracle.Quantity);
            param.SourceColumn = ColumnNames.Quantity;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        #endregion

        #region Where Clause
        /// <summary>
        /// Gives one property for each column. The first read of a column gets a WhereParameter
        /// from the tear-off, which registers it with the entity's Query, and caches it. Later
        /// reads of the same column return that same object, so it is registered only once.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Read by the nested tear-off through whereClause.entity. A nested class may use its
            /// outer class's private members.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;

            /// <summary>
            /// Reading Where.Day twice yields one registered parameter. Going through TearOff.Day
            /// directly would register a new one on each read.
            /// </summary>
            public Talratix.Data.Core.WhereParameter Day
            {
                get
                {
                    if (day == null)
                    {
                        day = TearOff.Day;
                    }

                    return day;
                }
            }
            /// <summary>
            /// Same caching as Day, for the NET_ENT_CODE column.
            /// </summary>
            public Talratix.Data.Core.WhereParameter User
            {
                get
                {
                    if (user == null)
                    {
                        user = TearOff.User;
                    }

                    return user;
                }
            }
            /// <summary>
            /// Same caching as Day, for NET_HOUR_FROM.
            /// </summary>
            public Talratix.Data.Core.WhereParameter HourFrom
            {
                get
                {
                    if (hourFrom == null)
                    {
                        hourFrom = TearOff.HourFrom;
                    }

                    return hourFrom;
                }
            }
            /// <summary>
            /// Same caching as Day, for NET_HOUR_TO.
            /// </summary>
            public Talratix.Data.Core.WhereParameter HourTo
            {
                get
                {
                    if (hourTo == null)
                    {
                        hourTo = TearOff.HourTo;
                    }

                    return hourTo;
                }
            }
            /// <summary>
            /// Same caching as Day, for NET_LL_CODE.
            /// </summary>
            public Talratix.Data.Core.WhereParameter LocationCode
            {
                get
                {
                    if (locationCode == null)
                    {
                        locationCode = TearOff.LocationCode;
                    }

                    return locationCode;
                }
            }
            /// <summary>
            /// Same caching as Day, for NET_LOW_LOGINS.
            /// </summary>
            public Talratix.Data.Core.WhereParameter LowLogins
            {
                get
                {
                    if (lowLogins == null)
                    {
                        lowLogins = TearOff.LowLogins;
                    }

                    return lowLogins;
                }
            }
            /// <summary>
            /// Same caching as Day, for NET_LOW_QTY.
            /// </summary>
            public Talratix.Data.Core.WhereParameter LowQuantity
            {
                get
                {
                    if (lowQuantity == null)
                    {
                        lowQuantity = TearOff.LowQuantity;
                    }

                    return lowQuantity;
                }
            }
            /// <summary>
            /// Same caching as Day, for NET_QTY.
            /// </summary>
            public Talratix.Data.Core.WhereParameter Quantity
            {
                get
                {
                    if (quantity == null)
                    {
                        quantity = TearOff.Quantity;
                    }

                    return quantity;
                }
            }


            /// <summary>
            /// All eight stay null until their property is first read. They are dropped with the
            /// whole clause when FlushData clears whereClause.
            /// </summary>
            private Talratix.Data.Core.WhereParameter day = null;
            private Talratix.Data.Core.WhereParameter user = null;
            private Talratix.Data.Core.WhereParameter hourFrom = null;
            private Talratix.Data.Core.WhereParameter hourTo = null;
            private Talratix.Data.Core.WhereParameter locationCode = null;
            private Talratix.Data.Core.WhereParameter lowLogins = null;
            private Talratix.Data.Core.WhereParameter lowQuantity = null;
            private Talratix.Data.Core.WhereParameter quantity = null;

            private WhereParameterTearOff tearOff;

            /// <summary>
            /// Public, so callers can reach it directly. Unlike the cached column properties, each
            /// read of a tear-off property makes and registers a new parameter.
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

            /// <summary>
            /// The factory side of WhereClause. Each property builds a WhereParameter for one
            /// column with a provider-specific parameter object, then adds it to the entity's Query
            /// before returning it.
            /// </summary>
            public class WhereParameterTearOff
            {
                /// <summary>
                /// This field is public, while the Aggregate and Having tear-offs keep their clause
                /// private.
                /// </summary>
                public WhereClause whereClause;

                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                /// <summary>
                /// The provider is chosen on every read from the entity's current connection
                /// string. The parameter therefore matches whichever command form the entity will
                /// run.
                /// </summary>
                public Talratix.Data.Core.WhereParameter Day
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter = null;
                        // "CONNECT_DATA=" is part of an Oracle connect descriptor, so its presence
                        // selects the Oracle parameter. The test is case-sensitive, and any string
                        // without that exact text gets the OleDb parameter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Day, ParametersOracle.Day);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Day, Parameters.Day);
                        }

                        // Registration happens on read, so merely reading the property adds the
                        // parameter to the query, whether or not a value is set afterwards.
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
                /// <summary>
                /// Same pattern as Day. The column name is NET_ENT_CODE and the parameter is a
                /// 25-character string in both providers.
                /// </summary>
                public Talratix.Data.Core.WhereParameter User
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.User, ParametersOracle.User);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.User, Parameters.User);
                        }

                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
                /// <summary>
                /// Same pattern as Day, for NET_HOUR_FROM.
                /// </summary>
                public Talratix.Data.Core.WhereParameter HourFrom
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.HourFrom, ParametersOracle.HourFrom);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.HourFrom, Parameters.HourFrom);
                        }

                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
                /// <summary>
                /// Same pattern as Day, for NET_HOUR_TO.
                /// </summary>
                public Talratix.Data.Core.WhereParameter HourTo
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.HourTo, ParametersOracle.HourTo);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.HourTo, Parameters.HourTo);
                        }

                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
                /// <summary>
                /// Same pattern as Day. The parameter for NET_LL_CODE is a 20-character string.
                /// </summary>
                public Talratix.Data.Core.WhereParameter LocationCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
                        }

                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
                /// <summary>
                /// Same pattern as Day, for NET_LOW_LOGINS.
                /// </summary>
                public Talratix.Data.Core.WhereParameter LowLogins
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LowLogins, ParametersOracle.LowLogins);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LowLogins, Parameters.LowLogins);
                        }

                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
                /// <summary>
                /// Same pattern as Day, for NET_LOW_QTY.
                /// </summary>
                public Talratix.Data.Core.WhereParameter LowQuantity
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LowQuantity, ParametersOracle.LowQuantity);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LowQuantity, Parameters.LowQuantity);
                        }

                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
                /// <summary>
                /// Same pattern as Day, for NET_QTY.
                /// </summary>
                public Talratix.Data.Core.WhereParameter Quantity
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Quantity, ParametersOracle.Quantity);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Quantity, Parameters.Quantity);
                        }

                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
            }
        }
        #endregion

        #region AggregateClause
        /// <summary>
        /// Works like WhereClause: each column is cached after its first read. An
        /// AggregateParameter carries only the column name, so no provider check is needed.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Read by AggregateParameterTearOff to reach the entity's Query.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;

            /// <summary>
            /// The first read registers an aggregate parameter for NET_DAY through the tear-off.
            /// Later reads return the cached one.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter Day
            {
                get
                {
                    if (day == null)
                    {
                        day = TearOff.Day;
                    }

                    return day;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_ENT_CODE.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter User
            {
                get
                {
                    if (user == null)
                    {
                        user = TearOff.User;
                    }

                    return user;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_HOUR_FROM.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter HourFrom
            {
                get
                {
                    if (hourFrom == null)
                    {
                        hourFrom = TearOff.HourFrom;
                    }

                    return hourFrom;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_HOUR_TO.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter HourTo
            {
                get
                {
                    if (hourTo == null)
                    {
                        hourTo = TearOff.HourTo;
                    }

                    return hourTo;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_LL_CODE.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter LocationCode
            {
                get
                {
                    if (locationCode == null)
                    {
                        locationCode = TearOff.LocationCode;
                    }

                    return locationCode;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_LOW_LOGINS.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter LowLogins
            {
                get
                {
                    if (lowLogins == null)
                    {
                        lowLogins = TearOff.LowLogins;
                    }

                    return lowLogins;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_LOW_QTY.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter LowQuantity
            {
                get
                {
                    if (lowQuantity == null)
                    {
                        lowQuantity = TearOff.LowQuantity;
                    }

                    return lowQuantity;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_QTY.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter Quantity
            {
                get
                {
                    if (quantity == null)
                    {
                        quantity = TearOff.Quantity;
                    }

                    return quantity;
                }
            }

            private Talratix.Data.Core.AggregateParameter day = null;
            private Talratix.Data.Core.AggregateParameter user = null;
            private Talratix.Data.Core.AggregateParameter hourFrom = null;
            private Talratix.Data.Core.AggregateParameter hourTo = null;
            private Talratix.Data.Core.AggregateParameter locationCode = null;
            private Talratix.Data.Core.AggregateParameter lowLogins = null;
            private Talratix.Data.Core.AggregateParameter lowQuantity = null;
            private Talratix.Data.Core.AggregateParameter quantity = null;

            private AggregateParameterTearOff tearOff;

            /// <summary>
            /// Each read of a property on this tear-off adds another aggregate parameter to the
            /// Query.
            /// </summary>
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

            /// <summary>
            /// Builds an AggregateParameter from the database column name and adds it with
            /// AddAggregateParameter before returning it.
            /// </summary>
            public class AggregateParameterTearOff
            {
                private AggregateClause aggregateClause;

                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public Talratix.Data.Core.AggregateParameter Day
                {
                    get
                    {
                        // Only the name from ColumnNames is passed, so the same object serves both
                        // OleDb and Oracle connections.
                        Talratix.Data.Core.AggregateParameter parameter = new AggregateParameter(ColumnNames.Day);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.AggregateParameter User
                {
                    get
                    {
                        // Same as Day, for NET_ENT_CODE.
                        Talratix.Data.Core.AggregateParameter parameter = new AggregateParameter(ColumnNames.User);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.AggregateParameter HourFrom
                {
                    get
                    {
                        // Same as Day, for NET_HOUR_FROM.
                        Talratix.Data.Core.AggregateParameter parameter = new AggregateParameter(ColumnNames.HourFrom);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.AggregateParameter HourTo
                {
                    get
                    {
                        // Same as Day, for NET_HOUR_TO.
                        Talratix.Data.Core.AggregateParameter parameter = new AggregateParameter(ColumnNames.HourTo);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.AggregateParameter LocationCode
                {
                    get
                    {
                        // Same as Day, for NET_LL_CODE.
                        Talratix.Data.Core.AggregateParameter parameter = new AggregateParameter(ColumnNames.LocationCode);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.AggregateParameter LowLogins
                {
                    get
                    {
                        // Same as Day, for NET_LOW_LOGINS.
                        Talratix.Data.Core.AggregateParameter parameter = new AggregateParameter(ColumnNames.LowLogins);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.AggregateParameter LowQuantity
                {
                    get
                    {
                        // Same as Day, for NET_LOW_QTY.
                        Talratix.Data.Core.AggregateParameter parameter = new AggregateParameter(ColumnNames.LowQuantity);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.AggregateParameter Quantity
                {
                    get
                    {
                        // Same as Day, for NET_QTY.
                        Talratix.Data.Core.AggregateParameter parameter = new AggregateParameter(ColumnNames.Quantity);
                        aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
            }
        }
        #endregion

        #region HavingClause
        /// <summary>
        /// The HAVING counterpart of AggregateClause. It caches one HavingParameter per column
        /// after its first read, and the parameters are registered through AddHavingParameter.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Read by HavingParameterTearOff to reach the entity's Query.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;

            /// <summary>
            /// The first read registers a having parameter for NET_DAY. Later reads return the
            /// cached one.
            /// </summary>
            public Talratix.Data.Core.HavingParameter Day
            {
                get
                {
                    if (day == null)
                    {
                        day = TearOff.Day;
                    }

                    return day;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_ENT_CODE.
            /// </summary>
            public Talratix.Data.Core.HavingParameter User
            {
                get
                {
                    if (user == null)
                    {
                        user = TearOff.User;
                    }

                    return user;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_HOUR_FROM.
            /// </summary>
            public Talratix.Data.Core.HavingParameter HourFrom
            {
                get
                {
                    if (hourFrom == null)
                    {
                        hourFrom = TearOff.HourFrom;
                    }

                    return hourFrom;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_HOUR_TO.
            /// </summary>
            public Talratix.Data.Core.HavingParameter HourTo
            {
                get
                {
                    if (hourTo == null)
                    {
                        hourTo = TearOff.HourTo;
                    }

                    return hourTo;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_LL_CODE.
            /// </summary>
            public Talratix.Data.Core.HavingParameter LocationCode
            {
                get
                {
                    if (locationCode == null)
                    {
                        locationCode = TearOff.LocationCode;
                    }

                    return locationCode;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_LOW_LOGINS.
            /// </summary>
            public Talratix.Data.Core.HavingParameter LowLogins
            {
                get
                {
                    if (lowLogins == null)
                    {
                        lowLogins = TearOff.LowLogins;
                    }

                    return lowLogins;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_LOW_QTY.
            /// </summary>
            public Talratix.Data.Core.HavingParameter LowQuantity
            {
                get
                {
                    if (lowQuantity == null)
                    {
                        lowQuantity = TearOff.LowQuantity;
                    }

                    return lowQuantity;
                }
            }
            /// <summary>
            /// Cached the same way as Day, for NET_QTY.
            /// </summary>
            public Talratix.Data.Core.HavingParameter Quantity
            {
                get
                {
                    if (quantity == null)
                    {
                        quantity = TearOff.Quantity;
                    }

                    return quantity;
                }
            }

            private Talratix.Data.Core.HavingParameter day = null;
            private Talratix.Data.Core.HavingParameter user = null;
            private Talratix.Data.Core.HavingParameter hourFrom = null;
            private Talratix.Data.Core.HavingParameter hourTo = null;
            private Talratix.Data.Core.HavingParameter locationCode = null;
            private Talratix.Data.Core.HavingParameter lowLogins = null;
            private Talratix.Data.Core.HavingParameter lowQuantity = null;
            private Talratix.Data.Core.HavingParameter quantity = null;

            private HavingParameterTearOff tearOff;

            /// <summary>
            /// Each read of a property on this tear-off adds another having parameter to the Query.
            /// </summary>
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

            /// <summary>
            /// Builds a HavingParameter from the column name alone and adds it to the entity's
            /// Query before returning it.
            /// </summary>
            public class HavingParameterTearOff
            {
                private HavingClause havingClause;

                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public Talratix.Data.Core.HavingParameter Day
                {
                    get
                    {
                        // Same as the aggregate tear-off: the column name is the only input, so no
                        // provider check is made.
                        Talratix.Data.Core.HavingParameter parameter = new HavingParameter(ColumnNames.Day);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.HavingParameter User
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new HavingParameter(ColumnNames.User);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.HavingParameter HourFrom
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new HavingParameter(ColumnNames.HourFrom);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.HavingParameter HourTo
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new HavingParameter(ColumnNames.HourTo);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.HavingParameter LocationCode
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new HavingParameter(ColumnNames.LocationCode);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.HavingParameter LowLogins
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new HavingParameter(ColumnNames.LowLogins);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.HavingParameter LowQuantity
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new HavingParameter(ColumnNames.LowQuantity);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
                public Talratix.Data.Core.HavingParameter Quantity
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter parameter = new HavingParameter(ColumnNames.Quantity);
                        havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Maps each property name to its database column. The entity properties, SourceColumn, and
        /// the where, aggregate and having parameters all take names from here. GetColumnDBName
        /// also finds these members by reflection, so their names must stay equal to the property
        /// names in Parameters.
        /// </summary>
        public class ColumnNames
        {
            public static string Day
            {
                get
                {
                    return "NET_DAY";
                }
            }

            public static string User
            {
                get
                {
                    // Note the pairing: the property User maps to the column NET_ENT_CODE.
                    return "NET_ENT_CODE";
                }
            }

            public static string HourFrom
            {
                get
                {
                    return "NET_HOUR_FROM";
                }
            }

            public static string HourTo
            {
                get
                {
                    return "NET_HOUR_TO";
                }
            }

            public static string LocationCode
            {
                get
                {
                    // The property LocationCode maps to the column NET_LL_CODE.
                    return "NET_LL_CODE";
                }
            }

            public static string LowLogins
            {
                get
                {
                    return "NET_LOW_LOGINS";
                }
            }

            public static string LowQuantity
            {
                get
                {
                    return "NET_LOW_QTY";
                }
            }

            public static string Quantity
            {
                get
                {
                    return "NET_QTY";
                }
            }

        }

        /// <summary>
        /// The inverse of ColumnNames, read by reflection in GetColumnFriendlyName. Each member
        /// name must equal a database column name exactly, and each value must equal a ColumnNames
        /// member name, so that a column renamed by SetCodeColumns can be traced back.
        /// </summary>
        public class ColumnDBNames
        {

            public static string NET_DAY
            {
                get
                {
                    return "Day";
                }
            }

            public static string NET_ENT_CODE
            {
                get
                {
                    return "User";
                }
            }

            public static string NET_HOUR_FROM
            {
                get
                {
                    return "HourFrom";
                }
            }

            public static string NET_HOUR_TO
            {
                get
                {
                    return "HourTo";
                }
            }

            public static string NET_LL_CODE
            {
                get
                {
                    return "LocationCode";
                }
            }

            public static string NET_LOW_LOGINS
            {
                get
                {
                    return "LowLogins";
                }
            }

            public static string NET_LOW_QTY
            {
                get
                {
                    return "LowQuantity";
                }
            }

            public static string NET_QTY
            {
                get
                {
                    return "Quantity";
                }
            }

        }

        /// <summary>
        /// One OleDb parameter template per column. Each getter returns a new instance, so callers
        /// may add or change one without affecting the others. GetTable and GetTableAndCodeValues
        /// reflect over these properties, so their names must exist in ColumnNames.
        /// </summary>
        protected class Parameters
        {
            public static System.Data.OleDb.OleDbParameter Day
            {
                get
                {
                    // Integer reports DbType Int32 in GetTable. The "@" name is not used for
                    // binding with "?" placeholders.
                    return new System.Data.OleDb.OleDbParameter("@NET_DAY", System.Data.OleDb.OleDbType.Integer);
                }
            }
            public static System.Data.OleDb.OleDbParameter User
            {
                get
                {
                    // VarWChar with size 25. GetTable reports it as String, length 25.
                    return new System.Data.OleDb.OleDbParameter("@NET_ENT_CODE", System.Data.OleDb.OleDbType.VarWChar, 25);
                }
            }
            public static System.Data.OleDb.OleDbParameter HourFrom
            {
                get
                {
                    return new System.Data.OleDb.OleDbParameter("@NET_HOUR_FROM", System.Data.OleDb.OleDbType.Integer);
                }
            }
            public static System.Data.OleDb.OleDbParameter HourTo
            {
                get
                {
                    return new System.Data.OleDb.OleDbParameter("@NET_HOUR_TO", System.Data.OleDb.OleDbType.Integer);
                }
            }
            public static System.Data.OleDb.OleDbParameter LocationCode
            {
                get
                {
                    // VarWChar with size 20. GetTable reports it as String, length 20.
                    return new System.Data.OleDb.OleDbParameter("@NET_LL_CODE", System.Data.OleDb.OleDbType.VarWChar, 20);
                }
            }
            public static System.Data.OleDb.OleDbParameter LowLogins
            {
                get
                {
                    return new System.Data.OleDb.OleDbParameter("@NET_LOW_LOGINS", System.Data.OleDb.OleDbType.Integer);
                }
            }
            public static System.Data.OleDb.OleDbParameter LowQuantity
            {
                get
                {
                    return new System.Data.OleDb.OleDbParameter("@NET_LOW_QTY", System.Data.OleDb.OleDbType.Integer);
                }
            }
            public static System.Data.OleDb.OleDbParameter Quantity
            {
                get
                {
                    return new System.Data.OleDb.OleDbParameter("@NET_QTY", System.Data.OleDb.OleDbType.Integer);
                }
            }
        }

        /// <summary>
        /// The Oracle counterpart of Parameters, used by the Create*CommandO methods and by the
        /// where tear-off when the connection string is an Oracle descriptor. Its types and sizes
        /// match the OleDb set column for column.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Day
            {
                get
                {
                    return new OracleParameter("@NET_DAY", OracleDbType.Int32);
                }
            }
            public static OracleParameter User
            {
                get
                {
                    // NVarchar2 with size 25, matching the OleDb parameter for User.
                    return new OracleParameter("@NET_ENT_CODE", OracleDbType.NVarchar2, 25);
                }
            }
            public static OracleParameter HourFrom
            {
                get
                {
                    return new OracleParameter("@NET_HOUR_FROM", OracleDbType.Int32);
                }
            }
            public static OracleParameter HourTo
            {
                get
                {
                    return new OracleParameter("@NET_HOUR_TO", OracleDbType.Int32);
                }
            }
            public static OracleParameter LocationCode
            {
                get
                {
                    // NVarchar2 with size 20, matching the OleDb parameter for LocationCode.
                    return new OracleParameter("@NET_LL_CODE", OracleDbType.NVarchar2, 20);
                }
            }
            public static OracleParameter LowLogins
            {
                get
                {
                    return new OracleParameter("@NET_LOW_LOGINS", OracleDbType.Int32);
                }
            }
            public static OracleParameter LowQuantity
            {
                get
                {
                    return new OracleParameter("@NET_LOW_QTY", OracleDbType.Int32);
                }
            }
            public static OracleParameter Quantity
            {
                get
                {
                    return new OracleParameter("@NET_QTY", OracleDbType.Int32);
                }
            }
        }


        #region _NetworkRestrictionsCodes Codes

        /// <summary>
        /// Declares no properties, so GetCodeColumn never finds a code map for any column of this
        /// table.
        /// </summary>
        public class _NetworkRestrictionsCodes
        {

        }

        #endregion

        #region _NetworkRestrictionsCodeValues Code Value Classes

        /// <summary>
        /// GetCodeColumnData creates this class by reflection through its four-string constructor
        /// and reads code-value properties from it by column name. The class name and that
        /// constructor's signature must stay as they are for the lookup to succeed.
        /// </summary>
        public class _NetworkRestrictionsCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            string db = string.Empty;

            public _NetworkRestrictionsCodeValues()
            {
                db = string.Empty;
            }

            /// <summary>
            /// Copies the four connection strings onto the base so that code values read from this
            /// instance can use them. GetCodeColumnData passes them in the order CAT, LIB, LOCAL,
            /// STATS.
            /// </summary>
            public _NetworkRestrictionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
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
