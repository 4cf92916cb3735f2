/*
 * Maps the Z3950_GROUP table in the LIB database onto an entity with four columns, and builds its
 * insert, update and delete commands for both OleDb and Oracle providers. Typed properties read
 * and write row values through the base class by database column name, while the nested
 * ColumnNames and ColumnDBNames translate between property-style names and database names in both
 * directions. The Where, Aggregate and Having properties lazily create clause objects whose
 * per-column properties register one parameter with the entity's Query the first time they are
 * read on that clause; FlushData drops these so the next query starts fresh. Reflection over the
 * Parameters class drives GetTable, GetTableAndCodeValues and SetCodeColumns, which describe the
 * columns and can add lookup-description columns to the loaded DataTable.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so callers work with a derived type; every accessor below keys off the ZG_ column
	/// names, and ZG_UNIQUE_NO is the key both here and in the WHERE clauses of the update and
	/// delete commands.
	/// </summary>
	public abstract class _Z3950Group : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Fills in the base class metadata before any query runs: the table name that the
		/// generated SQL reads back through this.Table, that it is a table rather than a view, that
		/// it lives in the LIB database, and that code-lookup columns are off. With CodeColumns
		/// false, GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns all
		/// skip their lookup work.
		/// </summary>
		public _Z3950Group()
		{
			base.Table = "Z3950_GROUP";
			base.IsView = false;
			base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
            base.CodeColumns = false;
			base.UniqueIdColumn = "ZG_UNIQUE_NO";
			base.SystabTable = "Z3950_SYSTAB";
			base.SystabColumn = "UNIQUE_NO";
		}
		
				
		/// <summary>
		/// Backed by ZG_DESCRIPTION; the insert and update commands send it as a wide-character
		/// parameter of size 100.
		/// </summary>
		public string Description
		{ 
			get
			{
				return base.GetString(_Z3950Group.ColumnNames.Description);
			}			
			set
			{
				base.SetString(_Z3950Group.ColumnNames.Description, value);
			}
		}
				
		/// <summary>
		/// Typed as nullable int and stored under ZG_SEQUENCE; sent as an OleDb Integer or Oracle
		/// Int32 parameter.
		/// </summary>
		public System.Nullable<int> Sequence
		{ 
			get
			{
				return base.GetInt(_Z3950Group.ColumnNames.Sequence);
			}			
			set
			{
				base.SetInt(_Z3950Group.ColumnNames.Sequence, value);
			}
		}
				
		/// <summary>
		/// Stored under ZG_TYPE, whose parameters are declared with size 1, so the commands expect
		/// a one-character value.
		/// </summary>
		public string Type
		{ 
			get
			{
				return base.GetString(_Z3950Group.ColumnNames.Type);
			}			
			set
			{
				base.SetString(_Z3950Group.ColumnNames.Type, value);
			}
		}

			
		/// <summary>
		/// Exposes ZG_UNIQUE_NO, the same column named as UniqueIdColumn in the constructor; it is
		/// written on insert and matched on update and delete.
		/// </summary>
		public System.Nullable<int> Id
		{ 
			get
			{
				return base.GetInt(_Z3950Group.ColumnNames.Id);
			}			
			set
			{
				base.SetInt(_Z3950Group.ColumnNames.Id, value);
			}
		}
				
		
		
		/// <summary>
		/// Cached clause object; null until Where is first read, and reset to null again by
		/// FlushData.
		/// </summary>
		private _Z3950Group.WhereClause whereClause;
		/// <summary>
		/// Created on first read and then reused, so repeated reads of a column such as Where.Id
		/// hand back the one WhereParameter already registered with the query rather than adding
		/// another.
		/// </summary>
		public _Z3950Group.WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new _Z3950Group.WhereClause(this);
				}
				return whereClause;
			}
		}
		
		/// <summary>
		/// Cached like whereClause and cleared by FlushData.
		/// </summary>
		private _Z3950Group.AggregateClause aggregateClause;
		/// <summary>
		/// Same lazy pattern as Where: one AggregateClause per entity until the next flush.
		/// </summary>
		public _Z3950Group.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _Z3950Group.AggregateClause(this);
				}
				return aggregateClause;	
			}
		}
		
		
		/// <summary>
		/// Cached like whereClause and cleared by FlushData.
		/// </summary>
		private _Z3950Group.HavingClause havingClause;
		/// <summary>
		/// Same lazy pattern as Where: one HavingClause per entity until the next flush.
		/// </summary>
		public _Z3950Group.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _Z3950Group.HavingClause(this);
				}
				return havingClause;
			}
		}
		

		/// <summary>
		/// Drops the three cached clause objects before the base flush, so after a flush the next
		/// Where, Aggregate or Having access builds new clauses and no parameter cached before the
		/// flush is handed back.
		/// </summary>
		public override void FlushData()
		{
			whereClause		= null;
			aggregateClause = null;
			havingClause	= null;
					
			base.FlushData();
		}

		/// <summary>
		/// Turns a database column name into its property-style name by looking up a static
		/// property of that exact name on ColumnDBNames; for example ZG_UNIQUE_NO yields Id. The
		/// lookup is case-sensitive, and a name with no matching property gives an empty string,
		/// which SetCodeColumns treats as keep the existing name.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Type t = typeof(ColumnDBNames);
			System.Reflection.PropertyInfo pi = t.GetProperty(colName);
			if (pi == null)
			{
                return String.Empty;
			}
			else
			{
				return (string)pi.GetValue(null, null);
			}
		}

		/// <summary>
		/// Inverse of GetColumnFriendlyName, reading ColumnNames instead: Sequence yields
		/// ZG_SEQUENCE, and an unknown or wrongly cased name yields an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Type t = typeof(ColumnNames);
			System.Reflection.PropertyInfo pi = t.GetProperty(colName);
			if (pi == null)
			{
                return String.Empty;
			}
			else
			{
				return (string)pi.GetValue(null, null);
			}
		}

		/// <summary>
		/// Returns the code dictionary published as a static property named colName on
		/// _Z3950GroupCodes, or an empty dictionary. When CodeColumns is false the lookup is
		/// skipped; when it is true, _Z3950GroupCodes declares no properties, so GetProperty finds
		/// nothing and the empty dictionary still comes back. Callers get a new, non-null
		/// dictionary either way.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
            System.Collections.Generic.Dictionary<string, string> d = new Dictionary<string, string>();
			if (this.CodeColumns == true)
			{
				System.Type t = typeof(_Z3950GroupCodes);
				System.Reflection.PropertyInfo pi = t.GetProperty(colName);
				if (pi != null)
				{
					d = (System.Collections.Generic.Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			return d;
		}
		
		/// <summary>
		/// Describes the table without touching the database: one Column per static property of
		/// Parameters, each with an empty CodeValues.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();
			// Parameters declares four properties, so four columns result; reflection does not
			// promise their order, so column positions in the result are not fixed by this code.
			System.Reflection.PropertyInfo[] pis = typeof (Parameters).GetProperties();
			if (pis.Length > 0)
			{
				for (int i = 0; i < pis.Length; i++)
				{
					string friendlyName = pis[i].Name;
					string dbName = GetColumnDBName(friendlyName);
					// Each property getter builds a fresh OleDbParameter, read here only for its
					// type metadata; for Type this gives DbType String and size 1, for Id Int32
					// with size 0, and precision and scale stay 0 because none are set.
					OleDbParameter op = (OleDbParameter)pis[i].GetValue(null, null);
					string dbType = op.DbType.ToString();
					int size = op.Size;
					int precision = op.Precision;
					int scale = op.Scale;
					Dictionary<string, string> s = GetCodeColumn(friendlyName);
					Talratix.Data.Core.CodeValues cv = new Talratix.Data.Core.CodeValues();
					Talratix.Data.Core.Column c = new Talratix.Data.Core.Column(dbName, friendlyName, dbType, size, precision, scale, s, cv);
                    cols.Add(c);
				}
			}
            
            // The literal table name Z3950_GROUP repeats the one the constructor sets, so renaming
            // the table means changing both.
            Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("Z3950Group", "Z3950_GROUP", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, cols);
            return tbl;			
		}

        /// <summary>
        /// Same column walk as GetTable, but each column's CodeValues comes from GetCodeColumnData
        /// using the four connection strings; SetCodeColumns calls this when it is not given a
        /// table.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] pis = typeof (Parameters).GetProperties();
			if (pis.Length > 0)
			{
				for (int i = 0; i < pis.Length; i++)
				{
					string friendlyName = pis[i].Name;
					string dbName = GetColumnDBName(friendlyName);
					OleDbParameter op = (OleDbParameter)pis[i].GetValue(null, null);
					string dbType = op.DbType.ToString();
					int size = op.Size;
					int precision = op.Precision;
					int scale = op.Scale;
					Dictionary<string, string> s = GetCodeColumn(friendlyName);
					// GetCodeColumn hands back an empty dictionary here, and GetCodeColumnData
					// then returns an empty CodeValues without constructing the code-values
					// object.
					Talratix.Data.Core.CodeValues cv = GetCodeColumnData(friendlyName, s, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Talratix.Data.Core.Column c = new Talratix.Data.Core.Column(dbName, friendlyName, dbType, size, precision, scale, s, cv);
                    cols.Add(c);
				}
			}
			
            Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("Z3950Group", "Z3950_GROUP", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, cols);
            return tbl;			
		}

		/// <summary>
		/// Loads the code values for one column by building a _Z3950GroupCodeValues through
		/// reflection with the four connection strings and reading its instance property named
		/// colName as a Dictionary&lt;object, object&gt;. Work happens only when CodeColumns is
		/// true and the codes dictionary has entries; otherwise, and when the loaded dictionary is
		/// empty, the result is an empty CodeValues.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, 
					System.Collections.Generic.Dictionary<string, string> codes,
					string connectionStringCAT,
					string connectionStringLIB,
					string connectionStringLOCAL,
					string connectionStringSTATS)
		{
            Talratix.Data.Core.CodeValues sa = new Talratix.Data.Core.CodeValues();
			if (this.CodeColumns == true && codes.Count > 0)
			{
                System.Type myType = typeof(_Z3950Group);
				// Found by nested-type name; the constructor looked up is the four-string one on
				// _Z3950GroupCodeValues, and the argument order CAT, LIB, LOCAL, STATS must match
				// that constructor's parameter order.
				System.Type codeType = myType.GetNestedType("_Z3950GroupCodeValues");
				object[] param = {	connectionStringCAT, 
									connectionStringLIB, 
									connectionStringLOCAL, 
									connectionStringSTATS};
				System.Type[] paramTypes = {typeof(string), typeof(string), typeof(string), typeof(string)};
	            object mi = codeType.GetConstructor(paramTypes).Invoke(param);
                System.Reflection.PropertyInfo pi = typeof(_Z3950Group._Z3950GroupCodeValues).GetProperty(colName);
                // The cast needs the property to return exactly Dictionary<object, object>; the
                // result is stored under colName only if it has entries.
                System.Collections.Generic.Dictionary<object, object> dic = (System.Collections.Generic.Dictionary<object, object>)pi.GetValue(mi, null);

				if (dic.Count > 0)
				{
					sa.Add(colName, dic);
				}
			}
			return sa;
		}
		
		
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. It first renames
		/// columns to property-style names, then, when CodeColumns and addCodes are both true, adds
		/// a text column named after the coded column plus Desc for each coded column whose codes
		/// carry real descriptions, and fills it row by row. A supplied seletedTable is used as
		/// given; null makes the method build one through GetTableAndCodeValues.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT,
		                                string connectionStringLIB,
		                                string connectionStringLOCAL,
		                                string connectionStringSTATS,
		                                Talratix.Data.Core.Table seletedTable)
		{
            string frendlyName = string.Empty;
			// Renaming comes first because the description step matches seletedTable columns by
			// FriendlyName, which only exists in the DataTable after this loop. From here on the
			// columns carry names such as Description rather than ZG_DESCRIPTION; columns with no
			// mapping keep their names.
			for (int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				frendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(frendlyName))
				{
                    base.DataTable.Columns[i].ColumnName = frendlyName;
				}
			}

            if (this.CodeColumns == true)
            {
				if (addCodes == true)
				{
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, 
																		connectionStringLIB, 
																		connectionStringLOCAL, 
																		connectionStringSTATS);
					}
					
					List<Talratix.Data.Core.CodeValues> descriptions = new List<Talratix.Data.Core.CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column c = seletedTable.Columns[i];
						// Columns without codes, or coded columns absent from the result set, get
						// no description column.
						if (c.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							bool hasDescriptions = false;
							// A description column is added only when some code differs from its
							// text: codes {A: A, B: B} add nothing, while {A: Active} on a Type
							// column adds TypeDesc.
							foreach (System.Collections.Generic.KeyValuePair<string, string> code in c.CodeValues.Codes)
							{
								if (!code.Key.Equals(code.Value))
								{
									hasDescriptions = true;
									break;
								}
							}

							if (hasDescriptions)
							{
								// The new column is typed string and named by appending Desc, and
								// its code dictionary is recorded under that same name so the fill
								// loop can find it.
								System.Data.DataColumn cd = new DataColumn(c.FriendlyName + "Desc", System.Type.GetType("System.String"));
								base.DataTable.Columns.Add(cd);
								Talratix.Data.Core.CodeValues cds = new Talratix.Data.Core.CodeValues();
								cds.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
								descriptions.Add(cds);
							}
						}
					}

                    // For every row, each column ending in Desc is matched case-insensitively
                    // against the recorded names, so a column that happens to end in Desc but was
                    // not added above is left alone.
                    if (descriptions.Count > 0)
                    {
						string desc = string.Empty;
						foreach (System.Data.DataRow rw in base.DataTable.Rows)
						{
                            foreach (System.Data.DataColumn c in base.DataTable.Columns)
                            {
                                desc = c.ColumnName;
                                if (desc.EndsWith("Desc"))
                                {
                                    Talratix.Data.Core.CodeValues t = descriptions.Find(delegate(Talratix.Data.Core.CodeValues cv) { return cv.CodeColumn.ToUpper().Equals(desc.ToUpper()); });
                                    if (t != null)
                                    {
										// Stripping the four-character suffix recovers the source
										// column: TypeDesc becomes Type.
										string colName = desc.Remove(desc.Length - 4);
										// Any failure, such as a code missing from the dictionary
										// or a DBNull that cannot be cast to string, falls back to
										// copying the raw value into the description column.
										try
										{
											rw[desc] = t.Codes[(string)rw[colName]];
										}
										catch
										{
											rw[desc] = rw[colName];
										}
                                    }
                                }
                            }
                        }
                    }
                }
            }
			// Renaming and added columns do not change the row count, so this equals the number of
			// rows loaded.
			return base.DataTable.Rows.Count;			
		}




		#region InsertCommand
		/// <summary>
		/// OleDb binds the ? markers by position, so the four parameters are added in the same
		/// order as the column list: description, sequence, type, then the key. All take the row's
		/// Current values, and the key is inserted from the row rather than generated by the
		/// statement.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand comm = new System.Data.OleDb.OleDbCommand();
						
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(ZG_DESCRIPTION, ZG_SEQUENCE, ZG_TYPE, ZG_UNIQUE_NO)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?)");
			
			comm.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter p = null;
			// Each Parameters getter returns a new parameter object, which matters because an
			// ADO.NET parameter can belong to only one command's collection at a time.
			p = comm.Parameters.Add(Parameters.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = comm.Parameters.Add(Parameters.Sequence);
			p.SourceColumn = ColumnNames.Sequence;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = comm.Parameters.Add(Parameters.Type);
			p.SourceColumn = ColumnNames.Type;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = comm.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			return comm;
		}
		#endregion
		
		#region UpdateCommand
		/// <summary>
		/// Five markers in order: four new values, then the key that finds the row. The key appears
		/// in SET with its Current value and in WHERE with its Original value, so an edited
		/// ZG_UNIQUE_NO still locates the stored row; a row changed from 7 to 9 runs SET
		/// ZG_UNIQUE_NO = 9 WHERE ZG_UNIQUE_NO = 7.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand comm = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("ZG_DESCRIPTION = ?,");
			sb.AppendLine("ZG_SEQUENCE = ?,");
			sb.AppendLine("ZG_TYPE = ?,");
			sb.AppendLine("ZG_UNIQUE_NO = ?");
			sb.AppendLine("Where");
			sb.AppendLine("ZG_UNIQUE_NO = ?");
			
			comm.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter p = null;
			p = comm.Parameters.Add(Parameters.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = comm.Parameters.Add(Parameters.Sequence);
			p.SourceColumn = ColumnNames.Sequence;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = comm.Parameters.Add(Parameters.Type);
			p.SourceColumn = ColumnNames.Type;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			p = comm.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = System.Data.DataRowVersion.Current;

			
			// Adding Parameters.Id a second time works because the getter creates a new object on
			// each read.
			p = comm.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = System.Data.DataRowVersion.Original;

			return comm;
		}
		#endregion
		
		#region Delete Command
		/// <summary>
		/// Binds the key's Original version, since a deleted DataRow no longer has a Current
		/// version and the stored row must be found by the number it was loaded with.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand comm = new System.Data.OleDb.OleDbCommand();
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ZG_UNIQUE_NO = ?");
			
			comm.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter p = null;
 
			p = comm.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = System.Data.DataRowVersion.Original;

			return comm;
		}
		#endregion


		#region Oracle InsertCommand
		/// <summary>
		/// Oracle form of CreateInsertCommand with numbered :1 to :4 placeholders; the parameters
		/// carry @-style names that do not appear in the text, so they are matched to placeholders
		/// by the order they are added, which stays description, sequence, type, key.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand comm = new Oracle.ManagedDataAccess.Client.OracleCommand();
						
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(ZG_DESCRIPTION, ZG_SEQUENCE, ZG_TYPE, ZG_UNIQUE_NO)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4)");
			
			comm.CommandText = sb.ToString();
			// The array only keeps references for setting SourceColumn and SourceVersion; the
			// command's own collection is what gets bound.
			Oracle.ManagedDataAccess.Client.OracleParameter[] oParms = new Oracle.ManagedDataAccess.Client.OracleParameter[4];
			oParms[0] = comm.Parameters.Add(ParametersOracle.Description);
			oParms[0].SourceColumn = ColumnNames.Description;
			oParms[0].SourceVersion = DataRowVersion.Current;
			
			oParms[1] = comm.Parameters.Add(ParametersOracle.Sequence);
			oParms[1].SourceColumn = ColumnNames.Sequence;
			oParms[1].SourceVersion = DataRowVersion.Current;
			
			oParms[2] = comm.Parameters.Add(ParametersOracle.Type);
			oParms[2].SourceColumn = ColumnNames.Type;
			oParms[2].SourceVersion = DataRowVersion.Current;
			
			oParms[3] = comm.Parameters.Add(ParametersOracle.Id);
			oParms[3].SourceColumn = ColumnNames.Id;
			oParms[3].SourceVersion = DataRowVersion.Current;
			return comm;
		}
		#endregion

		#region Oracle UpdateCommand
		/// <summary>
		/// Same five-parameter layout as the OleDb update: :1 to :4 take Current values and :5
		/// takes the Original key, so the statement finds the row by the key it was loaded with.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand comm = new Oracle.ManagedDataAccess.Client.OracleCommand();

			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("ZG_DESCRIPTION = :1,");
			sb.AppendLine("ZG_SEQUENCE = :2,");
			sb.AppendLine("ZG_TYPE = :3,");
			sb.AppendLine("ZG_UNIQUE_NO = :4");
			sb.AppendLine("Where");
			sb.AppendLine("ZG_UNIQUE_NO = :5");
			
			comm.CommandText = sb.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] oParms = new Oracle.ManagedDataAccess.Client.OracleParameter[5];
			oParms[0] = comm.Parameters.Add(ParametersOracle.Description);
			oParms[0].SourceColumn = ColumnNames.Description;
			oParms[0].SourceVersion = DataRowVersion.Current;
			
			oParms[1] = comm.Parameters.Add(ParametersOracle.Sequence);
			oParms[1].SourceColumn = ColumnNames.Sequence;
			oParms[1].SourceVersion = DataRowVersion.Current;
			
			oParms[2] = comm.Parameters.Add(ParametersOracle.Type);
			oParms[2].SourceColumn = ColumnNames.Type;
			oParms[2].SourceVersion = DataRowVersion.Current;
			
			oParms[3] = comm.Parameters.Add(ParametersOracle.Id);
			oParms[3].SourceColumn = ColumnNames.Id;
			oParms[3].SourceVersion = DataRowVersion.Current;
			
			oParms[4] = comm.Parameters.Add(ParametersOracle.Id);
			oParms[4].SourceColumn = ColumnNames.Id;
			oParms[4].SourceVersion = DataRowVersion.Original;
			return comm;
		}
		#endregion

		#region Oracle DeleteCommand
		/// <summary>
		/// A single :1 placeholder bound to the Original key value, as in the OleDb delete.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand comm = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("ZG_UNIQUE_NO = :1");
			
			comm.CommandText = sb.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter[] oParms = new Oracle.ManagedDataAccess.Client.OracleParameter[1];
 
			oParms[0] = comm.Parameters.Add(ParametersOracle.Id);
			oParms[0].SourceColumn = ColumnNames.Id;
			oParms[0].SourceVersion = DataRowVersion.Original;
			return comm;
		}
		#endregion


		/// <summary>
		/// Per-entity holder of WHERE parameters with one lazily filled field per column. Each
		/// column property asks TearOff for a parameter only while its field is null, so the
		/// parameter is created and registered with the entity's Query once per clause object.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter Description
			{
				get
				{
					if (this.description == null)
						this.description = TearOff.Description;
					return this.description;
				}
			}
				
			public Talratix.Data.Core.WhereParameter Sequence
			{
				get
				{
					if (this.sequence == null)
						this.sequence = TearOff.Sequence;
					return this.sequence;
				}
			}
				
			public Talratix.Data.Core.WhereParameter Type
			{
				get
				{
					if (this.type == null)
						this.type = TearOff.Type;
					return this.type;
				}
			}
				
			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{
					if (this.id == null)
						this.id = TearOff.Id;
					return this.id;
				}
			}
			
			
			
			/// <summary>
			/// Factory side of the clause: every read of one of its properties builds a new
			/// WhereParameter and adds it to the Query, so reading TearOff.Id twice registers two
			/// parameters, whereas reading WhereClause.Id twice registers one.
			/// </summary>
			public class WhereParameterTearOff
			{
				

				public WhereParameterTearOff(_Z3950Group.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public Talratix.Data.Core.WhereParameter Description
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
						// A connection string containing CONNECT_DATA=, as an Oracle connect
						// descriptor does, selects the Oracle parameter; anything else gets the
						// OleDb one. The test runs when the parameter is built and WhereClause
						// then keeps it, so a later change of connection string does not switch
						// it.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							p = new Talratix.Data.Core.WhereParameter(_Z3950Group.ColumnNames.Description, _Z3950Group.ParametersOracle.Description);
						}
						else
						{
							p = new Talratix.Data.Core.WhereParameter(_Z3950Group.ColumnNames.Description, _Z3950Group.Parameters.Description);
						}
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Sequence
				{
					get
					{
                        Talratix.Data.Core.WhereParameter p;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							p = new Talratix.Data.Core.WhereParameter(_Z3950Group.ColumnNames.Sequence, _Z3950Group.ParametersOracle.Sequence);
						}
						else
						{
							p = new Talratix.Data.Core.WhereParameter(_Z3950Group.ColumnNames.Sequence, _Z3950Group.Parameters.Sequence);
						}
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Type
				{
					get
					{
						Talratix.Data.Core.WhereParameter p;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							p = new Talratix.Data.Core.WhereParameter(_Z3950Group.ColumnNames.Type, _Z3950Group.ParametersOracle.Type);
						}
						else
						{
							p = new Talratix.Data.Core.WhereParameter(_Z3950Group.ColumnNames.Type, _Z3950Group.Parameters.Type);
						}
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter p;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							p = new Talratix.Data.Core.WhereParameter(_Z3950Group.ColumnNames.Id, _Z3950Group.ParametersOracle.Id);
						}
						else
						{
							p = new Talratix.Data.Core.WhereParameter(_Z3950Group.ColumnNames.Id, _Z3950Group.Parameters.Id);
						}
						this.whereClause.entity.Query.AddWhereParameter(p);
						return p;
					}
				}
				

				

				
				/// <summary>
				/// Back-reference used to reach the entity's ConnectionString and Query.
				/// </summary>
				public _Z3950Group.WhereClause whereClause;
			}
			
			/// <summary>
			/// Created once per WhereClause and shared by all four column properties.
			/// </summary>
			public _Z3950Group.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null)
					{
						this.tearOff = new WhereClause.WhereParameterTearOff(this);
					}
					
					return this.tearOff;
				}
			}
			
			/// <summary>
			/// Entity whose Query receives every parameter built through this clause.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter description;
			private Talratix.Data.Core.WhereParameter sequence;
			private Talratix.Data.Core.WhereParameter type;
			private Talratix.Data.Core.WhereParameter id;
			private _Z3950Group.WhereClause.WhereParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Same caching pattern as WhereClause, for aggregate parameters; these take only the
		/// column name, with no provider-specific parameter, so no connection-string test is made.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.AggregateParameter Description
			{
				get
				{
					if (this.description == null)
						this.description = TearOff.Description;
					return this.description;
				}
			}
				
			public Talratix.Data.Core.AggregateParameter Sequence
			{
				get
				{
					if (this.sequence == null)
						this.sequence = TearOff.Sequence;
					return this.sequence;
				}
			}
				
			public Talratix.Data.Core.AggregateParameter Type
			{
				get
				{
					if (this.type == null)
						this.type = TearOff.Type;
					return this.type;
				}
			}
				
			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{
					if (this.id == null)
						this.id = TearOff.Id;
					return this.id;
				}
			}
			
			
			
			/// <summary>
			/// Each read builds and registers a new AggregateParameter; the once-only behaviour
			/// comes from the fields of AggregateClause.
			/// </summary>
			public class AggregateParameterTearOff
			{				
				public AggregateParameterTearOff(_Z3950Group.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public Talratix.Data.Core.AggregateParameter Description
				{
					get
					{
						Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(_Z3950Group.ColumnNames.Description);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Sequence
				{
					get
					{
						Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(_Z3950Group.ColumnNames.Sequence);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Type
				{
					get
					{
						Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(_Z3950Group.ColumnNames.Type);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter p = new Talratix.Data.Core.AggregateParameter(_Z3950Group.ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(p);
						return p;
					}
				}
				
				private _Z3950Group.AggregateClause aggregateClause;
			}
			
			public _Z3950Group.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if (this.tearOff == null)
					{
						this.tearOff = new AggregateClause.AggregateParameterTearOff(this);
					}
					return this.tearOff;
				}
			}
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter description;
			private Talratix.Data.Core.AggregateParameter sequence;
			private Talratix.Data.Core.AggregateParameter type;
			private Talratix.Data.Core.AggregateParameter id;
			private _Z3950Group.AggregateClause.AggregateParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Same caching pattern as AggregateClause, for HAVING parameters built from the column
		/// name alone.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.HavingParameter Description
			{
				get
				{
					if (this.description == null)
						this.description = TearOff.Description;
					return this.description;
				}
			}
				
			public Talratix.Data.Core.HavingParameter Sequence
			{
				get
				{
					if (this.sequence == null)
						this.sequence = TearOff.Sequence;
					return this.sequence;
				}
			}
				
			public Talratix.Data.Core.HavingParameter Type
			{
				get
				{
					if (this.type == null)
						this.type = TearOff.Type;
					return this.type;
				}
			}
				
			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{
					if (this.id == null)
						this.id = TearOff.Id;
					return this.id;
				}
			}
			
			
			
			
			/// <summary>
			/// Each read builds and registers a new HavingParameter; HavingClause's fields keep it
			/// to one per column.
			/// </summary>
			public class HavingParameterTearOff
			{				
				public HavingParameterTearOff(_Z3950Group.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public Talratix.Data.Core.HavingParameter Description
				{
					get
					{
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_Z3950Group.ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Sequence
				{
					get
					{
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_Z3950Group.ColumnNames.Sequence);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Type
				{
					get
					{
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_Z3950Group.ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter p = new Talratix.Data.Core.HavingParameter(_Z3950Group.ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(p);
						return p;
					}
				}
				
				private _Z3950Group.HavingClause havingClause;
			}
			
			
			
			
			
			public _Z3950Group.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new HavingClause.HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
			
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter description;
			private Talratix.Data.Core.HavingParameter sequence;
			private Talratix.Data.Core.HavingParameter type;
			private Talratix.Data.Core.HavingParameter id;
			private _Z3950Group.HavingClause.HavingParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Property-style name to database column name. GetTable passes Parameters property names
		/// through GetColumnDBName into this class, so each property name here must match a
		/// Parameters property for dbName to resolve.
		/// </summary>
		public class ColumnNames
		{
            public static string Description
            {
                get
                {
                    return "ZG_DESCRIPTION";
                }
            }
            
            public static string Sequence
            {
                get
                {
                    return "ZG_SEQUENCE";
                }
            }
            
            public static string Type
            {
                get
                {
                    return "ZG_TYPE";
                }
            }
            
            public static string Id
            {
                get
                {
                    return "ZG_UNIQUE_NO";
                }
            }
            
		}
		
		/// <summary>
		/// Reverse of ColumnNames, keyed by database column name; each property name must be an
		/// exact column name for GetColumnFriendlyName to find it, and each returned value must
		/// match a ColumnNames property.
		/// </summary>
		public class ColumnDBNames
		{
            public static string ZG_DESCRIPTION
            {
                get
                {
                    return "Description";
                }
            }
            
            public static string ZG_SEQUENCE
            {
                get
                {
                    return "Sequence";
                }
            }
            
            public static string ZG_TYPE
            {
                get
                {
                    return "Type";
                }
            }
            
            public static string ZG_UNIQUE_NO
            {
                get
                {
                    return "Id";
                }
            }
            
		}

		/// <summary>
		/// OleDb parameter templates. Each getter returns a new instance, and GetTable reads these
		/// same properties by reflection for type, size, precision and scale, so changing a size
		/// here changes both the commands and the table description.
		/// </summary>
		protected class Parameters
		{
            public static OleDbParameter Description
            {
                get
                {
                    return new OleDbParameter("@ZG_DESCRIPTION", OleDbType.VarWChar, 100);
                }
            }
	            
            public static OleDbParameter Sequence
            {
                get
                {
                    return new OleDbParameter("@ZG_SEQUENCE", OleDbType.Integer);
                }
            }
	            
            public static OleDbParameter Type
            {
                get
                {
                    return new OleDbParameter("@ZG_TYPE", OleDbType.VarWChar, 1);
                }
            }
	            
            public static OleDbParameter Id
            {
                get
                {
                    return new OleDbParameter("@ZG_UNIQUE_NO", OleDbType.Integer);
                }
            }
	            
		}

		/// <summary>
		/// Oracle parameter templates with the same sizes as the OleDb ones, used by the Oracle
		/// commands and by WhereParameterTearOff when the connection string is recognized as
		/// Oracle.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Description
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZG_DESCRIPTION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Sequence
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZG_SEQUENCE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Type
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZG_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@ZG_UNIQUE_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		}

        /// <summary>
        /// GetCodeColumn reads a static Dictionary&lt;string, string&gt; property named after a
        /// column from here; with none declared, no column has codes.
        /// </summary>
        public class _Z3950GroupCodes
        {
        }

		/// <summary>
		/// Instance type that GetCodeColumnData constructs by reflection with the four-string
		/// constructor and then queries for a property named after the column.
		/// </summary>
		public class _Z3950GroupCodeValues:Talratix.Data.Core.DataEntityCodes
		{
				private string db = string.Empty;
				public _Z3950GroupCodeValues()
				{
					db = string.Empty;
				}
			
				/// <summary>
				/// Copies the four connection strings into the inherited ConnectString properties,
				/// in the same CAT, LIB, LOCAL, STATS order that GetCodeColumnData passes them.
				/// </summary>
				public _Z3950GroupCodeValues(string connectionStringCAT, 
										string connectionStringLIB, 
										string connectionStringLOCAL, 
										string connectionStringSTATS)
				{
					this.db = string.Empty;
					ConnectStringCAT = connectionStringCAT;
					ConnectStringLIB = connectionStringLIB;
					ConnectStringLOCAL = connectionStringLOCAL;
					ConnectStringSTATS = connectionStringSTATS;
				}
		}

	}
}
