/*
 * Maps rows of the IMAGE_TABLE table in the LIB database onto a DataEntity with typed nullable
 * properties, and builds parameterised insert, update and delete commands for both an OleDb and an
 * Oracle back end. Update and delete find the row by the original BOR_NO and PICTURE_NO values.
 * Nested Where, Aggregate and Having clause objects create parameters for each column and register
 * them on the entity's Query. Reflection over the nested name and parameter classes builds a Table
 * description of the columns. SetCodeColumns renames the columns of an already loaded DataTable to
 * property-style names and can add "Desc" columns filled from code lookup tables.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Reflection;
using System.Text;
using Talratix.Data.Core;
using System.Collections.Generic;

namespace Talratix.Data
{
	/// <summary>
	/// ColumnNames, ColumnDBNames and Parameters all list the same six columns. GetTable pairs them
	/// by property name, so a column added to one list must be added to the other two under
	/// matching names.
	/// </summary>
	public abstract class _ImageTable : DataEntity
	{
		/// <summary>
		/// CodeColumns is false here, which turns off the code lookup branches in GetCodeColumn,
		/// GetCodeColumnData and SetCodeColumns until a caller sets it to true.
		/// </summary>
		public _ImageTable()
		{
			this.Table = "IMAGE_TABLE";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		
		/// <summary>
		/// Each column property reads and writes the row value through the base class under the
		/// database column name from ColumnNames. For example, BorrowerId maps to "BOR_NO" and
		/// StockitemId maps to "UNIQUE_ITEM_NO".
		/// </summary>
		public System.Nullable<System.Int32> BorrowerId
		{
			get
			{
				return base.GetInt(ColumnNames.BorrowerId);
			}
			set
			{
				base.SetInt(ColumnNames.BorrowerId, value);
			}
		}
		
		public System.Nullable<System.Int32> CatalogueId
		{
			get
			{
				return base.GetInt(ColumnNames.CatalogueId);
			}
			set
			{
				base.SetInt(ColumnNames.CatalogueId, value);
			}
		}
		
		public System.Nullable<System.Int32> PictureNumber
		{
			get
			{
				return base.GetInt(ColumnNames.PictureNumber);
			}
			set
			{
				base.SetInt(ColumnNames.PictureNumber, value);
			}
		}

		public System.String PictureString
		{
			get
			{
				return base.GetString(ColumnNames.PictureString);
			}
			set
			{
				base.SetString(ColumnNames.PictureString, value);
			}
		}
		public System.String PictureTitle
		{
			get
			{
				return base.GetString(ColumnNames.PictureTitle);
			}
			set
			{
				base.SetString(ColumnNames.PictureTitle, value);
			}
		}
		
		public System.Nullable<System.Int32> StockitemId
		{
			get
			{
				return base.GetInt(ColumnNames.StockitemId);
			}
			set
			{
				base.SetInt(ColumnNames.StockitemId, value);
			}
		}
		
		/// <summary>
		/// Created on first access and then reused, so the cached WhereParameter objects inside it
		/// persist until FlushData clears this field.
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
		
		private HavingClause havingClause;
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
		/// The three clause objects are dropped before the base flush, so the next access to Where,
		/// Aggregate or Having builds new clause objects. Without this, parameters cached from an
		/// earlier query would be returned again.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}
		/// <summary>
		/// Maps a database column name to its property-style name through the static properties of
		/// ColumnDBNames. For example, "UNIQUE_ITEM_NO" gives "StockitemId". The lookup is
		/// case-sensitive, and an unknown name returns an empty string.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);
			if (property == null)
				return string.Empty;
			else
				return (string)property.GetValue(null, null);
		}

		/// <summary>
		/// The reverse of GetColumnFriendlyName, using ColumnNames: "PictureNumber" gives
		/// "PICTURE_NO", and an unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo property = typeof(ColumnNames).GetProperty(colName);
			if (property == null)
				return string.Empty;
			else
				return (string)property.GetValue(null, null);
		}

		/// <summary>
		/// Returns a new empty dictionary when CodeColumns is false or when _ImageTableCodes has no
		/// property with that name. _ImageTableCodes declares no properties, so every name yields
		/// an empty dictionary here.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if (this.CodeColumns)
			{
				PropertyInfo property = typeof(_ImageTableCodes).GetProperty(colName);
				if (property != null)
				{
					codes = (Dictionary<string, string>)property.GetValue(null, null);
				}
			}
			return codes;
		}

		/// <summary>
		/// Builds column metadata by walking the public static properties of Parameters; the
		/// property name serves both as the column's property-style name and as the key for the
		/// database name. Code values are left empty, so unlike GetTableAndCodeValues this method
		/// needs no connection strings.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();

			PropertyInfo[] props = typeof(Parameters).GetProperties();
			if (props.Length > 0)
			{
				for (int i = 0; i < props.Length; i++)
				{
					string parameterName = props[i].Name;
					string colDBName = GetColumnDBName(parameterName);
					// Each getter returns a newly built OleDbParameter, so reading its type and
					// size here does not touch any parameter attached to a command.
					OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
					// DbType is derived from the OleDbType given in Parameters, so the integer
					// columns report Int32 and the two text columns report String. Only
					// PictureTitle sets a Size, 25; the other columns report the default of 0 for
					// length, precision and scale.
					string colType = param.DbType.ToString();
					int colLength = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					Dictionary<string, string> colCodes = GetCodeColumn(parameterName);
					CodeValues codeColVals = new CodeValues();
					Column col = new Column(colDBName, parameterName, colType, colLength, colPrecision, colScale, colCodes, codeColVals);
					columns.Add(col);
				}
			}

			Table table = new Table("ImageTable", "IMAGE_TABLE", TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Same walk as GetTable, except each column also gets its code values loaded through
		/// GetCodeColumnData using the four connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();

			PropertyInfo[] props = typeof(Parameters).GetProperties();
			if (props.Length > 0)
			{
				for (int i = 0; i < props.Length; i++)
				{
					string parameterName = props[i].Name;
					string colDBName = GetColumnDBName(parameterName);
					OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
					string colType = param.DbType.ToString();
					int colLength = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					Dictionary<string, string> colCodes = GetCodeColumn(parameterName);
					CodeValues codeColVals = GetCodeColumnData(parameterName, colCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column col = new Column(colDBName, parameterName, colType, colLength, colPrecision, colScale, colCodes, codeColVals);
					columns.Add(col);
				}
			}

			Table table = new Table("ImageTable", "IMAGE_TABLE", TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Returns a CodeValues holding at most one entry, keyed by colName. It stays empty unless
		/// CodeColumns is true and the code dictionary passed in has at least one entry.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeVals = new CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{
				Type type = typeof(_ImageTable);
				Type subType = type.GetNestedType("_ImageTableCodeValues");
				object[] paramValues = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] paramTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				// The nested _ImageTableCodeValues is built through its four-string constructor,
				// so the connection strings are available before the column's code property is
				// read.
				object instance = subType.GetConstructor(paramTypes).Invoke(paramValues);
				PropertyInfo property = typeof(_ImageTableCodeValues).GetProperty(colName);
				// The property named after the column returns the code-to-description map for that
				// column. An empty map adds nothing to the result.
				Dictionary<object, object> code = (Dictionary<object, object>)property.GetValue(instance, null);
				if (code.Count > 0)
				{
					codeVals.Add(colName, code);
				}
			}
			return codeVals;
		}

		/// <summary>
		/// Needs DataTable to be loaded first, because it renames that table's columns in place and
		/// may add columns and fill them row by row. It returns the number of rows in the table,
		/// whichever branches run.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string friendlyName = string.Empty;
			// For example, a loaded column "PICTURE_TITLE" becomes "PictureTitle". A column with
			// no ColumnDBNames entry keeps its name because the lookup returns an empty string.
			// The renaming happens before the code step, because that step looks columns up by
			// their friendly names.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// When no table description is passed in, one is built with code values
					// loaded. A description built by GetTable would add nothing here, because its
					// CodeValues are all empty.
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					List<CodeValues> selectedCodeVals = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool codeAdded = false;
						// Only columns that have codes and are present in the loaded table are
						// considered.
						if (col.CodeValues.Codes.Count > 0)
						{
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								codeAdded = false;
								// A description column is added only when at least one code maps
								// to a different text. For a map like {"A":"A","B":"B"}, codeAdded
								// stays false, because a "Desc" column would just repeat the code.
								foreach (KeyValuePair<string, string> codeCol in col.CodeValues.Codes)
								{
									if (!codeCol.Key.Equals(codeCol.Value))
									{
										codeAdded = true;
										break;
									}
								}

								if (codeAdded)
								{
									// The description column is named after the source column plus
									// "Desc". For example, "PictureTitle" gives
									// "PictureTitleDesc". The matching CodeValues entry is stored
									// under that same name so the fill loop below can find it.
									DataColumn dc = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
									this.DataTable.Columns.Add(dc);

									CodeValues cv = new CodeValues();
									cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									selectedCodeVals.Add(cv);
								}
							}
						}
					}

					if (selectedCodeVals.Count > 0)
					{
						string colName = string.Empty;
						string colDesc = string.Empty;
						string val = string.Empty;

						// Each row is filled separately. The inner loop walks every column,
						// including the "Desc" columns just added, and acts only on those that
						// have a matching CodeValues entry.
						for (int rowNumber = 0; rowNumber < this.DataTable.Rows.Count; rowNumber++)
						{
							DataRow row = this.DataTable.Rows[rowNumber];

							for (int colNumber = 0; colNumber < this.DataTable.Columns.Count; colNumber++)
							{
								colDesc = this.DataTable.Columns[colNumber].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									List<CodeValues> codeValsFind = selectedCodeVals;
									// The match ignores case because both names are upper-cased. A
									// column whose own name happens to end in "Desc" but was not
									// added above finds no entry and is left alone.
									CodeValues cv = codeValsFind.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (cv != null)
									{
										// Removing the last four characters recovers the source
										// column. For example, "PictureTitleDesc" has length 16,
										// and Remove(12) gives "PictureTitle".
										colName = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// The source value is cast to string and used as a key
											// into the code map.
											val = (string)row[colName];
											row[colDesc] = cv.Codes[val];
										}
										catch
										{
											// If the cast or the lookup throws, the raw source
											// value is copied into the description column instead.
											row[colDesc] = row[colName];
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

		/// <summary>
		/// OleDb binds "?" placeholders by position, so the parameters must be added in the same
		/// order as the column list in the SQL. Each parameter takes the Current value of its
		/// column from the row being saved.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Insert Into " + this.Table);
			// The column order here matches the order of the Parameters.Add calls below;
			// reordering one without the other would write values into the wrong columns.
			sqlCmd.AppendLine("(BOR_NO, CAT_NO, PICTURE_NO, PICTURE_STRING, PICTURE_TITLE, UNIQUE_ITEM_NO)");
			sqlCmd.AppendLine("Values");
			sqlCmd.AppendLine("(?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlCmd.ToString();
			
			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.BorrowerId);
			param.SourceColumn = ColumnNames.BorrowerId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.PictureNumber);
			param.SourceColumn = ColumnNames.PictureNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.PictureString);
			param.SourceColumn = ColumnNames.PictureString;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.PictureTitle);
			param.SourceColumn = ColumnNames.PictureTitle;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.StockitemId);
			param.SourceColumn = ColumnNames.StockitemId;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Eight positional parameters are used: six Current values for the SET list, then the
		/// Original BOR_NO and PICTURE_NO values for the WHERE clause.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("BOR_NO = ?,");
			sqlCmd.AppendLine("CAT_NO = ?,");
			sqlCmd.AppendLine("PICTURE_NO = ?,");
			sqlCmd.AppendLine("PICTURE_STRING = ?,");
			sqlCmd.AppendLine("PICTURE_TITLE = ?,");
			sqlCmd.AppendLine("UNIQUE_ITEM_NO = ?");
			sqlCmd.AppendLine("Where");
sqlCmd.AppendLine("BOR_NO = ? and");
sqlCmd.AppendLine("PICTURE_NO = ?");
			cmd.CommandText = sqlCmd.ToString();
			
			OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.BorrowerId);
			param.SourceColumn = ColumnNames.BorrowerId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.PictureNumber);
			param.SourceColumn = ColumnNames.PictureNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.PictureString);
			param.SourceColumn = ColumnNames.PictureString;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.PictureTitle);
			param.SourceColumn = ColumnNames.PictureTitle;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.StockitemId);
			param.SourceColumn = ColumnNames.StockitemId;
			param.SourceVersion = DataRowVersion.Current;

				// The key parameters use Original values, so a row whose BOR_NO or PICTURE_NO was
				// changed is still found under its old key. The same column is added twice, which
				// works because each Parameters getter returns a new object.
				param = cmd.Parameters.Add(Parameters.BorrowerId);
				param.SourceColumn = ColumnNames.BorrowerId;
				param.SourceVersion = DataRowVersion.Original;
				param = cmd.Parameters.Add(Parameters.PictureNumber);
				param.SourceColumn = ColumnNames.PictureNumber;
				param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// The key values are read as Original because, in ADO.NET, a deleted DataRow has no
		/// Current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
sqlCmd.AppendLine("BOR_NO = ? and");
sqlCmd.AppendLine("PICTURE_NO = ?");
			cmd.CommandText = sqlCmd.ToString();

			OleDbParameter param = null;

				param = cmd.Parameters.Add(Parameters.BorrowerId);
				param.SourceColumn = ColumnNames.BorrowerId;
				param.SourceVersion = DataRowVersion.Original;
				param = cmd.Parameters.Add(Parameters.PictureNumber);
				param.SourceColumn = ColumnNames.PictureNumber;
				param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		
		/// <summary>
		/// Holds one cached WhereParameter per column. The first read of a column goes through
		/// TearOff, which registers the parameter on the query; later reads return the cached
		/// object and register nothing more. For example, reading Where.BorrowerId twice adds one
		/// condition, while reading TearOff.BorrowerId twice adds two.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
						
			public WhereParameter BorrowerId
			{
				get 
				{ 
					if(borrowerId == null )
					{
						borrowerId = TearOff.BorrowerId;
					}
					return borrowerId; 
				}
			}
			
			public WhereParameter CatalogueId
			{
				get 
				{ 
					if(catalogueId == null )
					{
						catalogueId = TearOff.CatalogueId;
					}
					return catalogueId; 
				}
			}
			
			public WhereParameter PictureNumber
			{
				get 
				{ 
					if(pictureNumber == null )
					{
						pictureNumber = TearOff.PictureNumber;
					}
					return pictureNumber; 
				}
			}
		            		
			public WhereParameter PictureString
			{
				get 
				{ 
					if(pictureString == null )
					{
						pictureString = TearOff.PictureString;
					}
					return pictureString; 
				}
			}
			
			public WhereParameter PictureTitle
			{
				get 
				{ 
					if(pictureTitle == null )
					{
						pictureTitle = TearOff.PictureTitle;
					}
					return pictureTitle; 
				}
			}
			
			public WhereParameter StockitemId
			{
				get 
				{ 
					if(stockitemId == null )
					{
						stockitemId = TearOff.StockitemId;
					}
					return stockitemId; 
				}
			}
			       
			/// <summary>
			/// Built lazily and reused for the life of this WhereClause.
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
 
			#region WhereParameterTearOff Class
			/// <summary>
			/// Every property read creates a new WhereParameter and adds it to the entity's Query,
			/// so each read adds another condition.
			/// </summary>
			public  class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
			
		        public WhereParameter BorrowerId
				{
					get
					{
						WhereParameter where;
					    // A connection string containing "CONNECT_DATA=" selects the
					    // OracleParameter definition; any other string selects the OleDbParameter
					    // definition. Reading ConnectionString here means it must be set before a
					    // where condition is created.
					    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.BorrowerId, _ImageTable.ParametersOracle.BorrowerId);
					    }
					    else
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.BorrowerId, _ImageTable.Parameters.BorrowerId);
					    }
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter CatalogueId
				{
					get
					{
						WhereParameter where;
					    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.CatalogueId, _ImageTable.ParametersOracle.CatalogueId);
					    }
					    else
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.CatalogueId, _ImageTable.Parameters.CatalogueId);
					    }
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter PictureNumber
				{
					get
					{
						WhereParameter where;
					    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.PictureNumber, _ImageTable.ParametersOracle.PictureNumber);
					    }
					    else
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.PictureNumber, _ImageTable.Parameters.PictureNumber);
					    }
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter PictureString
				{
					get
					{
						WhereParameter where;
					    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.PictureString, _ImageTable.ParametersOracle.PictureString);
					    }
					    else
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.PictureString, _ImageTable.Parameters.PictureString);
					    }
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter PictureTitle
				{
					get
					{
						WhereParameter where;
					    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.PictureTitle, _ImageTable.ParametersOracle.PictureTitle);
					    }
					    else
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.PictureTitle, _ImageTable.Parameters.PictureTitle);
					    }
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter StockitemId
				{
					get
					{
						WhereParameter where;
					    if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.StockitemId, _ImageTable.ParametersOracle.StockitemId);
					    }
					    else
					    {
					        where = new WhereParameter(_ImageTable.ColumnNames.StockitemId, _ImageTable.Parameters.StockitemId);
					    }
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				/// <summary>
				/// The properties above reach the entity's Query through this field.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
			
			private DataEntity entity;
			private WhereParameter borrowerId;
			private WhereParameter catalogueId;
			private WhereParameter pictureNumber;
			private WhereParameter pictureString;
			private WhereParameter pictureTitle;
			private WhereParameter stockitemId;
			private WhereParameterTearOff tearOff;
		}

		/// <summary>
		/// Works the same way as WhereClause: each column's AggregateParameter is created once
		/// through TearOff, registered on the query, and cached. It needs no connection-string
		/// check because only the column name is passed.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter BorrowerId
			{
				get
				{
					if(borrowerId == null)
					{	
						borrowerId = TearOff.BorrowerId;
					}
					
					return borrowerId;
				}
			}
			
			public AggregateParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
					{	
						catalogueId = TearOff.CatalogueId;
					}
					
					return catalogueId;
				}
			}
			
			public AggregateParameter PictureNumber
			{
				get
				{
					if(pictureNumber == null)
					{	
						pictureNumber = TearOff.PictureNumber;
					}
					
					return pictureNumber;
				}
			}
			
			public AggregateParameter PictureString
			{
				get
				{
					if(pictureString == null)
					{	
						pictureString = TearOff.PictureString;
					}
					
					return pictureString;
				}
			}
			
			public AggregateParameter PictureTitle
			{
				get
				{
					if(pictureTitle == null)
					{	
						pictureTitle = TearOff.PictureTitle;
					}
					
					return pictureTitle;
				}
			}
			
			public AggregateParameter StockitemId
			{
				get
				{
					if(stockitemId == null)
					{	
						stockitemId = TearOff.StockitemId;
					}
					
					return stockitemId;
				}
			}
			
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

			#region AggregateParameterTearOff Class
			/// <summary>
			/// Every read creates a new AggregateParameter for the column and adds it to the
			/// entity's Query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter BorrowerId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImageTable.ColumnNames.BorrowerId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter CatalogueId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImageTable.ColumnNames.CatalogueId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter PictureNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImageTable.ColumnNames.PictureNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter PictureString
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImageTable.ColumnNames.PictureString);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter PictureTitle
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImageTable.ColumnNames.PictureTitle);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter StockitemId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_ImageTable.ColumnNames.StockitemId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				private AggregateClause aggregateClause;
			}
			#endregion
			
			private DataEntity entity;
			private AggregateParameter borrowerId;
			private AggregateParameter catalogueId;
			private AggregateParameter pictureNumber;
			private AggregateParameter pictureString;
			private AggregateParameter pictureTitle;
			private AggregateParameter stockitemId;
			private AggregateParameterTearOff tearOff;
		}

		/// <summary>
		/// Works the same way as AggregateClause, but registers HavingParameter objects. The first
		/// read of a column creates and registers one; later reads return the cached object.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter BorrowerId
			{
				get
				{
					if(borrowerId == null)
					{	
						borrowerId = TearOff.BorrowerId;
					}
					
					return borrowerId; 
				}
			}
			
			public HavingParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
					{	
						catalogueId = TearOff.CatalogueId;
					}
					
					return catalogueId; 
				}
			}
			
			public HavingParameter PictureNumber
			{
				get
				{
					if(pictureNumber == null)
					{	
						pictureNumber = TearOff.PictureNumber;
					}
					
					return pictureNumber; 
				}
			}
			
			public HavingParameter PictureString
			{
				get
				{
					if(pictureString == null)
					{	
						pictureString = TearOff.PictureString;
					}
					
					return pictureString; 
				}
			}
			
			public HavingParameter PictureTitle
			{
				get
				{
					if(pictureTitle == null)
					{	
						pictureTitle = TearOff.PictureTitle;
					}
					
					return pictureTitle; 
				}
			}
			
			public HavingParameter StockitemId
			{
				get
				{
					if(stockitemId == null)
					{	
						stockitemId = TearOff.StockitemId;
					}
					
					return stockitemId; 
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
			/// <summary>
			/// Every read creates a new HavingParameter for the column and adds it to the entity's
			/// Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter BorrowerId
				{
					get
					{
						HavingParameter having = new HavingParameter(_ImageTable.ColumnNames.BorrowerId);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter CatalogueId
				{
					get
					{
						HavingParameter having = new HavingParameter(_ImageTable.ColumnNames.CatalogueId);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter PictureNumber
				{
					get
					{
						HavingParameter having = new HavingParameter(_ImageTable.ColumnNames.PictureNumber);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter PictureString
				{
					get
					{
						HavingParameter having = new HavingParameter(_ImageTable.ColumnNames.PictureString);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter PictureTitle
				{
					get
					{
						HavingParameter having = new HavingParameter(_ImageTable.ColumnNames.PictureTitle);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter StockitemId
				{
					get
					{
						HavingParameter having = new HavingParameter(_ImageTable.ColumnNames.StockitemId);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				private HavingClause havingClause;
			}
			#endregion
			
			private DataEntity entity;
			private HavingParameter borrowerId;
			private HavingParameter catalogueId;
			private HavingParameter pictureNumber;
			private HavingParameter pictureString;
			private HavingParameter pictureTitle;
			private HavingParameter stockitemId;
			private HavingParameterTearOff tearOff;
		}
		
		#region ColumnNames
		/// <summary>
		/// Property name to database column name. GetColumnDBName reads these through reflection,
		/// so each property name must match a property name in Parameters.
		/// </summary>
		public class ColumnNames
		{
	        public static string BorrowerId
	        {
	            get
	            {
	                return "BOR_NO";
	            }
	        }
	        
	        public static string CatalogueId
	        {
	            get
	            {
	                return "CAT_NO";
	            }
	        }
	        
	        public static string PictureNumber
	        {
	            get
	            {
	                return "PICTURE_NO";
	            }
	        }
	        
	        public static string PictureString
	        {
	            get
	            {
	                return "PICTURE_STRING";
	            }
	        }
	        
	        public static string PictureTitle
	        {
	            get
	            {
	                return "PICTURE_TITLE";
	            }
	        }
	        
	        public static string StockitemId
	        {
	            get
	            {
	                return "UNIQUE_ITEM_NO";
	            }
	        }
	        	}

		/// <summary>
		/// Database column name to property-style name, the reverse of ColumnNames. The property
		/// names are the column names themselves, so GetColumnFriendlyName can look them up by the
		/// names in a loaded DataTable.
		/// </summary>
		public class ColumnDBNames
		{
			public static string BOR_NO
			{
				get
				{
					return "BorrowerId";
				}
			}

			public static string CAT_NO
			{
				get
				{
					return "CatalogueId";
				}
			}

			public static string PICTURE_NO
			{
				get
				{
					return "PictureNumber";
				}
			}

			public static string PICTURE_STRING
			{
				get
				{
					return "PictureString";
				}
			}

			public static string PICTURE_TITLE
			{
				get
				{
					return "PictureTitle";
				}
			}

			public static string UNIQUE_ITEM_NO
			{
				get
				{
					return "StockitemId";
				}
			}
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// Each getter returns a new OleDbParameter. That is what lets the update command add
		/// BOR_NO twice, and lets GetTable read parameter metadata without sharing objects with
		/// commands. The "@" names do not affect binding, since OleDb matches "?" placeholders by
		/// position.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter BorrowerId 
			{ 
				get
				{
					return new OleDbParameter("@BOR_NO", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter CatalogueId 
			{ 
				get
				{
					return new OleDbParameter("@CAT_NO", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter PictureNumber 
			{ 
				get
				{
					return new OleDbParameter("@PICTURE_NO", OleDbType.Integer);
				}
			}
			
			public static OleDbParameter PictureString 
			{ 
				get
				{
					// PictureString has no size limit, while PictureTitle below is limited to 25
					// characters; GetTable reports that 25 as the column length.
					return new OleDbParameter("@PICTURE_STRING", OleDbType.LongVarWChar);
				}
			}
			
			public static OleDbParameter PictureTitle 
			{ 
				get
				{
					return new OleDbParameter("@PICTURE_TITLE", OleDbType.VarWChar, 25);
				}
			}
			
			public static OleDbParameter StockitemId 
			{ 
				get
				{
					return new OleDbParameter("@UNIQUE_ITEM_NO", OleDbType.Integer);
				}
			}
			
		}
		#endregion


		#region OracleSQL
		
		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts of Parameters, with the same six columns and the same PictureTitle
		/// size of 25. The where tear-off uses them when the connection string contains
		/// "CONNECT_DATA=", and the Oracle command builders below always use them.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter BorrowerId 
			{ 
				get
				{
					return new OracleParameter("@BOR_NO",OracleDbType.Int32);
				}
			}
			
			public static OracleParameter CatalogueId 
			{ 
				get
				{
					return new OracleParameter("@CAT_NO",OracleDbType.Int32);
				}
			}
			
			public static OracleParameter PictureNumber 
			{ 
				get
				{
					return new OracleParameter("@PICTURE_NO",OracleDbType.Int32);
				}
			}
			
			public static OracleParameter PictureString 
			{ 
				get
				{
					return new OracleParameter("@PICTURE_STRING",OracleDbType.Long);
				}
			}
			
			public static OracleParameter PictureTitle 
			{ 
				get
				{
					return new OracleParameter("@PICTURE_TITLE",OracleDbType.NVarchar2, 25);
				}
			}
			
			public static OracleParameter StockitemId 
			{ 
				get
				{
					return new OracleParameter("@UNIQUE_ITEM_NO",OracleDbType.Int32);
				}
			}

		}
		#endregion	
		
		/// <summary>
		/// Uses numbered ":n" placeholders. The parameters are added in placeholder order, which
		/// keeps the values right when the command binds by position.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(BOR_NO, CAT_NO, PICTURE_NO, PICTURE_STRING, PICTURE_TITLE, UNIQUE_ITEM_NO)");
			sqlCmd.AppendLine("Values");
			sqlCmd.AppendLine("(:1, :2, :3, :4, :5, :6)");
			cmd.CommandText = sqlCmd.ToString();
			
			OracleParameter param = null;

			param = cmd.Parameters.Add(ParametersOracle.BorrowerId);
			param.SourceColumn = ColumnNames.BorrowerId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.PictureNumber);
			param.SourceColumn = ColumnNames.PictureNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.PictureString);
			param.SourceColumn = ColumnNames.PictureString;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.PictureTitle);
			param.SourceColumn = ColumnNames.PictureTitle;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.StockitemId);
			param.SourceColumn = ColumnNames.StockitemId;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Mirrors the OleDb update: :1 to :6 take Current values, and :7 and :8 take the Original
		/// BOR_NO and PICTURE_NO values that locate the row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("BOR_NO = :1,");
			sqlCmd.AppendLine("CAT_NO = :2,");
			sqlCmd.AppendLine("PICTURE_NO = :3,");
			sqlCmd.AppendLine("PICTURE_STRING = :4,");
			sqlCmd.AppendLine("PICTURE_TITLE = :5,");
			sqlCmd.AppendLine("UNIQUE_ITEM_NO = :6");
			sqlCmd.AppendLine("Where");
sqlCmd.AppendLine("BOR_NO = :7 and");
sqlCmd.AppendLine("PICTURE_NO = :8");
			cmd.CommandText = sqlCmd.ToString();
			
			OracleParameter param = null;

			param = cmd.Parameters.Add(ParametersOracle.BorrowerId);
			param.SourceColumn = ColumnNames.BorrowerId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.PictureNumber);
			param.SourceColumn = ColumnNames.PictureNumber;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.PictureString);
			param.SourceColumn = ColumnNames.PictureString;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.PictureTitle);
			param.SourceColumn = ColumnNames.PictureTitle;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(ParametersOracle.StockitemId);
			param.SourceColumn = ColumnNames.StockitemId;
			param.SourceVersion = DataRowVersion.Current;

				param = cmd.Parameters.Add(ParametersOracle.BorrowerId);
				param.SourceColumn = ColumnNames.BorrowerId;
				param.SourceVersion = DataRowVersion.Original;
				param = cmd.Parameters.Add(ParametersOracle.PictureNumber);
				param.SourceColumn = ColumnNames.PictureNumber;
				param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		
		/// <summary>
		/// As in the OleDb delete, both key values are Original, because a deleted row has no
		/// Current version.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sqlCmd = new StringBuilder();
			
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
sqlCmd.AppendLine("BOR_NO = :1 and");
sqlCmd.AppendLine("PICTURE_NO = :2");
			cmd.CommandText = sqlCmd.ToString();

			OracleParameter param = null;

				param = cmd.Parameters.Add(ParametersOracle.BorrowerId);
				param.SourceColumn = ColumnNames.BorrowerId;
				param.SourceVersion = DataRowVersion.Original;
				param = cmd.Parameters.Add(ParametersOracle.PictureNumber);
				param.SourceColumn = ColumnNames.PictureNumber;
				param.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
	
		#endregion
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no code dictionary for any column of this
		/// table.
		/// </summary>
		public class _ImageTableCodes
		{
		}
		/// <summary>
		/// GetCodeColumnData creates this class by reflection through the four-string constructor,
		/// then reads a property named after a column to get that column's code-to-description map.
		/// </summary>
		public class _ImageTableCodeValues : DataEntityCodes
        {
			private string db = string.Empty;

			public _ImageTableCodeValues()
			{
				this.db = string.Empty;
			}

			/// <summary>
			/// Stores the four connection strings on the base before any code property is read,
			/// since reading those properties is the point where code values are loaded.
			/// </summary>
			public _ImageTableCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
	}
}
