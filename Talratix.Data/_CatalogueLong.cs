/*
 * Maps the CAT_LONG table (CL_DATA, CL_TYPE, CL_UNIQUE_NO) onto a DataEntity. It exposes each
 * column as a typed property and builds the parameterised insert, update and delete commands the
 * base class runs, in an OleDb form with ? marks and an Oracle form with :n marks. Nested Where,
 * Aggregate and Having clause objects add column parameters to the entity's Query when their
 * properties are read. Reflection over the nested ColumnNames, ColumnDBNames and Parameters
 * classes links friendly names (Data, Type, Id) to database names. That reflection drives
 * GetTable, the code-value lookups and SetCodeColumns, which renames loaded columns and can add
 * decoded Desc columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;

using Talratix.Data.Core;

namespace Talratix.Data
{
	// DataEntitySQL Start Base Class
	public abstract class _CatalogueLong : DataEntity
	{
		#region Constructor

		public _CatalogueLong()
		{
			this.Table = "CAT_LONG";
			base.IsView = false;
			base.DatabaseValue = DataEntity.TalratixDatabase.CAT;
			// With CodeColumns false, GetCodeColumn, GetCodeColumnData and the Desc-column part of
			// SetCodeColumns do nothing, so only column renaming happens unless a derived class
			// sets it true.
			base.CodeColumns = false;
			// Same column the update and delete commands below match on in their Where.
			base.UniqueIdColumn = "CL_UNIQUE_NO";
			
			base.SystabTable = "SF_SYSTAB";
			base.SystabColumn = "SF_UNIQUE_NO";
		}

		#endregion

		#region DataEntity Public Properties

		/// <summary>
		/// Reads and writes CL_DATA in the entity's current row through the base class; Type and Id
		/// below do the same for CL_TYPE and CL_UNIQUE_NO, Id as a nullable int.
		/// </summary>
		public string Data
		{
			get
			{
				return base.GetString(_CatalogueLong.ColumnNames.Data);
			}
			set
			{
				base.SetString(_CatalogueLong.ColumnNames.Data, value);
			}
		}
		public string Type
		{
			get
			{
				return base.GetString(_CatalogueLong.ColumnNames.Type);
			}
			set
			{
				base.SetString(_CatalogueLong.ColumnNames.Type, value);
			}
		}
		public int? Id
		{
			get
			{
				return base.GetInt(_CatalogueLong.ColumnNames.Id);
			}
			set
			{
				base.SetInt(_CatalogueLong.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Created on first read and kept until FlushData, so repeated reads share one clause and
		/// its cached parameters.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}
		public HavingClause Having
		{
			get
			{
				if(_havingClause == null)
				{
					_havingClause = new HavingClause(this);
				}
				
				return _havingClause;
			}
		}

		#endregion

	
		#region DataEntity Private Members

		private WhereClause _whereClause = null;
		private AggregateClause _aggregateClause = null;
		private HavingClause _havingClause = null;

		#endregion
		
		/// <summary>
		/// Drops the cached clause objects before the base flush, so the next Where, Aggregate or
		/// Having read builds new ones instead of returning parameters cached for the earlier
		/// query.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			this._havingClause = null;

			base.FlushData();
		}

		/// <summary>
		/// Turns a database column name into its friendly name by reading the ColumnDBNames
		/// property of that name, e.g. CL_UNIQUE_NO gives Id; the lookup is case-sensitive, and an
		/// unknown name gives an empty string, which SetCodeColumns takes as leave the column
		/// unchanged.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName); ;
			if (pi == null)
			{
				return string.Empty;
			}
			else
			{
			return (string)pi.GetValue(null, null);
			}
		}

		/// <summary>
		/// The reverse mapping, read from ColumnNames: Type gives CL_TYPE; an unknown name gives an
		/// empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if (pi == null)
			{
				return string.Empty;
			}
			else
			{
			return (string)pi.GetValue(null, null);
			}
		}

		/// <summary>
		/// Returns the code map for a friendly column name from the static property of that name on
		/// _CatalogueLongCodes. It returns an empty dictionary, never null, when CodeColumns is
		/// false or no such property exists, so callers test Count.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();
			if (base.CodeColumns)
			{
				System.Reflection.PropertyInfo pi = typeof(_CatalogueLongCodes).GetProperty(colName);
				if (pi != null)
				{
				codes = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			return codes;
		}

		/// <summary>
		/// Builds column metadata by reflecting over the Parameters properties, one Column per
		/// property. For Type the DB name is CL_TYPE, the DbType is String (from
		/// OleDbType.VarWChar) and the size is 1; precision and scale stay 0 as the templates never
		/// set them. Code values are left empty here.
		/// </summary>
		public Table GetTable()
		{
			List<Column> cols = new List<Column>();
			
			System.Reflection.PropertyInfo[] props = typeof(Parameters).GetProperties();
			if (props.Length > 0)
			{
			for (int i = 0; i < props.Length; i++)
			{
				string colName = props[i].Name;
				string colDBName = this.GetColumnDBName(colName);
				// Each getter returns a new parameter, so reading it here only inspects its type
				// and size.
				OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
				string colType = param.DbType.ToString();
				int colSize = param.Size;
				int colPrec = param.Precision;
				int colScale = param.Scale;
				
				Dictionary<string, string> colCodes = this.GetCodeColumn(colName);
				CodeValues colCodeValues = new CodeValues();

				Column c = new Column(colDBName, colName, colType, colSize, colPrec, colScale, colCodes, colCodeValues); 
				cols.Add(c);
			}
			}
			Table t = new Table("CatalogueLong", "CAT_LONG", TalratixDatabase.CAT.ToString(), false, cols);
			return t;
		}

		/// <summary>
		/// Same walk as GetTable, but each column also gets its code values from GetCodeColumnData
		/// using the four connection strings; SetCodeColumns calls this when it is given no table.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> cols = new List<Column>();
			
			System.Reflection.PropertyInfo[] props = typeof(Parameters).GetProperties();
			if (props.Length > 0)
			{
			for (int i = 0; i < props.Length; i++)
			{
				string colName = props[i].Name;
				string colDBName = this.GetColumnDBName(colName);
				OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
				string colType = param.DbType.ToString();
				int colSize = param.Size;
				int colPrec = param.Precision;
				int colScale = param.Scale;
				
				Dictionary<string, string> colCodes = this.GetCodeColumn(colName);
				CodeValues colCodeValues = this.GetCodeColumnData(colName, colCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

				Column c = new Column(colDBName, colName, colType, colSize, colPrec, colScale, colCodes, colCodeValues); 
				cols.Add(c);
			}
			}
			Table t = new Table("CatalogueLong", "CAT_LONG", TalratixDatabase.CAT.ToString(), false, cols);
			return t;
		}

		/// <summary>
		/// Decodes one column only when CodeColumns is on and the column has code entries. It
		/// builds _CatalogueLongCodeValues through its four-string constructor and reads the
		/// Dictionary&lt;object, object&gt; property named after the column. It stores that under
		/// the column name if the dictionary has entries; otherwise an empty CodeValues is
		/// returned.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();
			if (base.CodeColumns && codes.Count > 0)
			{
				System.Type codeTypeOwner = typeof(_CatalogueLong);
				System.Type codeType = codeTypeOwner.GetNestedType("_CatalogueLongCodeValues");
				
				object [] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				System.Type [] argTypes = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string)}; 
				// GetConstructor needs the exact four-string signature declared on
				// _CatalogueLongCodeValues; changing that constructor's parameters makes this
				// lookup return null.
				object codeObj = codeType.GetConstructor(argTypes).Invoke(args);
				
				System.Reflection.PropertyInfo pi = typeof(_CatalogueLongCodeValues).GetProperty(colName);
 				Dictionary<object, object> values = (Dictionary<object, object>)pi.GetValue(codeObj, null);
 				if (values.Count > 0)
				{
 				codeValues.Add(colName, values);
				}
			}		
			return codeValues;
		}

		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. Columns are renamed
		/// to friendly names first. Then, only when CodeColumns and addCodes are both true, a
		/// string column named friendly name plus Desc is added for each coded column, and each
		/// row's code is translated into it. seletedTable can pass in metadata already built; null
		/// builds it from the database.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string colFriendlyName = string.Empty;
			// Renaming must come first: the Desc checks below look columns up by friendly name,
			// e.g. CL_TYPE becomes Type.
			for (int i = 0; i < base.DataTable.Columns.Count; i++)
			{
				colFriendlyName = this.GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(colFriendlyName))
				{
				base.DataTable.Columns[i].ColumnName = colFriendlyName;
				}
			}
			
			if (base.CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						 seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					// Holds one CodeValues per added Desc column, keyed by that column's name, for
					// the row pass below.
					List<CodeValues> codeColCodeValues = new List<CodeValues>();
					
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool addCol = false;
						// A column is a candidate only if it has code mappings and appears in the
						// loaded table under its friendly name; columns absent from the table are
						// skipped.
						if (col.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							// Add only if there is atleast one code mapping that is different
							// i.e. ..some column mapping to the same value should not be mapped
							addCol = false;
 							foreach(KeyValuePair<string, string> codeValue in col.CodeValues.Codes) 
							{
								if (!codeValue.Key.Equals(codeValue.Value ))
								{
									addCol = true;
									break;
								}
							}
						
							if (addCol)
							{
							// e.g. a coded Type column gets a TypeDesc string column appended
							// after the existing ones.
							DataColumn dataCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
							base.DataTable.Columns.Add(dataCol);
					
							CodeValues codeColCodeValue = new CodeValues();
							codeColCodeValue.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
							codeColCodeValues.Add(codeColCodeValue);
							}
						}
					}

					// Rows are walked only when at least one Desc column was added.
					if (codeColCodeValues.Count > 0)
					{
						for (int i = 0; i < base.DataTable.Rows.Count; i++)
						{
							DataRow row = base.DataTable.Rows[i];
							string colName = string.Empty;
							string colDesc = string.Empty;
							string colValue = string.Empty;
							// Visits every column whose name ends in Desc; one that came from the
							// query rather than from the step above has no entry in
							// codeColCodeValues and is passed over.
							for (int j = 0; j < base.DataTable.Columns.Count; j++)
							{
								colDesc = base.DataTable.Columns[j].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{

									// Both names are upper-cased, so the match ignores case.
									CodeValues codeValue = codeColCodeValues.Find(
										delegate(CodeValues c) {return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); }
										);
									if (codeValue != null)
									{
										// Strips the four-character suffix to find the source
										// column: TypeDesc gives Type.
										colName = colDesc.Remove(colDesc.Length - 4);
										// Writes the decoded text, e.g. code B mapped to Book puts
										// Book in TypeDesc. If the value is not a string (such as
										// DBNull) or has no entry in the map, the catch copies the
										// raw code instead.
										try { colValue = (string)row[colName]; row[colDesc] = codeValue.Codes[colValue]; }
										catch { row[colDesc] = row[colName]; }
									}
								}
							}
						}
					}
				
				}
			}
			return base.DataTable.Rows.Count;
		}

		/// <summary>
		/// Binding is by position: each ? takes the parameters in the order they are added, so the
		/// Add calls must follow the column list CL_DATA, CL_TYPE, CL_UNIQUE_NO. SourceColumn and
		/// SourceVersion tie each parameter to a DataTable column, so its value comes from the row
		/// being saved.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand oledbCommand = new OleDbCommand();

			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Insert Into " + this.Table);
			stringBuilder.AppendLine("(CL_DATA, CL_TYPE, CL_UNIQUE_NO)");
			stringBuilder.AppendLine("Values");
			stringBuilder.AppendLine("(?, ?, ?)");
			
			oledbCommand.CommandText = stringBuilder.ToString();

			OleDbParameter parameter = null;
			
			parameter = oledbCommand.Parameters.Add(_CatalogueLong.Parameters.Data);
			parameter.SourceColumn = _CatalogueLong.ColumnNames.Data;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = oledbCommand.Parameters.Add(_CatalogueLong.Parameters.Type);
			parameter.SourceColumn = _CatalogueLong.ColumnNames.Type;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = oledbCommand.Parameters.Add(_CatalogueLong.Parameters.Id);
			parameter.SourceColumn = _CatalogueLong.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
		
			return oledbCommand;
		}

		/// <summary>
		/// Four positional values: the three current column values for the Set list, then the key
		/// again from the row's Original version for the Where. A row whose CL_UNIQUE_NO was
		/// changed in memory still finds its stored record.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand oledbCommand = new OleDbCommand();

			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Update " + this.Table);
			stringBuilder.AppendLine("Set ");
			stringBuilder.AppendLine("CL_DATA = ?,");
			stringBuilder.AppendLine("CL_TYPE = ?,");
			stringBuilder.AppendLine("CL_UNIQUE_NO = ?");
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("CL_UNIQUE_NO = ?");
			
			oledbCommand.CommandText = stringBuilder.ToString();

			OleDbParameter parameter = null;
			
			parameter = oledbCommand.Parameters.Add(_CatalogueLong.Parameters.Data);
			parameter.SourceColumn = _CatalogueLong.ColumnNames.Data;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = oledbCommand.Parameters.Add(_CatalogueLong.Parameters.Type);
			parameter.SourceColumn = _CatalogueLong.ColumnNames.Type;
			parameter.SourceVersion = DataRowVersion.Current;
			
			parameter = oledbCommand.Parameters.Add(_CatalogueLong.Parameters.Id);
			parameter.SourceColumn = _CatalogueLong.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;
			
			// Same template as the one above, read from the original version; removing it or
			// reordering the Add calls shifts every placeholder.
			parameter = oledbCommand.Parameters.Add(_CatalogueLong.Parameters.Id);
			parameter.SourceColumn = _CatalogueLong.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
		
			return oledbCommand;		
		}

		/// <summary>
		/// Matches on the original key, as a deleted DataRow has no current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand oledbCommand = new OleDbCommand();

			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Delete From " + this.Table);
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("CL_UNIQUE_NO = ?");
			
			oledbCommand.CommandText = stringBuilder.ToString();
		
			OleDbParameter parameter = null;
			
			parameter = oledbCommand.Parameters.Add(_CatalogueLong.Parameters.Id);
			parameter.SourceColumn = _CatalogueLong.ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;
		
			return oledbCommand;
		}
		
		#region Oracle methods

		/// <summary>
		/// Oracle form of the insert: :1 to :3 are filled in the order the parameters are added, as
		/// with the ? marks, using the ParametersOracle templates.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand oracleCommand = new Oracle.ManagedDataAccess.Client.OracleCommand();

			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Insert Into " + this.Table);
			stringBuilder.AppendLine("(CL_DATA, CL_TYPE, CL_UNIQUE_NO)");
			stringBuilder.AppendLine("Values");
			stringBuilder.AppendLine("(:1, :2, :3)");
			
			oracleCommand.CommandText = stringBuilder.ToString();
		
			Oracle.ManagedDataAccess.Client.OracleParameter [] parameter = new Oracle.ManagedDataAccess.Client.OracleParameter[3];

			parameter[0] = oracleCommand.Parameters.Add(_CatalogueLong.ParametersOracle.Data);
			parameter[0].SourceColumn = _CatalogueLong.ColumnNames.Data;
			parameter[0].SourceVersion = DataRowVersion.Current;

			parameter[1] = oracleCommand.Parameters.Add(_CatalogueLong.ParametersOracle.Type);
			parameter[1].SourceColumn = _CatalogueLong.ColumnNames.Type;
			parameter[1].SourceVersion = DataRowVersion.Current;

			parameter[2] = oracleCommand.Parameters.Add(_CatalogueLong.ParametersOracle.Id);
			parameter[2].SourceColumn = _CatalogueLong.ColumnNames.Id;
			parameter[2].SourceVersion = DataRowVersion.Current;

			return oracleCommand;
		}

		/// <summary>
		/// Same shape as the OleDb update, with :4 taking the original key for the Where.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand oracleCommand = new Oracle.ManagedDataAccess.Client.OracleCommand();

			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Update " + this.Table);
			stringBuilder.AppendLine("Set ");
			stringBuilder.AppendLine("CL_DATA = :1,");
			stringBuilder.AppendLine("CL_TYPE = :2,");
			stringBuilder.AppendLine("CL_UNIQUE_NO = :3");
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("CL_UNIQUE_NO = :4");
			
			oracleCommand.CommandText = stringBuilder.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter [] parameter = new Oracle.ManagedDataAccess.Client.OracleParameter[4];

			parameter[0] = oracleCommand.Parameters.Add(_CatalogueLong.ParametersOracle.Data);
			parameter[0].SourceColumn = _CatalogueLong.ColumnNames.Data;
			parameter[0].SourceVersion = DataRowVersion.Current;

			parameter[1] = oracleCommand.Parameters.Add(_CatalogueLong.ParametersOracle.Type);
			parameter[1].SourceColumn = _CatalogueLong.ColumnNames.Type;
			parameter[1].SourceVersion = DataRowVersion.Current;

			parameter[2] = oracleCommand.Parameters.Add(_CatalogueLong.ParametersOracle.Id);
			parameter[2].SourceColumn = _CatalogueLong.ColumnNames.Id;
			parameter[2].SourceVersion = DataRowVersion.Current;

			parameter[3] = oracleCommand.Parameters.Add(_CatalogueLong.ParametersOracle.Id);
			parameter[3].SourceColumn = _CatalogueLong.ColumnNames.Id;
			parameter[3].SourceVersion = DataRowVersion.Original;

			return oracleCommand;		
		}

		/// <summary>
		/// Like the OleDb delete, the single mark takes the original key.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand oracleCommand = new Oracle.ManagedDataAccess.Client.OracleCommand();

			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.AppendLine("Delete From " + this.Table);
			stringBuilder.AppendLine("Where");
			stringBuilder.AppendLine("CL_UNIQUE_NO = :1");
			
			oracleCommand.CommandText = stringBuilder.ToString();
		
			Oracle.ManagedDataAccess.Client.OracleParameter [] parameter = new Oracle.ManagedDataAccess.Client.OracleParameter[1];

			parameter[0] = oracleCommand.Parameters.Add(_CatalogueLong.ParametersOracle.Id);
			parameter[0].SourceColumn = _CatalogueLong.ColumnNames.Id;
			parameter[0].SourceVersion = DataRowVersion.Original;

			return oracleCommand;
		}

		#endregion
		
		#region Where Clause
		
		/// <summary>
		/// Builds WHERE conditions: reading a column property creates a WhereParameter for that
		/// column and adds it to the entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this._entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity _entity;
			
			#region WhereParameter TearOff's
			
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				/// <summary>
				/// Each read makes a new parameter and adds it to the query, so reading twice adds
				/// two conditions. A connection string containing CONNECT_DATA= is taken as Oracle
				/// and gets the Oracle template; any other gets the OleDb one.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Data 
				{ 
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(_CatalogueLong.ColumnNames.Data, _CatalogueLong.ParametersOracle.Data);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(_CatalogueLong.ColumnNames.Data, _CatalogueLong.Parameters.Data);
						}
						this.whereClause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.WhereParameter Type 
				{ 
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param =  new Talratix.Data.Core.WhereParameter(_CatalogueLong.ColumnNames.Type, _CatalogueLong.ParametersOracle.Type);
						}
						else
						{
							param =  new Talratix.Data.Core.WhereParameter(_CatalogueLong.ColumnNames.Type, _CatalogueLong.Parameters.Type);
						}
						this.whereClause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public Talratix.Data.Core.WhereParameter Id 
				{ 
					get
					{
						Talratix.Data.Core.WhereParameter param;
						if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param =  new Talratix.Data.Core.WhereParameter(_CatalogueLong.ColumnNames.Id, _CatalogueLong.ParametersOracle.Id);
						}
						else
						{
							param =  new Talratix.Data.Core.WhereParameter(_CatalogueLong.ColumnNames.Id, _CatalogueLong.Parameters.Id);
						}
						this.whereClause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				
				public WhereClause whereClause;
			}
			
			#endregion

			#region WhereParameter Properties
		
			/// <summary>
			/// Reads TearOff only once; later reads return the same parameter without adding it
			/// again, until FlushData discards this clause.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Data 
			{ 
				get
				{
					if(data == null)
					{
						data = TearOff.Data;					
					}
					return data;
				}
			}

			public Talratix.Data.Core.WhereParameter Type 
			{ 
				get
				{
					if(type == null)
					{
						type = TearOff.Type;					
					}
					return type;
				}
			}

			public Talratix.Data.Core.WhereParameter Id 
			{ 
				get
				{
					if(id == null)
					{
						id = TearOff.Id;					
					}
					return id;
				}
			}

			private Talratix.Data.Core.WhereParameter data;
			private Talratix.Data.Core.WhereParameter type;
			private Talratix.Data.Core.WhereParameter id;
			
			#endregion	
			
			WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Made on first use and reused for the life of the clause.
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
		/// Same pattern as WhereClause for aggregate expressions, with no Oracle branch because
		/// AggregateParameter takes only the column name.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this._entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity _entity;
			
			#region AggregateParameter TearOff's
			
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this._aggregateClause = aggregateClause;
				}

				/// <summary>
				/// Adds a new aggregate parameter on every read; the cached properties below add
				/// one per column.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter Data 
				{ 
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_CatalogueLong.ColumnNames.Data);
						this._aggregateClause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter Type 
				{ 
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_CatalogueLong.ColumnNames.Type);
						this._aggregateClause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter Id 
				{ 
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_CatalogueLong.ColumnNames.Id);
						this._aggregateClause._entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				private AggregateClause _aggregateClause;
			}
			
			#endregion
			
			#region AggregateParameter Properties
			
			public Talratix.Data.Core.AggregateParameter Data 
			{ 
				get
				{
					if(data == null)
					{
						data = TearOff.Data;					
					}
					return data;
				}
			}

			public Talratix.Data.Core.AggregateParameter Type 
			{ 
				get
				{
					if(type == null)
					{
						type = TearOff.Type;					
					}
					return type;
				}
			}

			public Talratix.Data.Core.AggregateParameter Id 
			{ 
				get
				{
					if(id == null)
					{
						id = TearOff.Id;					
					}
					return id;
				}
			}

			private Talratix.Data.Core.AggregateParameter data;
			private Talratix.Data.Core.AggregateParameter type;
			private Talratix.Data.Core.AggregateParameter id;
	
			#endregion	
		
			AggregateParameterTearOff tearOff;
			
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
		/// Same pattern again for HAVING parameters.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this._entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity _entity;
			
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this._havingClause = havingClause;
				}

				/// <summary>
				/// Adds a new having parameter on every read; the cached properties below add one
				/// per column.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Data 
				{ 
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_CatalogueLong.ColumnNames.Data);
						this._havingClause._entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter Type 
				{ 
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_CatalogueLong.ColumnNames.Type);
						this._havingClause._entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter Id 
				{ 
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_CatalogueLong.ColumnNames.Id);
						this._havingClause._entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				private HavingClause _havingClause;
			}
			
			#region Having Parameter Properties
			
			public Talratix.Data.Core.HavingParameter Data 
			{ 
				get
				{
					if(data == null)
					{
						data = TearOff.Data;					
					}
					return data;
				}
			}

			public Talratix.Data.Core.HavingParameter Type 
			{ 
				get
				{
					if(type == null)
					{
						type = TearOff.Type;					
					}
					return type;
				}
			}

			public Talratix.Data.Core.HavingParameter Id 
			{ 
				get
				{
					if(id == null)
					{
						id = TearOff.Id;					
					}
					return id;
				}
			}

			private Talratix.Data.Core.HavingParameter data;
			private Talratix.Data.Core.HavingParameter type;
			private Talratix.Data.Core.HavingParameter id;

			#endregion	
			
			HavingParameterTearOff tearOff;
			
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
		
		#region ColumnNames Class (SQL)
		
		/// <summary>
		/// Maps friendly names to database columns; GetColumnDBName looks these up by property
		/// name, so each name must match the friendly name used by the Parameters classes.
		/// </summary>
		public class ColumnNames
		{	
			public static string Data
			{
				get { return "CL_DATA"; }
			}
			public static string Type
			{
				get { return "CL_TYPE"; }
			}
			public static string Id
			{
				get { return "CL_UNIQUE_NO"; }
			}
		}

		/// <summary>
		/// Reverse map from database column to friendly name, read by GetColumnFriendlyName; each
		/// property name must be the exact database column name.
		/// </summary>
		public class ColumnDBNames
		{	
			public static string CL_DATA
			{
				get { return "Data"; }
			}
			public static string CL_TYPE
			{
				get { return "Type"; }
			}
			public static string CL_UNIQUE_NO
			{
				get { return "Id"; }
			}
		}

		#endregion	

		#region Parameters Class (SQL)
		
		/// <summary>
		/// Parameter templates used by the command builders, the where parameters and, through
		/// reflection, GetTable. Each read returns a new object, which matters because an
		/// OleDbParameter can belong to only one parameter collection at a time.
		/// </summary>
		protected class Parameters
		{	
			public static OleDbParameter Data
			{
				// No size given, so Size stays 0 in the metadata GetTable builds.
				get { return new OleDbParameter("@CL_DATA", OleDbType.LongVarWChar); }
			}

			public static OleDbParameter Type
			{
				// Size 1 limits CL_TYPE values to one character.
				get { return new OleDbParameter("@CL_TYPE", OleDbType.VarWChar, 1); }
			}

			public static OleDbParameter Id
			{
				get { return new OleDbParameter("@CL_UNIQUE_NO", OleDbType.Integer); }
			}
		}

		/// <summary>
		/// Oracle versions of the same templates, used by the Oracle command builders and by where
		/// parameters on CONNECT_DATA= connection strings; they keep the @ names, while the
		/// commands bind them by add order.
		/// </summary>
		protected class ParametersOracle
		{	
			public static Oracle.ManagedDataAccess.Client.OracleParameter Data
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@CL_DATA", Oracle.ManagedDataAccess.Client.OracleDbType.Long); }
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Type
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@CL_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); }
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@CL_UNIQUE_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
		}

		#endregion	
		
		#region Code Mappings

		/// <summary>
		/// GetCodeColumn looks here for a static property named after a friendly column and
		/// returning Dictionary&lt;string, string&gt;.
		/// </summary>
		public class _CatalogueLongCodes
		{
			public _CatalogueLongCodes()
			{}

		}
		
		/// <summary>
		/// Created by GetCodeColumnData with the four connection strings and then read for a
		/// property named after the column that returns Dictionary&lt;object, object&gt;; the
		/// strings go to the DataEntityCodes base properties.
		/// </summary>
		public class _CatalogueLongCodeValues: DataEntityCodes
		{
			/// <summary>
			/// Leaves the base connection strings unset.
			/// </summary>
			public _CatalogueLongCodeValues() 
			{ 
				db = string.Empty;
			}
			private string db = string.Empty;
			
			public _CatalogueLongCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
			{ 
				db = string.Empty;
				
				this.ConnectStringCAT = connectionStringCAT; 
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS; 
			}
			
		}

		#endregion
	}
}
