/*
 * Maps the SP_VERIFY_PARAMS table, with its CODECOLUMNID and EXCLUDECODES columns, onto a
 * DataEntity. Typed properties read and write the current row, and OleDb and Oracle insert, update
 * and delete commands write rows back keyed on CODECOLUMNID. Where, Aggregate and Having clause
 * objects are created on first use and register parameters on the entity's shared Query when their
 * properties are read; FlushData drops them so later reads register anew. Reflection over the
 * nested ColumnNames, ColumnDBNames and Parameters classes turns property names into column names,
 * header names and column metadata for Table descriptions, which SetCodeColumns uses to rename
 * DataTable headers and add code description columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess;
using Oracle.ManagedDataAccess.Client;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;


namespace Talratix.Data
{
	public abstract class _SmartPhoneVerifyParameters : DataEntity
	{		
		/// <summary>
		/// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results and
		/// SetCodeColumns only renames headers, unless CodeColumns is changed after construction.
		/// </summary>
		public _SmartPhoneVerifyParameters()
		{	
			this.Table = "SP_VERIFY_PARAMS";
			this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LOCAL;
            this.CodeColumns = false;	
		}			
		#region Properties
		
        /// <summary>
        /// Stored under the column name from ColumnNames, which is the same name the insert, update
        /// and delete commands below bind as SourceColumn.
        /// </summary>
        public System.Nullable<System.Int32> CodeColumnId
		{
			get
			{
				return this.GetInt(ColumnNames.CodeColumnId);
			}

			set 
			{
				this.SetInt(ColumnNames.CodeColumnId, value);
			}
		}
						
        public String ExcludeCodes
		{
			get
			{
				return this.GetString(ColumnNames.ExcludeCodes);
			}

			set 
			{
				this.SetString(ColumnNames.ExcludeCodes, value);
			}
		}
						

		#endregion
		
		#region Where Clause Methods

		/// <summary>
		/// Cached so that repeated reads of Where return one clause, and each column's parameter is
		/// registered on the Query only once; FlushData clears it.
		/// </summary>
		private WhereClause whereClause = null;

		/// <summary>
		/// This is used for the Query Where Clause
		/// This will create a new WhereClause if it doesn't exist.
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

		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}


            /// <summary>
            /// The first read takes a parameter from the tear-off, which registers it on the Query;
            /// later reads return that same parameter without registering another.
            /// </summary>
            public WhereParameter CodeColumnId
			{
				get
				{
					if(codeColumnId == null)
					{						
						codeColumnId = TearOff.CodeColumnId;
					}

					return codeColumnId;
				}
			}

            public WhereParameter ExcludeCodes
			{
				get
				{
					if(excludeCodes == null)
					{						
						excludeCodes = TearOff.ExcludeCodes;
					}

					return excludeCodes;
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

			#region WhereParameterTearOff Class

			/// <summary>
			/// Unlike the cached properties of WhereClause, every read of a tear-off property
			/// builds a new WhereParameter and adds it to the Query, so reading CodeColumnId here
			/// twice yields two conditions on the same column.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause clause)
				{
					this.whereClause = clause;
				}

                public WhereParameter CodeColumnId
				{
					get
					{
						WhereParameter parm;

						// A connection string holding the Oracle descriptor keyword CONNECT_DATA=
						// selects the OracleParameter template; any other string gets the OleDb
						// one.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{ 
							parm = new WhereParameter(ColumnNames.CodeColumnId, ParametersOracle.CodeColumnId);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.CodeColumnId, Parameters.CodeColumnId);
						}
						
						// Registration happens inside the getter, so merely reading this property
						// changes the query.
						whereClause.entity.Query.AddWhereParameter(parm);						
						
						return parm;
					}
				}

                public WhereParameter ExcludeCodes
				{
					get
					{
						WhereParameter parm;

						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{ 
							parm = new WhereParameter(ColumnNames.ExcludeCodes, ParametersOracle.ExcludeCodes);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.ExcludeCodes, Parameters.ExcludeCodes);
						}
						
						whereClause.entity.Query.AddWhereParameter(parm);						
						
						return parm;
					}
				}
				public WhereClause whereClause;
			}
			#endregion
		
			private WhereParameter codeColumnId = null;
			private WhereParameter excludeCodes = null;
			private WhereParameterTearOff tearOff = null;
			DataEntity entity;
		}
		#endregion
		
		#region Aggregate Clause Methods
		
		private AggregateClause aggregateClause = null;

        /// <summary>
        /// Created on first read and kept until FlushData, so its cached parameters are added to
        /// the Query once per flush.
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
		
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
		
			public AggregateParameter CodeColumnId
			{
				get
				{
					if(codeColumnId == null)
					{
						codeColumnId = TearOff.CodeColumnId;
					}
					
					return codeColumnId;
				}
			}

			public AggregateParameter ExcludeCodes
			{
				get
				{
					if(excludeCodes == null)
					{
						excludeCodes = TearOff.ExcludeCodes;
					}
					
					return excludeCodes;
				}
			}

			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(this.tearOff == null)
					{
						this.tearOff = new AggregateParameterTearOff(this);
					}
					
					return this.tearOff;
				}
			}
			
			#region AggregateParameterTearOff Class
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause clause)
				{
					this.aggregateClause = clause;
				}
					
				public AggregateParameter CodeColumnId
				{
					get
					{
						// Aggregate parameters carry only the column name, with no
						// provider-specific template, so no connection-string check is needed;
						// each read still adds a new parameter to the Query.
						AggregateParameter parm = new AggregateParameter(ColumnNames.CodeColumnId);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}	
					
				public AggregateParameter ExcludeCodes
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(ColumnNames.ExcludeCodes);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}	
					
				private AggregateClause aggregateClause;
			}
			#endregion		
			
			
			private AggregateParameter codeColumnId = null;
			private AggregateParameter excludeCodes = null;
				
			private AggregateParameterTearOff tearOff;
			
			DataEntity entity;
		}
		#endregion
		
		#region HavingClause Methods

		private HavingClause havingClause = null;

        /// <summary>
        /// Created on first read and kept until FlushData, in the same way as Where and Aggregate.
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
		
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
		
			public HavingParameter CodeColumnId
			{
				get
				{
					if(codeColumnId == null)
					{
						codeColumnId = TearOff.CodeColumnId;
					}
					
					return codeColumnId;
				}
			}

			public HavingParameter ExcludeCodes
			{
				get
				{
					if(excludeCodes == null)
					{
						excludeCodes = TearOff.ExcludeCodes;
					}
					
					return excludeCodes;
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
				public HavingParameterTearOff(HavingClause clause)
				{
					this.havingClause = clause;
				}
				
				public HavingParameter CodeColumnId
				{
					get
					{
						// Like the aggregate tear-off, this builds a fresh HavingParameter from
						// the column name alone and registers it on every read.
						HavingParameter parm = new HavingParameter(ColumnNames.CodeColumnId);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}	
				
				public HavingParameter ExcludeCodes
				{
					get
					{
						HavingParameter parm = new HavingParameter(ColumnNames.ExcludeCodes);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}	
				
				private HavingClause havingClause;
			}
			#endregion		
			
			private HavingParameter codeColumnId = null;
			private HavingParameter excludeCodes = null;
				
			private HavingParameterTearOff tearOff;
			
			DataEntity entity;
		}
		#endregion		
		
	
        /// <summary>
        /// The clauses are dropped before the base flush so cached parameters from before the flush
        /// are not handed out again; the next read builds new clause objects that register afresh.
        /// </summary>
        public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;        
			this.havingClause = null;        
			
			base.FlushData();
		}	
		
		/// <summary>
		/// Maps a database column name to its header name through the ColumnDBNames property with
		/// that exact, case-sensitive name: "EXCLUDECODES" gives "ExcludeCodes", while
		/// "ExcludeCodes" or an unknown name finds no property and gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);

			if (info == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)(info.GetValue(null, null));
			}
		}

		/// <summary>
		/// Works in the other direction through ColumnNames: "CodeColumnId" gives "CODECOLUMNID",
		/// and a name not declared there gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo info = typeof(ColumnNames).GetProperty(colName);

			if (info == null)
			{
				return string.Empty;
			}
			else
			{
				return (string)(info.GetValue(null, null));
			}
		}

		/// <summary>
		/// Looks for a static dictionary property named after the column on
		/// _SmartPhoneVerifyParametersCodes; that class declares no properties, so even with
		/// CodeColumns true the new empty dictionary is returned, as it is when CodeColumns is
		/// false.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();

			if (this.CodeColumns == true)
			{
				PropertyInfo info = typeof(_SmartPhoneVerifyParametersCodes).GetProperty(colName);

				if (info != null)
				{
					codes = (Dictionary<string, string>)(info.GetValue(null, null));
				}
			}

			return codes;
		}

		/// <summary>
		/// Describes the table from the properties of Parameters; each getter builds a fresh
		/// OleDbParameter whose DbType, Size, Precision and Scale become the column metadata. For
		/// ExcludeCodes the key maps to "EXCLUDECODES", VarWChar reports DbType String and the size
		/// is 254; for CodeColumnId, Integer reports Int32 and the size stays 0. Code values stay
		/// an empty CodeValues.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();

			PropertyInfo[] props = typeof(Parameters).GetProperties();

			if (props.Length > 0)
			{				
				for (int i = 0; i < props.Length; i++)
				{					
					string key = props[i].Name;
					string colName = GetColumnDBName(key);

					OleDbParameter parm = (OleDbParameter)props[i].GetValue(null, null);
					string colType = parm.DbType.ToString();
					int colSize = parm.Size;
					int colPrecision = parm.Precision;
					int colScale = parm.Scale;
					Dictionary<string, string> codes = GetCodeColumn(key);
                    CodeValues cv = new CodeValues();
					Column column = new Column(colName, key, colType, colSize, colPrecision, colScale, codes, cv);
											
					columns.Add(column);
				}
			} 

			Table t = new Table("SmartPhoneVerifyParameters", "SP_VERIFY_PARAMS", TalratixDatabase.LOCAL.ToString(), false, columns);
			return t;
		}

		/// <summary>
		/// Same walk as GetTable, but each column's code values are loaded through
		/// GetCodeColumnData with the four connection strings; a column without codes still gets an
		/// empty CodeValues.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();

			PropertyInfo[] props = typeof(Parameters).GetProperties();

			if (props.Length > 0)
			{				
				for (int i = 0; i < props.Length; i++)
				{					
					string key = props[i].Name;
					string colName = GetColumnDBName(key);

					OleDbParameter parm = (OleDbParameter)props[i].GetValue(null, null);
					string colType = parm.DbType.ToString();
					int colSize = parm.Size;
					int colPrecision = parm.Precision;
					int colScale = parm.Scale;
					Dictionary<string, string> codes = GetCodeColumn(key);
                    CodeValues cv = GetCodeColumnData(key, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column column = new Column(colName, key, colType, colSize, colPrecision, colScale, codes, cv);
											
					columns.Add(column);
				}
			} 

			Table t = new Table("SmartPhoneVerifyParameters", "SP_VERIFY_PARAMS", TalratixDatabase.LOCAL.ToString(), false, columns);
			return t;
		}

		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();

			// Only execute if there ARE codes.
			if ((this.CodeColumns == true) &&
				(codes.Count > 0))
			{
				Type myType = typeof(_SmartPhoneVerifyParameters);

				Type codeValuesType = myType.GetNestedType("_SmartPhoneVerifyParametersCodeValues");
				object[] parm = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] parmType = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				// The nested type is found by name and built through its four-string constructor,
				// so that constructor's signature must stay exactly four strings or GetConstructor
				// finds nothing.
				object obj = codeValuesType.GetConstructor(parmType).Invoke(parm);
				PropertyInfo codeInfo = typeof(_SmartPhoneVerifyParametersCodeValues).GetProperty(colName);
				Dictionary<object, object> di = (Dictionary<object, object>)codeInfo.GetValue(obj, null);

				// Only a non-empty dictionary is added, so a column whose lookup yields nothing
				// looks the same as one without codes.
				if (di.Count > 0)
				{
					codeValues.Add(colName, di);
				}
			}

			return codeValues;
		}

		/// <summary>
		/// Renames the DataTable headers to header names. When CodeColumns and addCodes are both
		/// true, it then appends a string column for each coded column, named after it plus "Desc",
		/// and fills it by code lookup. Returns the row count. A null seletedTable is first built
		/// with GetTableAndCodeValues.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			// Set header names.
			string friendlyName = string.Empty;

			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

				// Columns with no entry in ColumnDBNames keep their database name.
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			// Set code names
			if (this.CodeColumns == true)
			{
				if (addCodes == true)
				{
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					List<CodeValues> dict = new List<CodeValues>();

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];

						bool containsValueDiff = false;
						// The headers were renamed above, so this Contains check runs against the
						// renamed headers; coded columns absent from the DataTable get no
						// description column.
						if ((col.CodeValues.Codes.Count > 0) &&
							(this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
						{
							containsValueDiff = false;
							// A description column is added only if at least one code maps to text
							// different from itself; if every key equals its value, the new column
							// would only repeat the data.
							foreach (KeyValuePair<string, string> item in col.CodeValues.Codes)
							{
								if (!item.Key.Equals(item.Value))
								{
									containsValueDiff = true;
									break;
								}
							}

							if (containsValueDiff == true)
							{
								// Add to datatable.
								DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dc);

								// Add to Dictionary
								CodeValues cv = new CodeValues();
								cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								dict.Add(cv);
							}
						}
					}

					if (dict.Count > 0)
					{
						string columnName = string.Empty;
						string colDesc = string.Empty;
						string key = string.Empty;

						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];

							// Every column ending in Desc is tested, including ones not added
							// above; only those matching a collected CodeValues by upper-cased
							// name are filled.
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;

								if (colDesc.EndsWith("Desc"))
								{
									CodeValues cv = dict.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

									if (cv != null)
									{
										// Dropping the four characters of "Desc" gives back the
										// source column, so StatusDesc reads from Status.
										columnName = colDesc.Remove(colDesc.Length - 4);

										// A value that is not a string, such as DBNull or an
										// integer, fails the cast, and a code the lookup throws on
										// also lands in the catch, which copies the raw value; a
										// Status of Z with no entry for Z gives a StatusDesc of Z.
										try
										{
											key = (string)row[columnName];
											row[colDesc] = cv.Codes[key];
										}
										catch
										{
											row[colDesc] = row[columnName];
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


		#region SqlCommand Method(s)

		/// <summary>
		/// OleDb binds ? markers by position, not by name, so the Add calls must follow the column
		/// order in the SQL text.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " +  this.Table);
			sql.AppendLine("(CODECOLUMNID, EXCLUDECODES)");
			sql.AppendLine("Values");
			sql.AppendLine("(?, ?)");

			cmd.CommandText = sql.ToString();

			OleDbParameter parm = null;

			// Each read of Parameters.CodeColumnId builds a new OleDbParameter, which matters
			// because a parameter object can belong to only one parameter collection.
			parm = cmd.Parameters.Add(Parameters.CodeColumnId);
			parm.SourceColumn = ColumnNames.CodeColumnId;
			// SourceColumn with the Current version makes a data adapter fill the marker from the
			// row's current value.
			parm.SourceVersion = DataRowVersion.Current;

			parm = cmd.Parameters.Add(Parameters.ExcludeCodes);
			parm.SourceColumn = ColumnNames.ExcludeCodes;
			parm.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " +  this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("CODECOLUMNID = ?,");
			sql.AppendLine("EXCLUDECODES = ?");
			sql.AppendLine("Where");
			sql.AppendLine("CODECOLUMNID = ?");

			cmd.CommandText = sql.ToString();

			OleDbParameter parm = null;

			parm = cmd.Parameters.Add(Parameters.CodeColumnId);
			parm.SourceColumn = ColumnNames.CodeColumnId;
			parm.SourceVersion = DataRowVersion.Current;

			parm = cmd.Parameters.Add(Parameters.ExcludeCodes);
			parm.SourceColumn = ColumnNames.ExcludeCodes;
			parm.SourceVersion = DataRowVersion.Current;

			// The WHERE marker uses the Original version, so a row whose CODECOLUMNID was edited
			// is still found by the key it had when loaded; the Current value would point at the
			// new key instead.
			parm = cmd.Parameters.Add(Parameters.CodeColumnId);
			parm.SourceColumn = ColumnNames.CodeColumnId;
			parm.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		protected override OleDbCommand CreateDeleteCommand()
		{			
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " +  this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("CODECOLUMNID = ?");

			cmd.CommandText = sql.ToString();

			OleDbParameter parm = null;

			// Deleted rows expose only their Original values, so the key is bound from that
			// version.
			parm = cmd.Parameters.Add(Parameters.CodeColumnId);
			parm.SourceColumn = ColumnNames.CodeColumnId;
			parm.SourceVersion = DataRowVersion.Original;

			return cmd;		
		}

		/// <summary>
		/// OracleCommand binds by position by default, so :1 and :2 take the parameters in Add
		/// order and the parameter names play no part.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " +  this.Table);
			sql.AppendLine("(CODECOLUMNID, EXCLUDECODES)");
			sql.AppendLine("Values");
			sql.AppendLine("(:1, :2)");

			cmd.CommandText = sql.ToString();

			OracleParameter[] parms = new OracleParameter[2];

			parms[0] = cmd.Parameters.Add(ParametersOracle.CodeColumnId);
			parms[0].SourceColumn = ColumnNames.CodeColumnId;
			parms[0].SourceVersion = DataRowVersion.Current;

			parms[1] = cmd.Parameters.Add(ParametersOracle.ExcludeCodes);
			parms[1].SourceColumn = ColumnNames.ExcludeCodes;
			parms[1].SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " +  this.Table);
			sql.AppendLine("Set ");
			sql.AppendLine("CODECOLUMNID = :1,");
			sql.AppendLine("EXCLUDECODES = :2");
			sql.AppendLine("Where");
			sql.AppendLine("CODECOLUMNID = :3");

			cmd.CommandText = sql.ToString();

			OracleParameter[] parms = new OracleParameter[3];

			parms[0] = cmd.Parameters.Add(ParametersOracle.CodeColumnId);
			parms[0].SourceColumn = ColumnNames.CodeColumnId;
			parms[0].SourceVersion = DataRowVersion.Current;

			parms[1] = cmd.Parameters.Add(ParametersOracle.ExcludeCodes);
			parms[1].SourceColumn = ColumnNames.ExcludeCodes;
			parms[1].SourceVersion = DataRowVersion.Current;

			// As in the OleDb update, :3 binds the original key so that edits to CODECOLUMNID
			// still locate the stored row.
			parms[2] = cmd.Parameters.Add(ParametersOracle.CodeColumnId);
			parms[2].SourceColumn = ColumnNames.CodeColumnId;
			parms[2].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " +  this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("CODECOLUMNID = :1");

			cmd.CommandText = sql.ToString();

			OracleParameter[] parms = new OracleParameter[1];

			// Bound from the Original version because a deleted row has no current values.
			parms[0] = cmd.Parameters.Add(ParametersOracle.CodeColumnId);
			parms[0].SourceColumn = ColumnNames.CodeColumnId;
			parms[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}


		#endregion
		
		#region ColumnNames Class
		
		/// <summary>
		/// Gives the database column names used as row keys, SourceColumn values and
		/// GetColumnDBName results; the SQL text above spells the same names literally, so renaming
		/// a column means changing both.
		/// </summary>
		public class ColumnNames
		{ 	
            public static string CodeColumnId
            {
                get { return "CODECOLUMNID"; }
            }
            public static string ExcludeCodes
            {
                get { return "EXCLUDECODES"; }
            }
		}	
		#endregion
		
		#region ColumnDBNames Class
		
		/// <summary>
		/// Keyed by database column name and returning the header name; GetColumnFriendlyName finds
		/// these by reflection, so property names must match the DataTable column names exactly.
		/// </summary>
		public class ColumnDBNames
		{ 	
	        public static string CODECOLUMNID { get { return "CodeColumnId"; } }
	
	        public static string EXCLUDECODES { get { return "ExcludeCodes"; } }
		
		}	
		#endregion		
		
		#region Parameters Class
		
        /// <summary>
        /// GetTable and GetTableAndCodeValues enumerate these properties by reflection and cast
        /// each value to OleDbParameter, so any property added here becomes a described column and
        /// must return one.
        /// </summary>
        protected class Parameters 
		{ 			
			public static OleDbParameter CodeColumnId
			{
				get
				{
					OleDbParameter parm = new OleDbParameter("@CODECOLUMNID", OleDbType.Integer);
					return parm;
				}
			}
			
			public static OleDbParameter ExcludeCodes
			{
				get
				{
					// The 254 set here is what GetTable reports as the ExcludeCodes column size.
					OleDbParameter parm = new OleDbParameter("@EXCLUDECODES", OleDbType.VarWChar, 254);
					return parm;
				}
			}
						
		}
		#endregion	
		
		#region ParametersOracle Class
		
        /// <summary>
        /// Oracle templates used by the where tear-off when the connection string contains
        /// CONNECT_DATA= and by the Oracle command builders; each read returns a new parameter.
        /// </summary>
        protected class ParametersOracle 
		{ 			
			public static OracleParameter CodeColumnId
			{
				get
				{
					OracleParameter parm = new OracleParameter("@CODECOLUMNID", OracleDbType.Int32);
					return parm;
				}
			}
			
			public static OracleParameter ExcludeCodes
			{
				get
				{
					OracleParameter parm = new OracleParameter("@EXCLUDECODES", OracleDbType.NVarchar2, 254);
					return parm;
				}
			}
						
		}
		#endregion		
		
		#region CodeColumn Class

		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no code dictionary for any column.
		/// </summary>
		public class _SmartPhoneVerifyParametersCodes
		{
		}
		#endregion

		#region CodeValues Class

		public class _SmartPhoneVerifyParametersCodeValues : DataEntityCodes
		{
			#region Constructors
			public _SmartPhoneVerifyParametersCodeValues()
			{
				db = string.Empty;
			}

			/// <summary>
			/// This is the constructor GetCodeColumnData invokes by reflection; it hands the four
			/// connection strings to the base class's connection properties.
			/// </summary>
			public _SmartPhoneVerifyParametersCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
			}
			#endregion

			private string db;			
		}
		#endregion
	}
}
