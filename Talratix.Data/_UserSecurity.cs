/*
 * Maps rows of the OPER_SECURITY table, which has three text columns, to an entity built on
 * DataEntity. It overrides the base class's insert, update and delete command builders for both
 * OLE DB and Oracle. No single column acts as a key: update and delete match a row on all three
 * original values. Query conditions are collected through the Where, Aggregate and Having clause
 * objects, which are created on first access, pass each parameter they make to the entity's Query,
 * and are discarded by FlushData. Other methods describe the table by reflecting over the nested
 * name and parameter classes. SetCodeColumns renames the loaded DataTable's columns to property
 * names and can add description columns filled from code lookups.
 */
#region Using directives
using System;
using System.Text;
using System.Data;

using System.Data.OleDb;
using Talratix.Data.Core;

using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;

#endregion

namespace Talratix.Data {
	/// <summary>
	/// Encapsulates the 'OPER_SECURITY' table
	/// </summary>

	/// <summary>
	/// The base class of <see cref="UserSecurity"/>
	/// </summary>
	public abstract class _UserSecurity : DataEntity {
        /// <summary>
        /// The three clause objects are created lazily by their properties and reset to null by
        /// FlushData, so the next access after a flush builds new ones.
        /// </summary>
        private WhereClause whereClause;
        private AggregateClause aggregateClause;
        private HavingClause havingClause;

        /// <summary>
        /// Sets the table name, marks it as a table rather than a view, selects the LIB database
        /// and turns code columns off. While CodeColumns stays false, GetCodeColumn and
        /// GetCodeColumnData return empty results and SetCodeColumns only renames columns.
        /// </summary>
        public _UserSecurity() {
            this.Table = "OPER_SECURITY";
            this.IsView = false;
            this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
            this.CodeColumns = false;
        }

        /// <summary>
        /// Maps to UserSecurity.OPER_NAME
        /// </summary>
        public System.String Name {
            // Reads and writes OPER_NAME through the base string accessors, keyed by the database
            // column name from ColumnNames. Security and Type below follow the same pattern for
            // OPER_SEC and OPER_TYPE.
            get {
				return base.GetString(ColumnNames.Name);
			}
			set {
				base.SetString(ColumnNames.Name, value);
			}
		}

        /// <summary>
        /// Maps to UserSecurity.OPER_SEC
        /// </summary>
        public System.String Security {
            get {
				return base.GetString(ColumnNames.Security);
			}
			set {
				base.SetString(ColumnNames.Security, value);
			}
		}

        /// <summary>
        /// Maps to UserSecurity.OPER_TYPE
        /// </summary>
        public System.String Type {
            get {
				return base.GetString(ColumnNames.Type);
			}
			set {
				base.SetString(ColumnNames.Type, value);
			}
		}
		/// <summary>
		/// Every access after the first returns the same WhereClause, so the parameters it caches
		/// last until FlushData. Aggregate and Having below work the same way.
		/// </summary>
		public WhereClause Where {
            get {
                if(whereClause == null) {
                    whereClause = new WhereClause(this);
				}
				return whereClause;
			}
		}

        public AggregateClause Aggregate {
            get {
                if(aggregateClause == null) {
                    aggregateClause = new AggregateClause(this);
				}
				return aggregateClause;
			}
		}
		public HavingClause Having {
            get {
                if(havingClause == null) {
                    havingClause = new HavingClause(this);
				}
				return havingClause;
			}
		}
        /// <summary>
        /// Clears the cached clause objects before the base flush. Otherwise parameters made for an
        /// earlier query would be returned again by the Where, Aggregate or Having properties.
        /// </summary>
        public override void FlushData() {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }

        /// <summary>
        /// Maps a database column name to the property name through ColumnDBNames, so "OPER_SEC"
        /// gives "Security". GetProperty is case-sensitive, so an unknown name such as "oper_sec"
        /// returns an empty string. SetCodeColumns treats that empty string as "leave the name
        /// unchanged".
        /// </summary>
        public string GetColumnFriendlyName(string colName) {

            System.Reflection.PropertyInfo colProperty = typeof(_UserSecurity.ColumnDBNames).GetProperty(colName);
            if (colProperty == null) { return String.Empty; }

            return (string)colProperty.GetValue(null, null);
        }

