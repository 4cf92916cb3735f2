/*
 * Wraps the FILE_KW_OPER table on top of DataEntity; each row holds a timestamp, a file number and
 * an operator name. Typed properties read and write row values by database column name. Nested
 * clause objects turn property reads into where, aggregate and having parameters that are
 * registered on the entity's Query. Reflection over the nested name and parameter classes builds
 * Table and Column metadata and, when CodeColumns is on, code-to-description columns in the loaded
 * DataTable. Paired OLE DB and Oracle builders bind inserts, updates and deletes to DataRow
 * columns, keyed by file number and operator name.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
using OleDb = System.Data.OleDb;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'FILE_KW_OPER' table
	/// </summary>

	[Serializable]
	public abstract class _FileKeywordUser : DataEntity
	{
		#region Constructor

		/// <summary>
		/// Sets the target table and database for the base class. Because CodeColumns is false,
		/// GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns do nothing
		/// unless the flag is switched on later.
		/// </summary>
		public _FileKeywordUser()
		{
			this.Table = "FILE_KW_OPER";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Reads and writes the FO_DATETIME value of the current row through the base accessors,
		/// keyed by the database column name held in ColumnNames.
		/// </summary>
		public System.DateTime? Date
		{
			get { return GetDateTime(ColumnNames.Date); }
			set { SetDateTime(ColumnNames.Date, value); }
		}

		/// <summary>
		/// Integer file number in FO_FILE_NO; it is one half of the key that the update and delete
		/// commands match on.
		/// </summary>
		public System.Int32? FileId
		{
			get { return GetInt(ColumnNames.FileId); }
			set { SetInt(ColumnNames.FileId, value); }
		}

		/// <summary>
		/// Operator name in FO_OPER_NAME, bound as a 25-character Unicode string in both command
		/// sets; it is the second key column for update and delete.
		/// </summary>
		public System.String User
		{
			get { return GetString(ColumnNames.User); }
			set { SetString(ColumnNames.User, value); }
		}

		#endregion

		#region Where Clause

		/// <summary>
		/// Created on first use of Where and dropped by FlushData, so its cached parameters last
		/// only until the entity's data is flushed.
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
		/// Each property hands out one WhereParameter per clause instance. The first read creates
		/// it through TearOff, which also registers it on the entity's Query, and later reads
		/// return the same object, so repeated reads of Where.User refer to a single registered
		/// condition rather than adding more.
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;

			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			public WhereParameter Date
			{
				get
				{
					// Null until the first read; after that the cached parameter is reused, so
					// this path adds only one Date condition.
					if(date == null)
						date = TearOff.Date;

					return date;
				}
			}

			public WhereParameter FileId
			{
				get
				{
					if(fileId == null)
						fileId = TearOff.FileId;

					return fileId;
				}
			}

			public WhereParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;

					return user;
				}
			}

			/// <summary>
			/// Unlike the cached properties above, each read here builds and registers a fresh
			/// parameter. Reading TearOff.FileId twice therefore adds two FileId conditions to the
			/// query, which lets a caller put the same column into the where clause more than once.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;

				public WhereParameterTearOff(WhereClause whereClause) 
				{
					this.whereClause = whereClause;
				}

				public WhereParameter Date
				{
					get
					{
						WhereParameter parm;
                        // A connection string containing CONNECT_DATA=, as an Oracle connect
                        // descriptor does, gets the Oracle-typed parameter, and any other string
                        // gets the OLE DB one. The parameter type therefore follows the entity's
                        // connection at the moment of the read.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.Date, _FileKeywordUser.ParametersOracle.Date);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.Date, _FileKeywordUser.Parameters.Date);
                        }
						// Registering on the entity's Query is what places the condition in the
						// generated statement; returning the object lets the caller configure the
						// condition it just registered.
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter FileId
				{
					get
					{
						WhereParameter parm;
                        // Same provider test as Date; FileId is bound as a 32-bit integer either
                        // way.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.FileId, _FileKeywordUser.ParametersOracle.FileId);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.FileId, _FileKeywordUser.Parameters.FileId);
                        }
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public WhereParameter User
				{
					get
					{
						WhereParameter parm;
                        // Same provider test; User is limited to 25 characters in both parameter
                        // types.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(ColumnNames.User, _FileKeywordUser.ParametersOracle.User);
                        }
                        else
                        {
                            parm = new WhereParameter(ColumnNames.User, _FileKeywordUser.Parameters.User);
                        }
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
			}

			private WhereParameter date;
			private WhereParameter fileId;
			private WhereParameter user;

			private WhereParameterTearOff tearOff;

			/// <summary>
			/// One tear-off per clause, created on demand; it holds only the back reference used to
			/// reach the entity's Query.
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
		}

		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same lifetime as whereClause: built on first use of Aggregate and cleared by FlushData.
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
		/// Follows the WhereClause pattern for aggregates. The cached properties register one
		/// AggregateParameter per column, while TearOff adds a new one on every read. Aggregate
		/// parameters are built from the column name alone, with no provider test.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;

			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
	
			public AggregateParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date;

					return date;
				}
			}

			public AggregateParameter FileId
			{
				get
				{
					if(fileId == null)
						fileId = TearOff.FileId;

					return fileId;
				}
			}

			public AggregateParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User;

					return user;
				}
			}

			/// <summary>
			/// Each read creates an AggregateParameter for the column's database name and adds it
			/// to the entity's Query; for example, reading Date twice here adds two aggregates over
			/// FO_DATETIME.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;

				public AggregateParameterTearOff(AggregateClause aggregateClause) 
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter Date
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Date);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter FileId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.FileId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter User
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.User);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			}

			private AggregateParameter date;
			private AggregateParameter fileId;
			private AggregateParameter user;

			private AggregateParameterTearOff tearOff;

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
		} 
		#endregion

		#region HavingClause
		/// <summary>
		/// Created by the first Having access and reset by FlushData, like the other two clause
		/// fields.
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
		/// Same pattern for the having clause: one cached HavingParameter per column through the
		/// properties, and a newly registered one per read through TearOff. The cache belongs to
		/// each HavingClause, so after FlushData a new clause starts with empty caches.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter Date
			{
				get
				{
					if(date == null)
						date = TearOff.Date; 
					
					return date; 
				}
			}
			
			public HavingParameter FileId
			{
				get
				{
					if(fileId == null)
						fileId = TearOff.FileId; 
					
					return fileId; 
				}
			}
			
			public HavingParameter User
			{
				get
				{
					if(user == null)
						user = TearOff.User; 
					
					return user; 
				}
			}
			
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				
				public HavingParameterTearOff(HavingClause havingClause) 
				{
					this.havingClause = havingClause;
				}
				
				public HavingParameter Date
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Date);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter FileId
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.FileId);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				public HavingParameter User
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.User);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			}
			
			private HavingParameter date;
			private HavingParameter fileId;
			private HavingParameter user;
			
			private HavingParameterTearOff tearOff;
			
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
		}
		#endregion

		#region Flush
		/// <summary>
		/// Drops the three clause objects before the base flush, so the next Where, Aggregate or
		/// Having access builds fresh ones. Without this step, the cached parameters from before
		/// the flush would be handed back and no new registration with Query would take place.
		/// </summary>
		public override void FlushData() 
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		#endregion	

		#region GetColumnFriendlyName
		/// <summary>
		/// Looks up a static property on ColumnDBNames named after the database column; for
		/// example, FO_OPER_NAME gives User. The lookup is case-sensitive, and any other name,
		/// including an already friendly one such as User, gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);
			if (property == null)
			{
				return string.Empty;
			}
			return (string)property.GetValue(null, null);

		} 
		#endregion

		#region GetColumnDBName
		/// <summary>
		/// Works in the reverse direction through ColumnNames: the property name User gives
		/// FO_OPER_NAME. An unknown name gives an empty string rather than null or an exception.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo property = typeof(ColumnNames).GetProperty(colName);
			if (property == null)
			{
				return string.Empty;
			}
			return (string)property.GetValue(null, null);

		} 
		#endregion


		#region GetCodeColumn
		/// <summary>
		/// Returns the static code dictionary named after the column from _FileKeywordUserCodes
		/// when CodeColumns is on. That class declares no properties, so the result is a new empty
		/// dictionary for every name.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
            
			Dictionary<string, string> codes = new Dictionary<string, string>();

			if (CodeColumns)
			{
                PropertyInfo property = typeof(_FileKeywordUserCodes).GetProperty(colName);
				if (property != null)
				{
                    codes = (Dictionary<string, string>)(property.GetValue(null, null));		
				}
			}

			return codes;

		} 
        #endregion

        #region GetTable
        /// <summary>
        /// Builds column metadata by reflecting over the OLE DB Parameters properties, so a column
        /// appears here only if it has an entry there. Each getter returns a fresh OleDbParameter
        /// whose DbType, Size, Precision and Scale become the column's type data: User gives String
        /// with size 25, Date gives DateTime from DBTimeStamp, and FileId gives Int32.
        /// </summary>
        public Table GetTable()
        {
            List<Column> lc = new List<Column>();

            PropertyInfo[] pis = typeof(Parameters).GetProperties();
            if (pis.Length > 0)
            {
                for (int i = 0; i < pis.Length; i++)
                {
                    string propName = pis[i].Name.ToString();
                    // Parameter property names match ColumnNames property names, which is what
                    // lets Date resolve to FO_DATETIME here.
                    string colName = this.GetColumnDBName(propName);
                    OleDbParameter parm = (OleDbParameter)pis[i].GetValue(null, null);
                    string type = parm.DbType.ToString();
                    int size = parm.Size;
                    byte precision = parm.Precision;
                    byte scale = parm.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);

                    // Each column gets a newly constructed CodeValues in place of the looked-up
                    // one that GetTableAndCodeValues supplies.
                    CodeValues cv = new CodeValues();

                    Column col = new Column(colName, propName, type, size, precision, scale, codes, cv);
                    lc.Add(col);
                }
            }

            // The descriptor carries the fixed friendly and database table names and the LIB
            // database name, matching the constructor's settings.
            Table table = new Table("FileKeywordUser", "FILE_KW_OPER", TalratixDatabase.LIB.ToString(), false, lc);
            return table;
        }
        #endregion

        #region GetTableAndCodeValues
        /// <summary>
        /// Same walk as GetTable, but each column also gets code descriptions from
        /// GetCodeColumnData, which needs the four connection strings. With CodeColumns off or no
        /// codes for a column, nothing is looked up for that column.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> lc = new List<Column>();

            PropertyInfo[] pis = typeof(Parameters).GetProperties();
            if (pis.Length > 0)
            {
                for (int i = 0; i < pis.Length; i++)
                {
                    string propName = pis[i].Name.ToString();
                    string colName = this.GetColumnDBName(propName);
                    OleDbParameter parm = (OleDbParameter)pis[i].GetValue(null, null);
                    string type = parm.DbType.ToString();
                    int size = parm.Size;
                    byte precision = parm.Precision;
                    byte scale = parm.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    CodeValues cv = this.GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(colName, propName, type, size, precision, scale, codes, cv);
                    lc.Add(col);
                }
            }

            Table table = new Table("FileKeywordUser", "FILE_KW_OPER", TalratixDatabase.LIB.ToString(), false, lc);
            return table;
        }
        #endregion


        #region GetCodeColumnData
        /// <summary>
        /// Runs the lookup only when CodeColumns is on and the column has static codes. It finds
        /// the nested _FileKeywordUserCodeValues type by name, builds it through its four-string
        /// constructor with the connection strings, and reads the property named after the column
        /// as an object-to-object dictionary. An empty result leaves cv without an entry.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {

            CodeValues cv = new CodeValues();

            if (CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type t = typeof(_FileKeywordUser);
                    // GetNestedType with only a name searches public nested types, so this
                    // resolves because _FileKeywordUserCodeValues is declared public.
                    Type t1 = t.GetNestedType("_FileKeywordUserCodeValues");
                    object[] objClass = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] typeClass = new Type[] { typeof(String), typeof(String), typeof(String), typeof(String) };
                    object objCode = t1.GetConstructor(typeClass).Invoke(objClass);
                    PropertyInfo property = typeof(_FileKeywordUserCodeValues).GetProperty(colName);
                    Dictionary<object, object> retCodes = (Dictionary<object,object>)(property.GetValue(objCode, null));
                    if (retCodes.Count > 0)
                    {
                        cv.Add(colName, retCodes);
                    }
                }

            }

            return cv;

        }
        #endregion

        #region SetCodeColumns
        /// <summary>
        /// First renames DataTable columns from database names to friendly names. Then, when
        /// CodeColumns and addCodes are both true, it adds a string column named after each coded
        /// column plus Desc and fills it row by row. It returns the DataTable's row count whether
        /// or not anything changed.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string colFriendlyNameNew = string.Empty;
            for (int i = 0; i < base.DataTable.Columns.Count; i++)
            {
                // Names that are not database column names, such as columns already renamed by an
                // earlier call, give an empty string and keep their name, so repeating the call
                // leaves names as they are.
                colFriendlyNameNew = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colFriendlyNameNew))
                {
                    base.DataTable.Columns[i].ColumnName = colFriendlyNameNew;
                }
            }


            if (CodeColumns)
            {
                if (addCodes == true)
                {
                    // A caller-supplied table is used as given; only a null one triggers
                    // GetTableAndCodeValues and its lookups through the four connection strings.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> lc = new List<CodeValues>();

                    for (int j = 0; j < seletedTable.Columns.Count; j++)
                    {
                        Column column = seletedTable.Columns[j];
                        bool addDescColumn = false;
                        // The column must have codes and must be present in the DataTable under
                        // its friendly name, which the renaming loop above has set up.
                        if (column.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName) == true)
                        {
                            addDescColumn = false;
                            // Codes such as {A: A, B: B} add no Desc column, while {A: Active}
                            // adds one, because a description equal to every code would only
                            // duplicate the code.
                            foreach (KeyValuePair<string, string> kvp in column.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    addDescColumn = true;
                                    break;
                                }
                            }
                            if (addDescColumn == true) //is there a code column value that is different from the code description?
                            {
                                // Each added column gets its own CodeValues keyed by the Desc
                                // column name, which the fill loop below matches against.
                                DataColumn dc = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                base.DataTable.Columns.Add(dc);
                                CodeValues cv1 = new CodeValues();
                                cv1.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                lc.Add(cv1);
                            }

                        }
                    }
                    // Rows are walked only when at least one Desc column was added.
                    if (lc.Count > 0)
                    {
                        string colCode = string.Empty;
                        string colDesc = string.Empty;
                        string valueColumn = string.Empty;

                        for (int i = 0; i < base.DataTable.Rows.Count; i++)
                        {
                            DataRow dr = base.DataTable.Rows[i];

                            // For each row, every column whose name ends in Desc is matched
                            // against lc by case-insensitive name, so a column that merely ends in
                            // Desc but was not added here is left untouched.
                            for (int k = 0; k < base.DataTable.Columns.Count; k++)
                            {
                                colDesc = base.DataTable.Columns[k].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues cv = lc.Find(
                                       delegate(CodeValues c)
                                       {
                                           return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
                                       }
                                    );

                                    if (cv != null)
                                    {
                                        // Removes the four-character suffix to find the code
                                        // column; for example, UserDesc gives User.
                                        colCode = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The string cast and the code lookup can both throw,
                                            // for instance on a DBNull cell, a non-string code or
                                            // a code with no description. Any such failure falls
                                            // back to copying the raw code into the description
                                            // column.
                                            valueColumn = (string)dr[colCode];
                                            dr[colDesc] = cv.Codes[valueColumn];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[colCode];
                                        }

                                    }
                                }
                            }
                        }

                    }


                }
            }


            return base.DataTable.Rows.Count;
        }
        #endregion

        		
		#region insert, update, delete commands
        /// <summary>
        /// OLE DB binds ? markers by position, so parameters must be added in the same order as the
        /// column list, and their @ names play no part. SourceColumn ties each parameter to the
        /// DataRow column with the FO_ name, and Current takes the row's present value, so rows
        /// must carry the database column names when saved.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
        StringBuilder sql = new StringBuilder();
        sql.AppendLine("Insert Into " + this.Table);
        sql.AppendLine("(FO_DATETIME, FO_FILE_NO, FO_OPER_NAME)");
        sql.AppendLine("Values");
        sql.AppendLine("(?, ?, ?)");
        cmd.CommandText = sql.ToString();
		
		OleDbParameter parm = null;
		// Each Parameters getter returns a new OleDbParameter. This matters because one parameter
		// object cannot belong to two commands' collections at once.
		parm = cmd.Parameters.Add(Parameters.Date);
		parm.SourceColumn = ColumnNames.Date;
		parm.SourceVersion = DataRowVersion.Current;
		parm = cmd.Parameters.Add(Parameters.FileId);
		parm.SourceColumn = ColumnNames.FileId;
		parm.SourceVersion = DataRowVersion.Current;
		parm = cmd.Parameters.Add(Parameters.User);
		parm.SourceColumn = ColumnNames.User;
		parm.SourceVersion = DataRowVersion.Current;
		return cmd;
    }


        /// <summary>
        /// The SET list takes Current values and the WHERE pair takes the Original FO_FILE_NO and
        /// FO_OPER_NAME, so a row whose file number or operator changed is still found by its old
        /// key. FO_DATETIME is not part of the match, and every stored row sharing the old pair is
        /// updated.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("FO_DATETIME = ?,");
            sql.AppendLine("FO_FILE_NO = ?,");
            sql.AppendLine("FO_OPER_NAME = ?");
            sql.AppendLine("Where");
            sql.AppendLine("FO_FILE_NO = ? and");
            sql.AppendLine("FO_OPER_NAME = ?");
            cmd.CommandText = sql.ToString();

            OleDbParameter parm = null;
            parm = cmd.Parameters.Add(Parameters.Date);
            parm.SourceColumn = ColumnNames.Date;
            parm.SourceVersion = DataRowVersion.Current;
            parm = cmd.Parameters.Add(Parameters.FileId);
            parm.SourceColumn = ColumnNames.FileId;
            parm.SourceVersion = DataRowVersion.Current;
            parm = cmd.Parameters.Add(Parameters.User);
            parm.SourceColumn = ColumnNames.User;
            parm.SourceVersion = DataRowVersion.Current;
            // FileId and User are added a second time with Original versions for the two WHERE
            // markers. Reading the getters again yields new objects, so these are distinct
            // parameters.
            parm = cmd.Parameters.Add(Parameters.FileId);
            parm.SourceColumn = ColumnNames.FileId;
            parm.SourceVersion = DataRowVersion.Original;
            parm = cmd.Parameters.Add(Parameters.User);
            parm.SourceColumn = ColumnNames.User;
            parm.SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// Matches on the Original key values, so a row that was edited before deletion is still
        /// located by what is stored in the table.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("FO_FILE_NO = ? and");
            sql.AppendLine("FO_OPER_NAME = ?");
            cmd.CommandText = sql.ToString();

            OleDbParameter parm = null;
            parm = cmd.Parameters.Add(_FileKeywordUser.Parameters.FileId);
            parm.SourceColumn = _FileKeywordUser.ColumnNames.FileId;
            parm.SourceVersion = DataRowVersion.Original;
            parm = cmd.Parameters.Add(_FileKeywordUser.Parameters.User);
            parm.SourceColumn = _FileKeywordUser.ColumnNames.User;
            parm.SourceVersion = DataRowVersion.Original;
            return cmd;
        }
        
        #endregion

        #region Oracle insert, update, delete

        /// <summary>
        /// Uses numbered :1 to :3 markers. ODP.NET binds by position unless BindByName is set, and
        /// it is not set here, so the add order must follow the marker numbers.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
        StringBuilder sql = new StringBuilder();
        sql.AppendLine("Insert Into " + this.Table);
        sql.AppendLine("(FO_DATETIME, FO_FILE_NO, FO_OPER_NAME)");
        sql.AppendLine("Values");
        sql.AppendLine("(:1, :2, :3)");
        cmd.CommandText = sql.ToString();
		
		OracleParameter[] parm = new OracleParameter[3];
		parm[0] = cmd.Parameters.Add(ParametersOracle.Date);
		parm[0].SourceColumn = ColumnNames.Date;
		parm[0].SourceVersion = DataRowVersion.Current;
		parm[1] = cmd.Parameters.Add(ParametersOracle.FileId);
		parm[1].SourceColumn = ColumnNames.FileId;
		parm[1].SourceVersion = DataRowVersion.Current;
		parm[2] = cmd.Parameters.Add(ParametersOracle.User);
		parm[2].SourceColumn = ColumnNames.User;
		parm[2].SourceVersion = DataRowVersion.Current;
		return cmd;
    }


        /// <summary>
        /// Same key rule as the OLE DB update: :1 to :3 take Current values, and :4 and :5 take the
        /// Original file number and operator name.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("FO_DATETIME = :1,");
            sql.AppendLine("FO_FILE_NO = :2,");
            sql.AppendLine("FO_OPER_NAME = :3");
            sql.AppendLine("Where");
            sql.AppendLine("FO_FILE_NO = :4 and");
            sql.AppendLine("FO_OPER_NAME = :5");
            cmd.CommandText = sql.ToString();

            OracleParameter[] parm = new OracleParameter[5];
            parm[0] = cmd.Parameters.Add(ParametersOracle.Date);
            parm[0].SourceColumn = ColumnNames.Date;
            parm[0].SourceVersion = DataRowVersion.Current;
            parm[1] = cmd.Parameters.Add(ParametersOracle.FileId);
            parm[1].SourceColumn = ColumnNames.FileId;
            parm[1].SourceVersion = DataRowVersion.Current;
            parm[2] = cmd.Parameters.Add(ParametersOracle.User);
            parm[2].SourceColumn = ColumnNames.User;
            parm[2].SourceVersion = DataRowVersion.Current;
            parm[3] = cmd.Parameters.Add(ParametersOracle.FileId);
            parm[3].SourceColumn = ColumnNames.FileId;
            parm[3].SourceVersion = DataRowVersion.Original;
            parm[4] = cmd.Parameters.Add(ParametersOracle.User);
            parm[4].SourceColumn = ColumnNames.User;
            parm[4].SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// Deletes by the Original file number and operator name, bound in :1, :2 order.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("FO_FILE_NO = :1 and");
            sql.AppendLine("FO_OPER_NAME = :2");
            cmd.CommandText = sql.ToString();

            OracleParameter[] parm = new OracleParameter[2];
            parm[0] = cmd.Parameters.Add(ParametersOracle.FileId);
            parm[0].SourceColumn = ColumnNames.FileId;
            parm[0].SourceVersion = DataRowVersion.Original;
            parm[1] = cmd.Parameters.Add(ParametersOracle.User);
            parm[1].SourceColumn = ColumnNames.User;
            parm[1].SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        #endregion
		
		#region ColumnNames
		/// <summary>
		/// Maps friendly names to database column names. It is used by the properties, the clause
		/// builders, the command SourceColumns and GetColumnDBName, so changing a value here
		/// changes the column for all of them.
		/// </summary>
		public class ColumnNames
		{
			public static string Date { get { return "FO_DATETIME"; } }
			public static string FileId { get { return "FO_FILE_NO"; } }
			public static string User { get { return "FO_OPER_NAME"; } }
		}
		#endregion	
		
		#region ColumnDBNames
		/// <summary>
		/// Reverse mapping, from database column name to friendly name, read by
		/// GetColumnFriendlyName. Property names must match the database column names exactly,
		/// because they are found by case-sensitive reflection.
		/// </summary>
		public class ColumnDBNames
		{
            public static string FO_DATETIME { get { return "Date"; } }
            public static string FO_FILE_NO { get { return "FileId"; } }
            public static string FO_OPER_NAME { get { return "User"; } }
		}
		#endregion

		#region Parameters
		/// <summary>
		/// OLE DB parameter definitions, one property per column. GetTable and
		/// GetTableAndCodeValues enumerate these properties, so a property added here becomes a
		/// metadata column, and without a same-named ColumnNames entry its database name comes out
		/// empty.
		/// </summary>
		protected class Parameters
		{		
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@FO_DATETIME", OleDbType.DBTimeStamp); }
			}
			
			public static OleDbParameter FileId
			{
				get { return new OleDbParameter("@FO_FILE_NO", OleDbType.Integer); }
			}
			
			public static OleDbParameter User
			{
				// Size 25 caps the characters sent for this variable-length string and is also the
				// Size that GetTable reports for User.
				get { return new OleDbParameter("@FO_OPER_NAME", OleDbType.VarWChar, 25); }
			}
			
		}
		#endregion


        #region Oracle Parameters
        /// <summary>
        /// Oracle counterparts used by the O command builders and by the where builders on Oracle
        /// connections: Date, Int32 and NVarchar2 of 25 in place of the OLE DB types.
        /// </summary>
        protected class ParametersOracle
		{		
			public static OracleParameter Date
			{
				get { return new OracleParameter("@FO_DATETIME", OracleDbType.Date); }
			}
			
			public static OracleParameter FileId
			{
				get { return new OracleParameter("@FO_FILE_NO", OracleDbType.Int32); }
			}
			
			public static OracleParameter User
			{
				get { return new OracleParameter("@FO_OPER_NAME", OracleDbType.NVarchar2, 25); }
			}
			
		}
		#endregion
  
        /// <summary>
        /// Declares no properties, so GetCodeColumn finds no codes for any column of this table,
        /// and GetCodeColumnData then skips its lookup.
        /// </summary>
        public class _FileKeywordUserCodes
        {
            #region Code
			
            #endregion
        }


        #region CodeValues
        /// <summary>
        /// Created by GetCodeColumnData through reflection with the four-string constructor, which
        /// passes the connection strings to DataEntityCodes. Code lookups read properties of this
        /// class by column name.
        /// </summary>
        public class _FileKeywordUserCodeValues : DataEntityCodes
        {
            #region Constructor
            public _FileKeywordUserCodeValues()
            {
                db = string.Empty;
            }
            public _FileKeywordUserCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
            #endregion

            string db = string.Empty;
        }
        #endregion
    }
}
