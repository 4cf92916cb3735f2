/*
 * Maps the BOR_CIRC_WORK table, whose one column is BCW_BOR_BAR_NO, onto a DataEntity, and adds a
 * small class that loads any table into a key/value lookup. Reflection over the nested Parameters,
 * ColumnNames and ColumnDBNames classes turns each property name into column metadata (database
 * name, type, size), which GetTable and GetTableAndCodeValues pack into a Table descriptor.
 * SetCodeColumns then renames loaded DataTable columns to property names and, when CodeColumns is
 * on, adds "Desc" columns filled from code dictionaries. The Where, Aggregate and Having builders
 * are created lazily and register parameters on the shared Query; FlushData drops them. Insert,
 * update and delete commands are built in parallel OleDb and Oracle forms.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using Talratix.Data.Core;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// _BorrowerMemos_CodesLookup - DataEntity Class Business Logic.
	/// </summary>
	public class _BorrowerMemos_CodesLookup : DataEntity
	{
		/// <summary>
		/// Table and key column names are concatenated into SQL text, so GetLookup only runs the
		/// query when both match this pattern; "BOR_CIRC_WORK" matches, while a name with a space
		/// or semicolon does not.
		/// </summary>
		private static readonly Regex identifierPattern = new Regex(@"^[A-Za-z0-9_.$#]+$");

		public _BorrowerMemos_CodesLookup(string table)
		{
			this.Table = table;
		}

		public Dictionary<object, object> GetLookup(string connectionString, string keyColumn, string valueColumn)
		{
			Dictionary<object, object> lookup = new Dictionary<object, object>();
			// The connection string is stored before Query.LoadFromSql runs, because the load
			// reads it from the entity.
			this.ConnectionString = connectionString;

			// Invalid names, or a failed load, give back the empty dictionary created above rather
			// than null.
			if (!IsIdentifier(this.Table) || !IsIdentifier(keyColumn))
				return lookup;

			if (this.Query.LoadFromSql("Select * from " + this.Table + " order by " + keyColumn))
			{
				// The comparison is case-sensitive, so "CODE" and "code" take the KeyAndValue
				// branch.
				if (keyColumn.Equals(valueColumn))
					lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.Value);
				else
					lookup = base.GetLookup(keyColumn, valueColumn, LookupDisplayMode.KeyAndValue);
			}

			return lookup;
		}

		private static bool IsIdentifier(string name)
		{
			return !String.IsNullOrEmpty(name) && identifierPattern.IsMatch(name);
		}
	}

	/// <summary>
	/// _BorrowerCircWork_Base.
	/// </summary>
	public abstract class _BorrowerCircWork : DataEntity
	{
		/// <summary>
		/// Each clause builder is created on first access and cached until FlushData clears it.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

		#region Constructor
		public _BorrowerCircWork()
		{
			this.Table = "BOR_CIRC_WORK";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.CAT;
			this.CodeColumns = false;
		}
		#endregion

		#region Properties
		public string BorrowerBarcode
		{
			get
			{
				return this.GetString(ColumnNames.BorrowerBarcode);
			}
			set
			{
				this.SetString(ColumnNames.BorrowerBarcode, value);
			}
		}
		#endregion

		#region Clauses
		public WhereClause Where
		{
			get
			{
				if (this.whereClause == null)
					this.whereClause = new WhereClause(this);

				return this.whereClause;
			}
		}

		public AggregateClause Aggregate
		{
			get
			{
				if (this.aggregateClause == null)
					this.aggregateClause = new AggregateClause(this);

				return this.aggregateClause;
			}
		}

		public HavingClause Having
		{
			get
			{
				if (this.havingClause == null)
					this.havingClause = new HavingClause(this);

				return this.havingClause;
			}
		}

		/// <summary>
		/// Clearing the cached builders means the next Where, Aggregate or Having access creates a
		/// new builder instead of handing back one whose parameters were cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}
		#endregion

		#region GetMetaData methods
		/// <summary>
		/// Looks up a database column name among the properties of ColumnDBNames; "BCW_BOR_BAR_NO"
		/// gives "BorrowerBarcode", and any name without a matching property (the match is
		/// case-sensitive) gives an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);

			if (pi == null)
				return String.Empty;

			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// The reverse mapping, through ColumnNames: "BorrowerBarcode" gives "BCW_BOR_BAR_NO"; an
		/// unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);

			if (pi == null)
				return String.Empty;

			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Returns the code dictionary held in a static property of _BorrowerCircWorkCodes named
		/// after the column, or an empty dictionary when CodeColumns is off or no such property
		/// exists.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumnNamess = new Dictionary<string, string>();

			if (this.CodeColumns)
			{
				PropertyInfo pi = typeof(_BorrowerCircWorkCodes).GetProperty(colName);

				if (pi != null)
				{
					codeColumnNamess = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			
			return codeColumnNamess;
		}

		public Talratix.Data.Core.Table GetTable()
		{
			List<Talratix.Data.Core.Column> column = new List<Column>();
			// The Parameters properties drive the column list, so each parameter declared there
			// becomes one Column; here that is BorrowerBarcode alone.
			PropertyInfo[] fields = typeof(Parameters).GetProperties();
			
			if (fields.Length > 0)
			{
				for (int col = 0; col < fields.Length; col++)
				{
					string colName = fields[col].Name;
					// Holds the database column name, e.g. "BCW_BOR_BAR_NO".
					string dbName = GetColumnDBName(colName);
					// Each access to a Parameters property builds a new parameter, so reading its
					// type, size, precision and scale here has no effect on the commands.
					OleDbParameter fieldValue = (OleDbParameter)fields[col].GetValue(null, null);

					string DataType = fieldValue.DbType.ToString();
					int Length = fieldValue.Size;
					int Precision = fieldValue.Precision;
					int Scale = fieldValue.Scale;
					Dictionary<string, string> CodeColumnNamess = GetCodeColumn(colName);
					// No database is read on this path, so every column carries an empty
					// CodeValues.
					CodeValues codeValues = new Talratix.Data.Core.CodeValues();
					Talratix.Data.Core.Column Column = new Talratix.Data.Core.Column(dbName, colName, DataType, Length, Precision, Scale, CodeColumnNamess, codeValues);

					column.Add(Column);
				}
			}

			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("BorrowerCircWork", "BOR_CIRC_WORK", DataEntity.TalratixDatabase.CAT.ToString(), false, column);

			return table;
		}

		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Talratix.Data.Core.Column> column = new List<Column>();
			PropertyInfo[] fields = typeof(Parameters).GetProperties();

			if (fields.Length > 0)
			{
				for (int col = 0; col < fields.Length; col++)
				{
					string colName = fields[col].Name;
					string dbName = GetColumnDBName(colName);
					OleDbParameter fieldValue = (OleDbParameter)fields[col].GetValue(null, null);

					string DataType = fieldValue.DbType.ToString();
					int Length = fieldValue.Size;
					int Precision = fieldValue.Precision;
					int Scale = fieldValue.Scale;
					Dictionary<string, string> CodeColumnNamess = GetCodeColumn(colName);
					// Unlike GetTable, this fills each column's code values from the databases
					// named by the four connection strings.
					CodeValues codeValues = GetCodeColumnData(colName, CodeColumnNamess, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Talratix.Data.Core.Column Column = new Talratix.Data.Core.Column(dbName, colName, DataType, Length, Precision, Scale, CodeColumnNamess, codeValues);

					column.Add(Column);
				}
			}

			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("BorrowerCircWork", "BOR_CIRC_WORK", DataEntity.TalratixDatabase.CAT.ToString(), false, column);

			return table;
		}

		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is on and the column has at least one
		/// code; otherwise it reads the column's dictionary from a _BorrowerCircWorkCodeValues
		/// instance.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();

			if (this.CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type modType = typeof(_BorrowerCircWork);
					Type clazz = modType.GetNestedType("_BorrowerCircWorkCodeValues");
					object[] param = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };
					// The nested class is created through its four-string constructor, so that
					// constructor's signature has to stay as four strings for GetConstructor to
					// find it.
					object instance = clazz.GetConstructor(types).Invoke(param);

					// The instance property must have the same name as the column, for example
					// BorrowerBarcode, and return a Dictionary<object, object>.
					PropertyInfo pi = typeof(_BorrowerCircWorkCodeValues).GetProperty(colName);
					Dictionary<object, object> dictionary = (Dictionary<object, object>)pi.GetValue(instance, null);

					// An empty dictionary is left out, so the returned CodeValues holds either one
					// entry or none.
					if (dictionary.Count > 0)
					{
						codeValues.Add(colName, dictionary);
					}
				}
			}

			return codeValues;
		}
		#endregion

		#region SetValues methods

		/// <summary>
		/// Renames the loaded columns, optionally adds description columns, and returns the number
		/// of rows in the DataTable.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string colName = string.Empty;

			for (int col = 0; col < this.DataTable.Columns.Count; col++)
			{
				// A column named "BCW_BOR_BAR_NO" becomes "BorrowerBarcode"; a column without a
				// mapping keeps its name.
				colName = GetColumnFriendlyName(this.DataTable.Columns[col].ColumnName);
				
				if (!String.IsNullOrEmpty(colName))
					this.DataTable.Columns[col].ColumnName = colName;
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// When the caller passes no table, one is built here with code values read
					// from the databases.
					if (seletedTable == null)
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					List<CodeValues> codeValuesList = new List<CodeValues>();

					for (int col = 0; col < seletedTable.Columns.Count; col++)
					{
						Talratix.Data.Core.Column ctlCol = seletedTable.Columns[col];
						bool AddColumn = false;

						if (ctlCol.CodeValues.Codes.Count > 0)
						{
							// This check relies on the renaming loop above having run, because the
							// Table descriptor holds property names, not database names.
							if (this.DataTable.Columns.Contains(seletedTable.Columns[col].FriendlyName))
							{
								AddColumn = false;

								foreach (KeyValuePair<string, string> pair in ctlCol.CodeValues.Codes)
								{
									// A Desc column is added only when at least one code differs
									// from its description; when every key equals its value the
									// column would only repeat the code.
									if (!pair.Key.Equals(pair.Value))
									{
										AddColumn = true;
										break;
									}
								}

								if (AddColumn)
								{
									// The new column's name is the property name plus "Desc", such
									// as "BorrowerBarcodeDesc", and the row loop below depends on
									// this suffix.
									DataColumn newColumn = new DataColumn(ctlCol.FriendlyName + "Desc", System.Type.GetType("System.String"));
									DataTable.Columns.Add(newColumn);

									CodeValues codeValues = new CodeValues();
									codeValues.Add(ctlCol.FriendlyName + "Desc", ctlCol.CodeValues.Codes);
									codeValuesList.Add(codeValues);
								}
							}
						}
					}

					if (codeValuesList.Count > 0)
					{
						string colValue = string.Empty;
						string colDesc = string.Empty;
						string key = string.Empty;

						for (int row = 0; row < this.DataTable.Rows.Count; row++)
						{
							DataRow dataRow = this.DataTable.Rows[row];
							
							for (int col = 0; col < this.DataTable.Columns.Count; col++)
							{
								colDesc = this.DataTable.Columns[col].ColumnName;

								if (colDesc.EndsWith("Desc"))
								{
									// The match ignores case, so a Desc column found in the
									// DataTable is paired with the dictionary added for it above.
									CodeValues cv = codeValuesList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

									if (cv != null)
									{
										// Removing the last four characters strips "Desc" and
										// gives the source column, e.g. "BorrowerBarcodeDesc"
										// becomes "BorrowerBarcode".
										colValue = colDesc.Remove(colDesc.Length - 4);
										
										try
										{
											// With codes {"A": "Active"}, a row holding "A" gets
											// "Active" in the Desc column.
											key = (string)dataRow[colValue];
											dataRow[colDesc] = cv.Codes[key];
										}
										catch
										{
											// A missing code, or a value that cannot be cast to
											// string such as DBNull, falls through to here, and
											// the raw value is copied into the Desc column.
											dataRow[colDesc] = dataRow[colValue];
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
		#endregion

		#region OleDb Parameters
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder query = new StringBuilder();

			// OleDb binds "?" placeholders by position, so parameters must be added in the same
			// order as the placeholders.
			query.AppendLine("Insert Into " + this.Table);
			query.AppendLine("(BCW_BOR_BAR_NO)");
			query.AppendLine("Values");
			query.AppendLine("(?)");

			cmd.CommandText = query.ToString();

			OleDbParameter parm = null;

			// Parameters.BorrowerBarcode returns a new instance on each access, which matters
			// because an ADO.NET parameter can belong to only one parameter collection.
			parm = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			parm.SourceColumn = ColumnNames.BorrowerBarcode;
			parm.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder query = new StringBuilder();

			query.AppendLine("Update " + this.Table);
			query.AppendLine("Set ");
			query.AppendLine("BCW_BOR_BAR_NO = ?");
			query.AppendLine("Where");
			query.AppendLine("BCW_BOR_BAR_NO = ?");

			cmd.CommandText = query.ToString();

			OleDbParameter parm = null;

			// The first placeholder takes the row's current barcode as the new value.
			parm = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			parm.SourceColumn = ColumnNames.BorrowerBarcode;
			parm.SourceVersion = DataRowVersion.Current;

			// The WHERE placeholder uses the Original version, so a row whose barcode was edited
			// is still found by the value it had when loaded.
			parm = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			parm.SourceColumn = ColumnNames.BorrowerBarcode;
			parm.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder query = new StringBuilder();

			query.AppendLine("Delete From " + this.Table);
			query.AppendLine("Where");
			query.AppendLine("BCW_BOR_BAR_NO = ?");

			cmd.CommandText = query.ToString();

			OleDbParameter parm = null;

			parm = cmd.Parameters.Add(Parameters.BorrowerBarcode);
			parm.SourceColumn = ColumnNames.BorrowerBarcode;
			// The Original version is used because a deleted DataRow has no Current version to
			// read.
			parm.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion

		#region Oracle Parameters
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder query = new StringBuilder();

			query.AppendLine("Insert Into " + this.Table);
			query.AppendLine("(BCW_BOR_BAR_NO)");
			query.AppendLine("Values");
			// ODP.NET binds by position by default, so :1 takes the first parameter added.
			query.AppendLine("(:1)");

			cmd.CommandText = query.ToString();

			OracleParameter[] parmArray = new OracleParameter[1];

			parmArray[0] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parmArray[0].SourceColumn = ColumnNames.BorrowerBarcode;
			parmArray[0].SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder query = new StringBuilder();

			query.AppendLine("Update " + this.Table);
			query.AppendLine("Set ");
			query.AppendLine("BCW_BOR_BAR_NO = :1");
			query.AppendLine("Where");
			query.AppendLine("BCW_BOR_BAR_NO = :2");

			cmd.CommandText = query.ToString();

			// The array only keeps references to the added parameters while their source settings
			// are applied.
			OracleParameter[] parmArray = new OracleParameter[2];

			parmArray[0] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parmArray[0].SourceColumn = ColumnNames.BorrowerBarcode;
			parmArray[0].SourceVersion = DataRowVersion.Current;

			// As in the OleDb update, the second parameter gives the row's original barcode, which
			// locates the row in the WHERE clause.
			parmArray[1] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parmArray[1].SourceColumn = ColumnNames.BorrowerBarcode;
			parmArray[1].SourceVersion = DataRowVersion.Original;
			return cmd;
		}

		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder query = new StringBuilder();

			query.AppendLine("Delete From " + this.Table);
			query.AppendLine("Where");
			query.AppendLine("BCW_BOR_BAR_NO = :1");

			cmd.CommandText = query.ToString();

			OracleParameter[] parmArray = new OracleParameter[1];

			parmArray[0] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
			parmArray[0].SourceColumn = ColumnNames.BorrowerBarcode;
			parmArray[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion

		#region WhereClause
		public class WhereClause
		{
			private DataEntity entity;
			/// <summary>
			/// Cached so that repeated reads of Where.BorrowerBarcode return the same parameter and
			/// register it on the query only once.
			/// </summary>
			private WhereParameter borrowerBarcode;
			private WhereClause.WhereParameterTearOff tearOff;

			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public WhereParameter BorrowerBarcode
			{
				get
				{
					if (borrowerBarcode == null)
						borrowerBarcode = this.TearOff.BorrowerBarcode;

					return borrowerBarcode;
				}
			}

			public WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
						tearOff = new WhereClause.WhereParameterTearOff(this);

					return tearOff;
				}
			}

			/// <summary>
			/// Unlike WhereClause, the tear-off creates and registers a new parameter on every
			/// access, so calling it directly twice adds two conditions to the query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public _BorrowerCircWork.WhereClause whereClause;

				public WhereParameterTearOff(_BorrowerCircWork.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter BorrowerBarcode
				{
					get
					{
						WhereParameter parameter;
		
						// A connection string that contains "CONNECT_DATA=", the Oracle descriptor
						// syntax, gets the Oracle parameter; any other connection string gets the
						// OleDb parameter.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parameter = new WhereParameter(_BorrowerCircWork.ColumnNames.BorrowerBarcode, _BorrowerCircWork.ParametersOracle.BorrowerBarcode);
						else
							parameter = new WhereParameter(_BorrowerCircWork.ColumnNames.BorrowerBarcode, _BorrowerCircWork.Parameters.BorrowerBarcode);
		
						// Registering the parameter on the entity's Query is what makes it part of
						// the next load.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
			}
		}
		#endregion

		#region AggregateClause

		public class AggregateClause
		{
			private DataEntity entity;
			private AggregateParameter borrowerBarcode;
			private AggregateClause.AggregateParameterTearOff tearOff;

			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public AggregateParameter BorrowerBarcode
			{
				get
				{
					// The first access registers an aggregate on the query; later accesses return
					// the cached one without registering again.
					if (borrowerBarcode == null)
						borrowerBarcode = this.TearOff.BorrowerBarcode;

					return borrowerBarcode;
				}
			}

			public AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
						tearOff = new AggregateClause.AggregateParameterTearOff(this);

					return tearOff;
				}
			}

			public class AggregateParameterTearOff
			{
				private _BorrowerCircWork.AggregateClause aggregateClause;

				public AggregateParameterTearOff(_BorrowerCircWork.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter BorrowerBarcode
				{
					get
					{
						// The aggregate is registered for the column name alone, with no
						// provider-specific parameter.
						AggregateParameter parameter = new AggregateParameter(_BorrowerCircWork.ColumnNames.BorrowerBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
			}
		}
		#endregion

		#region HavingClause

		public class HavingClause
		{
			private DataEntity entity;
			private HavingParameter borrowerBarcode;
			private HavingClause.HavingParameterTearOff tearOff;

			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public HavingParameter BorrowerBarcode
			{
				get
				{
					// Like the other clause builders, this caches the first having parameter so it
					// is registered only once.
					if (borrowerBarcode == null)
						borrowerBarcode = this.TearOff.BorrowerBarcode;

					return borrowerBarcode;
				}
			}

			public HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
						tearOff = new HavingClause.HavingParameterTearOff(this);

					return tearOff;
				}
			}

			public class HavingParameterTearOff
			{
				private _BorrowerCircWork.HavingClause havingClause;

				public HavingParameterTearOff(_BorrowerCircWork.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter BorrowerBarcode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_BorrowerCircWork.ColumnNames.BorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			}
		}
		#endregion

		#region ColumnNames
		/// <summary>
		/// Maps property names to database column names; GetColumnDBName and the commands'
		/// SourceColumn values read it.
		/// </summary>
		public class ColumnNames
		{
			public static string BorrowerBarcode { get { return "BCW_BOR_BAR_NO"; } }
		}
		#endregion

		#region ColumnDBNames
		/// <summary>
		/// The reverse of ColumnNames, keyed by database column name, read through reflection by
		/// GetColumnFriendlyName.
		/// </summary>
		public class ColumnDBNames
		{
			public static string BCW_BOR_BAR_NO { get { return "BorrowerBarcode"; } }
		}
		#endregion

		#region Parameters
		protected class Parameters
		{
			/// <summary>
			/// A new OleDb parameter of up to 25 wide characters is built on each access, and
			/// GetTable reads its type and size from it.
			/// </summary>
			public static OleDbParameter BorrowerBarcode { get { return new OleDbParameter("@BCW_BOR_BAR_NO", OleDbType.VarWChar, 25); } }
		}
		#endregion

		#region ParametersOracle
		protected class ParametersOracle
		{
			/// <summary>
			/// Same column and size as the OleDb parameter, used by the Oracle commands and by the
			/// where clause on Oracle connections.
			/// </summary>
			public static OracleParameter BorrowerBarcode { get { return new OracleParameter("@BCW_BOR_BAR_NO", OracleDbType.NVarchar2, 25); } }
		}
		#endregion

		#region _BorrowerCircWorkCodes nested classes

		/// <summary>
		/// With no properties declared, GetCodeColumn finds nothing here for any column and returns
		/// an empty dictionary, so no code values are loaded.
		/// </summary>
		public class _BorrowerCircWorkCodes
		{
		}

		public class _BorrowerCircWorkCodeValues : DataEntityCodes
		{
			private string connectionString = string.Empty;

			public _BorrowerCircWorkCodeValues()
			{
				this.connectionString = string.Empty;
			}

			/// <summary>
			/// GetCodeColumnData invokes this constructor by reflection and passes the four
			/// connection strings to the DataEntityCodes base properties.
			/// </summary>
			public _BorrowerCircWorkCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.connectionString = string.Empty;

				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
	}
}