        /// <summary>
        /// Does the reverse lookup through ColumnNames, so "Type" gives "OPER_TYPE". Any name that
        /// is not one of the three property names gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName) {

            System.Reflection.PropertyInfo colProperty = typeof(_UserSecurity.ColumnNames).GetProperty(colName);
            if (colProperty == null) { return String.Empty; }

            return (string)colProperty.GetValue(null, null);
        }

        /// <summary>
        /// Looks up a code table by property name on _UserSecurityCodes, but only while CodeColumns
        /// is true. That class declares no properties, so the lookup finds nothing and the method
        /// returns a new empty dictionary. Callers can rely on a non-null result.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName) {
            Dictionary<string, string> colDict = new Dictionary<string, string>();

            if (CodeColumns) {
                System.Reflection.PropertyInfo colProperty = typeof(_UserSecurityCodes).GetProperty(colName);
                if (colProperty != null) { colDict = (Dictionary<string, string>)colProperty.GetValue(null, null); }
            }

            return colDict;
        }

        /// <summary>
        /// Builds a metadata description of the table from the OLE DB parameter definitions, one
        /// Column per public property of Parameters, in the order reflection returns them. No
        /// database is read, and code values are left empty.
        /// </summary>
        public Table GetTable() {
            List<Column> tblCols = new List<Column>();

            System.Reflection.PropertyInfo[] paramProperty = typeof(Parameters).GetProperties();
            if (paramProperty.Length > 0) {
                for (int j = 0; j < paramProperty.Length; j++) {
                    // The property name serves as the friendly name and is turned into the
                    // database name, so "Security" yields a column "OPER_SEC".
                    string tblColName = paramProperty[j].Name;
                    string colName = GetColumnDBName(tblColName);
                    OleDbParameter param = (OleDbParameter)paramProperty[j].GetValue(null, null);
                    // The parameter was built with OleDbType.VarWChar, whose DbType is String.
                    // Size is the declared character length (25, 250 or 3), and precision and
                    // scale keep their default of 0 because the constructor doesn't set them.
                    string colType = param.DbType.ToString();
                    System.Int32 colSize = param.Size;
                    byte colPrec = param.Precision;
                    byte colScale = param.Scale;
                    Dictionary<string, string> colCodesDict = GetCodeColumn(tblColName);
                    CodeValues codeValues = new CodeValues();

                    Column tblCol = new Column(colName, tblColName, colType, colSize, colPrec, colScale, colCodesDict, codeValues);
                    tblCols.Add(tblCol);
                }
            }

            // The entity name, table name and database are written here instead of being read from
            // the instance, so they must be kept in step with the constructor.
            Table tblUserSecurity = new Table("UserSecurity", "OPER_SECURITY", DataEntity.TalratixDatabase.LIB.ToString(), false, tblCols);

            return tblUserSecurity;
        }

        /// <summary>
        /// Uses the same traversal as GetTable, but also gives each column its code values from
        /// GetCodeColumnData using the four connection strings. With an empty code dictionary that
        /// call returns an empty CodeValues and builds no code object.
        /// </summary>
        public Table GetTableAndCodeValues(String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS) {
            List<Column> tblCols = new List<Column>();
            System.Reflection.PropertyInfo[] paramProperty = typeof(Parameters).GetProperties();
            if (paramProperty.Length > 0) {
                for (int j = 0; j < paramProperty.Length; j++) {
                    string tblColName = paramProperty[j].Name;
                    string colName = GetColumnDBName(tblColName);
                    OleDbParameter param = (OleDbParameter)paramProperty[j].GetValue(null, null);
                    string colType = param.DbType.ToString();
                    System.Int32 colSize = param.Size;
                    byte colPrec = param.Precision;
                    byte colScale = param.Scale;
                    Dictionary<string, string> colCodesDict = GetCodeColumn(tblColName);

                    CodeValues codeValues = GetCodeColumnData(tblColName, colCodesDict, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column tblCol = new Column(colName, tblColName, colType, colSize, colPrec, colScale, colCodesDict, codeValues);
                    tblCols.Add(tblCol);
                }
            }

            Table tblUserSecurity = new Table("UserSecurity", "OPER_SECURITY", DataEntity.TalratixDatabase.LIB.ToString(), false, tblCols);

            return tblUserSecurity;
        }

        /// <summary>
        /// Returns the code-to-description data for one column. It does any work only when
        /// CodeColumns is true and the column's code dictionary is non-empty; otherwise the result
        /// is an empty CodeValues.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS) {
            CodeValues codeValues = new CodeValues();

            if (CodeColumns && codes.Count > 0) {
                Type tableName = typeof(_UserSecurity);
                // Locates the nested _UserSecurityCodeValues type by name and builds it through
                // its four-string constructor, which stores the connection strings.
                Type codesName = tableName.GetNestedType("_UserSecurityCodeValues");
                object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] cs = new[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                object codesObj = codesName.GetConstructor(cs).Invoke(args);

                // Reads the column's values from a property named after the column on that
                // instance. A dictionary with no entries adds nothing, so the result stays empty.
                System.Reflection.PropertyInfo colProperty = typeof(_UserSecurityCodeValues).GetProperty(colName);
                Dictionary<object, object> colCodes = (Dictionary<object, object>)colProperty.GetValue(codesObj, null);
                if (colCodes.Count > 0) { codeValues.Add(colName, colCodes); }
            }

            return codeValues;
        }

        /// <summary>
        /// Prepares the loaded DataTable and returns its row count. First, column names change from
        /// database names to property names. Then, when CodeColumns and addCodes are both true,
        /// description columns are added and filled. A table passed in as seletedTable is used as
        /// it is; when it is null, one is built by GetTableAndCodeValues from the connection
        /// strings.
        /// </summary>
        public System.Int32 SetCodeColumns(bool addCodes, String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS, Table seletedTable) {
            String tblColName = String.Empty;
            // Renaming must come first, because the code step below finds columns by their
            // friendly names, such as "Type" instead of "OPER_TYPE". Columns with no mapping keep
            // their names. This step runs even when CodeColumns is false.
            for (int i = 0; i < this.DataTable.Columns.Count; i++) {
                tblColName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(tblColName)) { DataTable.Columns[i].ColumnName = tblColName; }
            }

            if (CodeColumns) {
                if (addCodes) {
                    if (seletedTable == null) { seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS); }
                    List<CodeValues> codeDescCols = new List<CodeValues>();
                    for (int j = 0; j < seletedTable.Columns.Count; j++) {
                        Column tblCol = seletedTable.Columns[j];
                        bool addCodeDescCol = false;
                        // A column gets a description column only if it has codes and is present
                        // in the loaded result. A result holding a subset of the columns therefore
                        // gets descriptions just for those.
                        if (tblCol.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName)) {
                            addCodeDescCol = false;
                            // If every code equals its own description, as in {"A":"A"}, a
                            // description column would only repeat the value. One is added only
                            // when at least one pair differs.
                            foreach (KeyValuePair<string, string> code in tblCol.CodeValues.Codes) {
                                if (!code.Key.Equals(code.Value)) {
                                    addCodeDescCol = true;
                                    break;
                                }
                            }
                            if (addCodeDescCol) {
                                // The new column is named after the friendly name plus "Desc", for
                                // example "TypeDesc". The same name is stored with the code
                                // dictionary so the fill loop can pair them.
                                DataColumn colDesc = new System.Data.DataColumn(tblCol.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(colDesc);
                                CodeValues codeDescData = new CodeValues();
                                codeDescData.Add(tblCol.FriendlyName + "Desc", tblCol.CodeValues.Codes);
                                codeDescCols.Add(codeDescData);
                            }
                        }
                    }

                    // Fills every description column in every row. Columns are found by the "Desc"
                    // suffix and matched to their CodeValues by a case-insensitive name
                    // comparison. A column that merely ends in "Desc" with no matching entry is
                    // left alone.
                    if (codeDescCols.Count > 0) {
                        for (int i = 0; i < this.DataTable.Rows.Count; i++) {
                            DataRow tblRow = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++) {
                                String colDesc = this.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc")) {
                                    CodeValues codeDescData = codeDescCols.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (codeDescData != null) {
                                        // Dropping the four-character suffix gives back the source
                                        // column, so "TypeDesc" becomes "Type".
                                        String colName = colDesc.Remove((colDesc.Length - 4));
                                        // With codes {"A":"Admin"}, a row whose Type is "A" gets
                                        // TypeDesc "Admin". A value missing from the codes makes
                                        // the dictionary lookup throw, and a cell that isn't a
                                        // string makes the cast throw. In both cases the catch
                                        // copies the raw value, so "Z" gives "Z" and DBNull stays
                                        // DBNull.
                                        try {
                                            String colVal = (String)tblRow[colName];
                                            tblRow[colDesc] = codeDescData.Codes[colVal];
                                        }
                                        catch { tblRow[colDesc] = tblRow[colName]; }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Counts all rows, whether or not any description column was added.
            return this.DataTable.Rows.Count;
        }

		/// <summary>
		/// Builds the insert with positional "?" markers. OLE DB binds these by order, so the three
		/// parameters must be added in the same order as the column list. Each takes the row's
		/// Current value.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand() {
            OleDbCommand cmd = new OleDbCommand();
			System.Text.StringBuilder SQL = new System.Text.StringBuilder();
			SQL.AppendLine("Insert Into " + this.Table);
			SQL.AppendLine("(OPER_NAME, OPER_SEC, OPER_TYPE)");
			SQL.AppendLine("Values");
			SQL.AppendLine("(?, ?, ?)");
			cmd.CommandText = SQL.ToString();

			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
		
			param = cmd.Parameters.Add(Parameters.Security);
			param.SourceColumn = ColumnNames.Security;
			param.SourceVersion = DataRowVersion.Current;
		
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Sets all three columns to their current values and finds the row by all three original
		/// values, because no single column identifies it. The six markers need six parameters
		/// added in exact order: three Current, then three Original.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand() {
            OleDbCommand cmd = new OleDbCommand();

			System.Text.StringBuilder SQL = new System.Text.StringBuilder();
			SQL.AppendLine("Update " + this.Table);
			SQL.AppendLine("Set ");
			SQL.AppendLine("OPER_NAME = ?,");
			SQL.AppendLine("OPER_SEC = ?,");
			SQL.AppendLine("OPER_TYPE = ?");
			SQL.AppendLine("Where");
			SQL.AppendLine("OPER_NAME = ? and");
			SQL.AppendLine("OPER_SEC = ? and");
			SQL.AppendLine("OPER_TYPE = ?");
			cmd.CommandText = SQL.ToString();
			
			OleDbParameter param = null;
						
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Security);
			param.SourceColumn = ColumnNames.Security;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			
			// The Original versions make the WHERE match the row as it was loaded. If another
			// write changed any of the three columns in the meantime, the update matches no row.
			// Each Parameters getter returns a new object, so Name can be added a second time
			// here.
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.Security);
			param.SourceColumn = ColumnNames.Security;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Deletes by the original values of all three columns, so a row edited and then deleted is
		/// still found by what the database holds. Rows sharing the same three values are all
		/// matched.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand() {
            OleDbCommand cmd = new OleDbCommand();
			System.Text.StringBuilder SQL = new System.Text.StringBuilder();
			SQL.AppendLine("Delete From " + this.Table);
			SQL.AppendLine("Where");
			SQL.AppendLine("OPER_NAME = ? and");
			SQL.AppendLine("OPER_SEC = ? and");
			SQL.AppendLine("OPER_TYPE = ?");;
			cmd.CommandText = SQL.ToString();
			
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.Security);
			param.SourceColumn = ColumnNames.Security;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

        /// <summary>
        /// The Oracle version uses numbered ":n" markers. Because an OracleCommand binds by
        /// position by default, the order of Add calls decides which value fills each marker; the
        /// "@" names on the parameters do not.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO() {
            OracleCommand cmd = new OracleCommand();
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            SQL.AppendLine("Insert Into " + this.Table);
            SQL.AppendLine("(OPER_NAME, OPER_SEC, OPER_TYPE)");
            SQL.AppendLine("Values");
            SQL.AppendLine("(:1, :2, :3)");
            cmd.CommandText = SQL.ToString();

            OracleParameter[] param = new OracleParameter[3];

            param[0] = cmd.Parameters.Add(ParametersOracle.Name);
            param[0].SourceColumn = ColumnNames.Name;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = cmd.Parameters.Add(ParametersOracle.Security);
            param[1].SourceColumn = ColumnNames.Security;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = cmd.Parameters.Add(ParametersOracle.Type);
            param[2].SourceColumn = ColumnNames.Type;
            param[2].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Follows the same layout as the OLE DB update: markers :1 to :3 take Current values for
        /// the SET list, and :4 to :6 take Original values for the WHERE match.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO() {
            OracleCommand cmd = new OracleCommand();
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            SQL.AppendLine("Update " + this.Table);
            SQL.AppendLine("Set ");
            SQL.AppendLine("OPER_NAME = :1,");
            SQL.AppendLine("OPER_SEC = :2,");
            SQL.AppendLine("OPER_TYPE = :3");
            SQL.AppendLine("Where");
            SQL.AppendLine("OPER_NAME = :4 and");
            SQL.AppendLine("OPER_SEC = :5 and");
            SQL.AppendLine("OPER_TYPE = :6");
            cmd.CommandText = SQL.ToString();

            // The array only holds the returned parameters so their source column and version can
            // be set. The command's own Parameters collection is what gets bound.
            OracleParameter[] param = new OracleParameter[6];

            param[0] = cmd.Parameters.Add(ParametersOracle.Name);
            param[0].SourceColumn = ColumnNames.Name;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = cmd.Parameters.Add(ParametersOracle.Security);
            param[1].SourceColumn = ColumnNames.Security;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = cmd.Parameters.Add(ParametersOracle.Type);
            param[2].SourceColumn = ColumnNames.Type;
            param[2].SourceVersion = DataRowVersion.Current;

            param[3] = cmd.Parameters.Add(ParametersOracle.Name);
            param[3].SourceColumn = ColumnNames.Name;
            param[3].SourceVersion = DataRowVersion.Original;

            param[4] = cmd.Parameters.Add(ParametersOracle.Security);
            param[4].SourceColumn = ColumnNames.Security;
            param[4].SourceVersion = DataRowVersion.Original;

            param[5] = cmd.Parameters.Add(ParametersOracle.Type);
            param[5].SourceColumn = ColumnNames.Type;
            param[5].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Deletes by the three original values, bound to :1 to :3 in the order they are added.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO() {
            OracleCommand cmd = new OracleCommand();
            System.Text.StringBuilder SQL = new System.Text.StringBuilder();
            SQL.AppendLine("Delete From " + this.Table);
            SQL.AppendLine("Where");
            SQL.AppendLine("OPER_NAME = :1 and");
            SQL.AppendLine("OPER_SEC = :2 and");
            SQL.AppendLine("OPER_TYPE = :3");
            cmd.CommandText = SQL.ToString();

            OracleParameter[] param = new OracleParameter[3];

            param[0] = cmd.Parameters.Add(ParametersOracle.Name);
            param[0].SourceColumn = ColumnNames.Name;
            param[0].SourceVersion = DataRowVersion.Original;

            param[1] = cmd.Parameters.Add(ParametersOracle.Security);
            param[1].SourceColumn = ColumnNames.Security;
            param[1].SourceVersion = DataRowVersion.Original;

            param[2] = cmd.Parameters.Add(ParametersOracle.Type);
            param[2].SourceColumn = ColumnNames.Type;
            param[2].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        #region WhereParamter TearOff's
		/// <summary>
		/// Builds WHERE conditions for this entity. Each column property makes its parameter once
		/// through the tear-off and caches it, so repeated uses of Where.Name refer to one
		/// parameter added once to the Query.
		/// </summary>
		public class WhereClause {
			public WhereClause(DataEntity entity) {
				this.entity = entity;
			}
			
            /// <summary>
            /// Created on first use and kept for the life of the clause.
            /// </summary>
            public WhereParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Each getter here makes a new WhereParameter and adds it to the entity's Query on
			/// every call, so the same column can appear in several conditions. The cached
			/// properties on WhereClause call it only once per column.
			/// </summary>
			public class WhereParameterTearOff {

				public WhereParameterTearOff(WhereClause whereClause) {
					this.whereClause = whereClause;
				}
				public WhereParameter Name {
					get {
                        WhereParameter parameter;
                        // A connection string containing "CONNECT_DATA=", the Oracle
                        // connect-descriptor keyword, selects the Oracle parameter definition; any
                        // other string selects the OLE DB one. The test reads ConnectionString at
                        // the moment the parameter is made.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            parameter = new WhereParameter(_UserSecurity.ColumnNames.Name, _UserSecurity.ParametersOracle.Name);
                        }
                        else { parameter = new WhereParameter(_UserSecurity.ColumnNames.Name, _UserSecurity.Parameters.Name); }
						
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				public WhereParameter Security {
					get {
                        WhereParameter parameter;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            parameter = new WhereParameter(_UserSecurity.ColumnNames.Security, _UserSecurity.ParametersOracle.Security);
                        }
                        else { parameter = new WhereParameter(_UserSecurity.ColumnNames.Security, _UserSecurity.Parameters.Security); }
						
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				public WhereParameter Type {
					get {
                        WhereParameter parameter;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                            parameter = new WhereParameter(_UserSecurity.ColumnNames.Type, _UserSecurity.ParametersOracle.Type);
                        }
                        else { parameter = new WhereParameter(_UserSecurity.ColumnNames.Type, _UserSecurity.Parameters.Type); }
						
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						
						return parameter;
					}
				}
				
				public WhereClause whereClause;
			}
			#endregion
		
			/// <summary>
			/// The parameter kind is fixed on first access. If the connection string changes
			/// afterwards, the cached parameter keeps its kind until FlushData discards the clause.
			/// </summary>
			public WhereParameter Name {
				get {
					if(name == null) {
						name = TearOff.Name;
					}
					
					return name;
				}
			}
			public WhereParameter Security {
				get {
					if(security == null) {
						security = TearOff.Security;
					}
					
					return security;
				}
			}
			public WhereParameter Type {
				get {
					if(type == null) {
						type = TearOff.Type;
					}
					
					return type;
				}
			}

		
			/// <summary>
			/// The entity whose Query receives the parameters; the constructor sets it once.
			/// </summary>
			private DataEntity entity;
			private WhereParameterTearOff tearOff;

			private WhereParameter name;
			private WhereParameter security;
			private WhereParameter type;
		}
		#endregion
		
		#region AggregateParameter TearOff's
		/// <summary>
		/// Collects aggregate columns the same way as WhereClause: tear-off getters add a new
		/// AggregateParameter on each call, and this class's properties cache one per column.
		/// Aggregates are built from the column name alone, so no connection string check is made.
		/// </summary>
		public class AggregateClause {

            public AggregateClause(DataEntity entity) {
				this.entity = entity;
			}
			
            public AggregateParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			
			#region AggregateParameter TearOff's
			public class AggregateParameterTearOff {

                public AggregateParameterTearOff(AggregateClause aggregateClause) {
					this.aggregateClause = aggregateClause;
				}
				public AggregateParameter Name {
					get {
						AggregateParameter parameter = new AggregateParameter(_UserSecurity.ColumnNames.Name);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
				public AggregateParameter Security {
					get {
						AggregateParameter parameter = new AggregateParameter(_UserSecurity.ColumnNames.Security);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
				public AggregateParameter Type {
					get {
						AggregateParameter parameter = new AggregateParameter(_UserSecurity.ColumnNames.Type);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						
						return parameter;
					}
				}
				
				private AggregateClause aggregateClause;
			}
			#endregion
		
			public AggregateParameter Name {
				get {
					if(name == null) {
						name = TearOff.Name;
					}
					
					return name;
				}
			}
			public AggregateParameter Security {
				get {
					if(security == null) {
						security = TearOff.Security;
					}
					
					return security;
				}
			}
			public AggregateParameter Type {
				get {
					if(type == null) {
						type = TearOff.Type;
					}
					
					return type;
				}
			}

		
			private DataEntity entity;
            private AggregateParameterTearOff tearOff;

			private AggregateParameter name;
			private AggregateParameter security;
			private AggregateParameter type;
		}
		#endregion
		
		#region HavingParameter TearOff's
		/// <summary>
		/// Uses the same caching pattern for HAVING conditions. As with aggregates, each parameter
		/// carries only the database column name.
		/// </summary>
		public class HavingClause {

            public HavingClause(DataEntity entity) {
				this.entity = entity;
			}
			
            public HavingParameterTearOff TearOff {
				get {
					if(tearOff == null) {
						tearOff = new HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			
			#region HavingParameter TearOff's
			public class HavingParameterTearOff {

                public HavingParameterTearOff(HavingClause havingClause) {
					this.havingClause = havingClause;
				}
				public HavingParameter Name {
					get {
						HavingParameter parameter = new HavingParameter(_UserSecurity.ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}
				public HavingParameter Security {
					get {
						HavingParameter parameter = new HavingParameter(_UserSecurity.ColumnNames.Security);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}
				public HavingParameter Type {
					get {
						HavingParameter parameter = new HavingParameter(_UserSecurity.ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						
						return parameter;
					}
				}
				
				private HavingClause havingClause;
			}
			#endregion
		
			public HavingParameter Name {
				get {
					if(name == null) {
						name = TearOff.Name;
					}
					
					return name;
				}
			}
			public HavingParameter Security {
				get {
					if(security == null) {
						security = TearOff.Security;
					}
					
					return security;
				}
			}
			public HavingParameter Type {
				get {
					if(type == null) {
						type = TearOff.Type;
					}
					
					return type;
				}
			}

		
			private DataEntity entity;
            private HavingParameterTearOff tearOff;

            private HavingParameter name;
            private HavingParameter security;
            private HavingParameter type;
        }
        #endregion

        #region ColumnNames class

        /// <summary>
        /// Encapsulates the column names ColumnNames
        /// </summary>
        public class ColumnNames {
            /// <summary>
            /// These property names are the entity's names. They must stay equal to the property
            /// names in Parameters and to the values in ColumnDBNames, because GetTable,
            /// GetColumnDBName and SetCodeColumns link them by reflection.
            /// </summary>
            public static string Name { get { return "OPER_NAME"; } }
            public static string Security { get { return "OPER_SEC"; } }
            public static string Type { get { return "OPER_TYPE"; } }
        }

        #endregion

        #region Column Names Database Array
        /// <summary>
        /// Encapsulates the column names ColumnNames for database
        /// </summary>
        public class ColumnDBNames {
            /// <summary>
            /// Reverse map keyed by database column name. SetCodeColumns passes DataTable column
            /// names to GetColumnFriendlyName, which looks them up here.
            /// </summary>
            public static string OPER_NAME { get { return "Name"; } }
            public static string OPER_SEC { get { return "Security"; } }
            public static string OPER_TYPE { get { return "Type"; } }
        }
        #endregion

        #region Parameters Class
		
		/// <summary>
		/// Fixes the OLE DB type and character length of each column, and GetTable reads these
		/// definitions by reflection. Each getter returns a new object, which lets the update
		/// command add Name twice and each command hold its own copies, since an ADO.NET parameter
		/// can belong to only one collection.
		/// </summary>
		protected class Parameters {
			public static OleDbParameter Name { 
				get { return new OleDbParameter("@OPER_NAME", OleDbType.VarWChar, 25); }
			}
			
			public static OleDbParameter Security { 
				get { return new OleDbParameter("@OPER_SEC", OleDbType.VarWChar, 250); }
			}
			
			public static OleDbParameter Type { 
				get { return new OleDbParameter("@OPER_TYPE", OleDbType.VarWChar, 3); }
			}
		}
        #endregion

        #region Parameters Class

        /// <summary>
        /// Oracle counterparts with the same names and lengths, typed as NVarchar2. The "@" names
        /// are kept, but the Oracle commands bind these parameters by position.
        /// </summary>
        protected class ParametersOracle {
            public static OracleParameter Name {
                get { return new OracleParameter("@OPER_NAME", OracleDbType.NVarchar2, 25); }
            }

            public static OracleParameter Security {
                get { return new OracleParameter("@OPER_SEC", OracleDbType.NVarchar2, 250); }
            }

            public static OracleParameter Type {
                get { return new OracleParameter("@OPER_TYPE", OracleDbType.NVarchar2, 3); }
            }
        }
        
        #endregion

        #region Codes data
        /// <summary>
        /// Declares no properties, so every GetCodeColumn lookup on it finds nothing and yields an
        /// empty code dictionary.
        /// </summary>
        public class _UserSecurityCodes {
        }

        /// <summary>
        /// GetCodeColumnData finds this type by name with GetNestedType, so renaming it breaks that
        /// lookup at run time rather than at compile time.
        /// </summary>
        public class _UserSecurityCodeValues : DataEntityCodes {
            private string db = string.Empty;
            public _UserSecurityCodeValues() {
                this.db = string.Empty;
            }
            /// <summary>
            /// This four-string constructor is the one GetCodeColumnData invokes; it passes the
            /// connection strings to properties inherited from DataEntityCodes.
            /// </summary>
            public _UserSecurityCodeValues(String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS) {
                this.db = string.Empty;
                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
    }
}
