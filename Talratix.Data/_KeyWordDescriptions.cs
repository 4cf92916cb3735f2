/*
 * Maps the KWORD_DESCRIPTIONS table in the LIB database, with a code column and a description
 * column, onto a DataEntity. Typed properties read and write the current row. Nested clause
 * classes add filter, aggregate and having parameters to the entity's Query. The Create*Command
 * overrides build insert, update and delete commands for both OleDb and Oracle. Loaded columns are
 * renamed from database names (KD_CODE, KD_DESC) to friendly names (Code, Name), and
 * SetCodeColumns can add description columns using column metadata built by reflection over the
 * Parameters class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Reflection;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    public abstract class _KeyWordDescriptions : DataEntity
	{
		public _KeyWordDescriptions()
		{
			this.Table = "KWORD_DESCRIPTIONS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			// CodeColumns starts false, so SetCodeColumns only renames columns, and GetCodeColumn
			// and GetCodeColumnData return empty results until a caller sets it to true.
			this.CodeColumns = false;
		}

		public string Code
		{
			get
			{
				// The column name comes from ColumnNames, so the property reads KD_CODE from the
				// current row.
				return base.GetString(ColumnNames.Code);
			}
			set
			{
				base.SetString(ColumnNames.Code, value);
			}
		}

		public string Name
		{
			get
			{
				return base.GetString(ColumnNames.Name);
			}
			set
			{
				base.SetString(ColumnNames.Name, value);
			}
		}

		private WhereClause whereClause;
		/// <summary>
		/// Created on first access and kept until FlushData, so every read of Where within one use
		/// of the entity reaches the same cached parameters.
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
				if(havingClause == null)
				{
					havingClause = new HavingClause(this);
				}

				return havingClause;
			}
		}

		/// <summary>
		/// Clears the cached clauses before the base flush, so parameters created before the flush
		/// are not handed out again; the next access builds new clause objects.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Each column property keeps the first parameter its TearOff returns, so Where.Code adds
		/// the column to the query only once however often it is read. Reading TearOff.Code
		/// directly adds another condition on the same column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
			private WhereParameter code;
			public WhereParameter Code
			{
				get 
				{
					if(code == null)
					{
						code = TearOff.Code;
					}
					return code;
				}
			}
			
			private WhereParameter name;
			public WhereParameter Name
			{
				get 
				{
					if(name == null)
					{
						name = TearOff.Name;
					}
					return name;
				}
			}
			
			private WhereParameterTearOff tearOff;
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
			/// Unlike WhereClause, this class caches nothing. Every property read builds a new
			/// parameter and adds it to the entity's Query, so two reads of TearOff.Code produce
			/// two separate conditions.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereClause whereClause;
			
			
				public WhereParameter Code
				{
					get
					{
						WhereParameter parameter;
						// A connection string containing the Oracle connect-descriptor key
						// CONNECT_DATA= gets an Oracle parameter template, and any other string
						// gets the OleDb one. Both are built with the database column name
						// KD_CODE.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(ColumnNames.Code, ParametersOracle.Code);
						}
						else
						{
							parameter = new WhereParameter(ColumnNames.Code, Parameters.Code);
						}
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
				public WhereParameter Name
				{
					get
					{
						WhereParameter parameter;
						// Chooses the provider in the same way as Code, using the KD_DESC
						// templates.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
						}
						else
						{
							parameter = new WhereParameter(ColumnNames.Name, Parameters.Name);
						}
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				
				
			}
			#endregion
		}
	
		/// <summary>
		/// Caches in the same way as WhereClause: the first parameter from the TearOff is kept for
		/// each column.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;
	
			private AggregateParameter code;
			public AggregateParameter Code
			{
				get
				{
					if(code == null)
					{
						code = TearOff.Code;
					}
					return code;
				}
			}
	
	
			private AggregateParameter name;
			public AggregateParameter Name
			{
				get
				{
					if(name == null)
					{
						name = TearOff.Name;
					}
					return name;
				}
			}
	
	
	
	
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
			
			#region AggregateParameterTearOff Class
			/// <summary>
			/// Each read creates a new aggregate parameter from the column name alone, with no
			/// provider check, and adds it to the Query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private AggregateClause aggregateClause;
				
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public AggregateParameter Code
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Code);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
	
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Name);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
	
	
			}
			#endregion
		}
	
		/// <summary>
		/// Caches in the same way as WhereClause. The TearOff below adds a new having parameter on
		/// each read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;
			
			private HavingParameter code;
			public HavingParameter Code
			{
				get
				{
					if(code == null)
					{
						code = TearOff.Code;
					}
					return code;
				}
			}

			private HavingParameter name;
			public HavingParameter Name
			{
				get
				{
					if(name == null)
					{
						name = TearOff.Name;
					}
					return name;
				}
			}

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
			
			#region HavingParameterTearOff Class
			public class HavingParameterTearOff
			{
				private HavingClause havingClause;
				
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public HavingParameter Code
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.Code);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public HavingParameter Name
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.Name);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
			
			}
			#endregion
		}
		
		/// <summary>
		/// Maps a friendly name to its database column. GetColumnDBName finds these by property
		/// name through reflection, so each property name must equal the friendly name, for example
		/// "Code" → "KD_CODE".
		/// </summary>
		public class ColumnNames
		{
			public static string Code
			{
				get
				{
					return "KD_CODE";
				}
			}
			
			public static string Name
			{
				get
				{
					return  "KD_DESC";
				}
			}
		}

		/// <summary>
		/// The reverse of ColumnNames: the property name is the database column and the value is
		/// the friendly name. GetColumnFriendlyName relies on this, for example "KD_DESC" → "Name".
		/// </summary>
		public class ColumnDBNames
		{
			public static string KD_CODE
			{
				get
				{
					return "Code";
				}
			}
			
			public static string KD_DESC
			{
				get
				{
					return "Name";
				}
			}
		}
		
		/// <summary>
		/// OleDb templates with a size of 1 for the code and 50 for the description. Each read
		/// returns a new instance, so one command can add Code twice, as the update command does.
		/// GetTable and GetTableAndCodeValues enumerate these properties to describe the table, so
		/// a column missing here is missing from the metadata.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Code
			{
				get
				{
					return new OleDbParameter("@KD_CODE", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter Name
			{
				get
				{
					return new OleDbParameter("@KD_DESC", OleDbType.VarWChar, 50);
				}
			}
		}

		/// <summary>
		/// Oracle counterparts with the same names and sizes. The commands below bind them by
		/// position, so their names do not have to match the placeholders.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Code
			{
				get
				{
					return new OracleParameter("@KD_CODE", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter Name
			{
				get
				{
					return new OracleParameter("@KD_DESC", OracleDbType.NVarchar2, 50);
				}
			}
		}

		/// <summary>
		/// GetCodeColumn looks in this class for a static Dictionary&lt;string,string&gt; property
		/// named after a friendly column. When no such property is found, the column has no codes.
		/// </summary>
		public class _KeyWordDescriptionsCodes
		{
			public _KeyWordDescriptionsCodes()
			{

			}
		}

    	/// <summary>
    	/// Stores the four connection strings on the DataEntityCodes base. GetCodeColumnData
    	/// creates this class through the four-string constructor and reads an instance property
    	/// named after the column.
    	/// </summary>
    	public class _KeyWordDescriptionsCodeValues: DataEntityCodes
        {
			private string db = string.Empty;
			public _KeyWordDescriptionsCodeValues()
            {
				db = string.Empty;
            }

			public _KeyWordDescriptionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
		}

		/// <summary>
		/// Returns the row count after renaming the columns and, when CodeColumns and addCodes are
		/// both true, adding "&lt;name&gt;Desc" columns that show each code's description. For
		/// example, with Code codes {"A":"Alpha"}, a row whose Code is "A" gets "Alpha" in
		/// CodeDesc.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Core.Table seletedTable)
		{
			string colFriendlyName = string.Empty;

			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// A column with no ColumnDBNames entry gets an empty friendly name and keeps its
				// current name.
				colFriendlyName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(colFriendlyName))
				{
					DataTable.Columns[i].ColumnName = colFriendlyName;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{

					if (seletedTable == null)
					{
						// When the caller passes no metadata, it is built here, including code
						// values loaded through the connection strings.
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					List<CodeValues> codes = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column column = seletedTable.Columns[i];
						// Matches on friendly names, so this check depends on the renaming loop
						// above having already run.
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							// If every code maps to itself, for example {"A":"A"}, a description
							// column would only repeat the code, so none is added.
							bool differentkeyvalue = false;
							foreach (KeyValuePair<string, string> codeDef in column.CodeValues.Codes)
							{
								if (!codeDef.Key.Equals(codeDef.Value))
								{
									differentkeyvalue = true;
									break;
								}
							}
							if (differentkeyvalue)
							{
								// For column Code this adds CodeDesc and stores its dictionary
								// under that name, so the row loop can find it by column name.
								DataColumn newCodeDescColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(newCodeDescColumn);
								CodeValues settingCodes = new CodeValues();
								settingCodes.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								codes.Add(settingCodes);
							}
						}
					}
					if (codes.Count > 0)
					{
						string coldesc = string.Empty;
						// The delegate captures the variable coldesc, so each Find call compares
						// against the column name assigned just before it. The comparison ignores
						// case.
						Predicate<CodeValues> matchCode = delegate(CodeValues c)
						{
							return c.CodeColumn.ToUpper().Equals(coldesc.ToUpper());
						};

						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							for (int a = 0; a < this.DataTable.Columns.Count; a++)
							{
								coldesc = this.DataTable.Columns[a].ColumnName;
								// Any column ending in "Desc" is checked, including ones not added
								// above; for those Find returns null and the column is left
								// unchanged.
								if (coldesc.EndsWith("Desc"))
								{
									CodeValues result = codes.Find(matchCode);

									if (result != null)
									{
										// Removes the four-character "Desc" suffix to get the
										// source column, for example "CodeDesc" → "Code".
										string colName = coldesc.Remove(coldesc.Length - 4);
										string code;
										try
										{
											// A non-string value such as DBNull throws on the
											// cast, and a code missing from the dictionary throws
											// on the lookup. In both cases the catch copies the
											// raw value, so code "Z" with no entry shows "Z".
											code = (string)row[colName];
											row[coldesc] = result.Codes[code];
										}
										catch
										{
											row[coldesc] = row[colName];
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
	    /// Builds column metadata from the Parameters templates: the database name, the type, size,
	    /// precision and scale from each OleDb parameter, and the code dictionary. The CodeValues
	    /// are left empty here; GetTableAndCodeValues fills them.
	    /// </summary>
	    public Core.Table GetTable()
		{
            List<Column> columns = new List<Column>();
			PropertyInfo[] properties = typeof(Parameters).GetProperties();

			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string colFriendlyName = properties[i].Name;
					string colDBName = GetColumnDBName(colFriendlyName);
					// Reads a static property, so no instance is passed. An OleDbType of VarWChar
					// reports a DbType of String.
					OleDbParameter oledbparam = (OleDbParameter)properties[i].GetValue(null, null);
					string srcType = oledbparam.DbType.ToString();
					int size = oledbparam.Size;
					int precision = oledbparam.Precision;
					int scale = oledbparam.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colFriendlyName);
                    CodeValues codevalues = new CodeValues();
					Column column = new Column(colDBName, colFriendlyName, srcType, size, precision, scale, codes, codevalues);
                    columns.Add(column);
				}
			}
			Core.Table table = new Table("KeyWordDescriptions", "KWORD_DESCRIPTIONS", TalratixDatabase.LIB.ToString(),false, columns);
			return table;
		}

        /// <summary>
        /// Returns an empty string when ColumnDBNames has no property with this name, for example
        /// "KD_CODE" → "Code" but "OTHER" → "".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo name = typeof(ColumnDBNames).GetProperty(colName);
            if (null == name)
            return string.Empty;
            return (string)name.GetValue(null, null);
        }
        
        /// <summary>
        /// Returns an empty string when ColumnNames has no property with this name, for example
        /// "Name" → "KD_DESC".
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo name = typeof(ColumnNames).GetProperty(colName);
            if (null == name)
            return string.Empty;
            return (string)name.GetValue(null, null);
        }

        /// <summary>
        /// Returns an empty dictionary when CodeColumns is false or no matching property exists,
        /// never null, so callers can test Count directly.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo properyInfo = typeof(_KeyWordDescriptionsCodes).GetProperty(colName);
                if (properyInfo != null)
                {
                    codes = (Dictionary<string, string>)properyInfo.GetValue(null, null);
                }
            }
            return codes;
        }

        /// <summary>
        /// Does no work unless CodeColumns is true and the column has codes. Otherwise it returns
        /// an empty CodeValues.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName,Dictionary<string,string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codevalues = new CodeValues();
            if (this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_KeyWordDescriptions);
                Type inner = type.GetNestedType("_KeyWordDescriptionsCodeValues");
                object[] constructorParameters = new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
                Type[] constructorParameterTypes = new Type[]{typeof(string), typeof(string), typeof(string), typeof(string)};
                // Creates the code-values object with the four connection strings, so its
                // properties can use them.
                object kwordObj = inner.GetConstructor(constructorParameterTypes).Invoke(constructorParameters);
                PropertyInfo properyInfo = typeof(_KeyWordDescriptionsCodeValues).GetProperty(colName);
                // The property value is cast to Dictionary<object,object>, and it is added under
                // the column name only when it has entries.
                Dictionary<object, object> values = (Dictionary<object, object>)properyInfo.GetValue(kwordObj, null);
                if (values.Count > 0)
                {
                    codevalues.Add(colName, values);
                }
            }
            return codevalues;
        }

        /// <summary>
        /// Builds the same metadata as GetTable, but also fills each column's CodeValues using the
        /// four connection strings.
        /// </summary>
        public Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] properties = typeof(Parameters).GetProperties();

            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colFriendlyName = properties[i].Name;
                    string colDBName = GetColumnDBName(colFriendlyName);
                    OleDbParameter oledbparam = (OleDbParameter)properties[i].GetValue(null, null);
                    string srcType = oledbparam.DbType.ToString();
                    int size = oledbparam.Size;
                    int precision = oledbparam.Precision;
                    int scale = oledbparam.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colFriendlyName);
                    CodeValues codevalues = GetCodeColumnData(colFriendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column column = new Column(colDBName, colFriendlyName, srcType, size, precision, scale, codes, codevalues);
                    columns.Add(column);
                }
            }
            Core.Table table = new Table("KeyWordDescriptions", "KWORD_DESCRIPTIONS", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

		#region InsertCommand

		/// <summary>
		/// OleDb binds "?" placeholders by position, so the parameters must be added in the same
		/// order as the column list.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder SQLCmd = new StringBuilder();
			SQLCmd.AppendLine("Insert Into " + this.Table);
			SQLCmd.AppendLine("(KD_CODE, KD_DESC)");
			SQLCmd.AppendLine("Values");
			SQLCmd.AppendLine("(?, ?)");
			cmd.CommandText = SQLCmd.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		/// <summary>
		/// Oracle commands bind by position by default, so :1 and :2 receive the first and second
		/// parameters added.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder SQLCmd = new StringBuilder();
			SQLCmd.AppendLine("Insert Into " + this.Table);
			SQLCmd.AppendLine("(KD_CODE, KD_DESC)");
			SQLCmd.AppendLine("Values");
			SQLCmd.AppendLine("(:1, :2)");
			cmd.CommandText = SQLCmd.ToString();
			
			OracleParameter[] param = new OracleParameter[2];
			param[0] = cmd.Parameters.Add(ParametersOracle.Code);
			param[0].SourceColumn = ColumnNames.Code;
			param[0].SourceVersion = DataRowVersion.Current;
			param[1] = cmd.Parameters.Add(ParametersOracle.Name);
			param[1].SourceColumn = ColumnNames.Name;
			param[1].SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}

		#endregion
		
		#region UpdateCommand
		
		/// <summary>
		/// The Where clause uses the Original code, so a row whose code was edited still matches
		/// the stored row it came from.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder SQLCmd = new StringBuilder();
			SQLCmd.AppendLine("Update " + this.Table);
			SQLCmd.AppendLine("Set ");
			SQLCmd.AppendLine("KD_CODE = ?,");
			SQLCmd.AppendLine("KD_DESC = ?");
			SQLCmd.AppendLine("Where");
			SQLCmd.AppendLine("KD_CODE = ?");
			cmd.CommandText = SQLCmd.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			// Code is added a second time, with the Original version, to fill the third
			// placeholder in the Where clause.
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder SQLCmd = new StringBuilder();
			SQLCmd.AppendLine("Update " + this.Table);
			SQLCmd.AppendLine("Set ");
			SQLCmd.AppendLine("KD_CODE = :1,");
			SQLCmd.AppendLine("KD_DESC = :2");
			SQLCmd.AppendLine("Where");
			SQLCmd.AppendLine("KD_CODE = :3");
			cmd.CommandText = SQLCmd.ToString();
			
			OracleParameter[] param = new OracleParameter[3];
			param[0] = cmd.Parameters.Add(ParametersOracle.Code);
			param[0].SourceColumn = ColumnNames.Code;
			param[0].SourceVersion = DataRowVersion.Current;
			param[1] = cmd.Parameters.Add(ParametersOracle.Name);
			param[1].SourceColumn = ColumnNames.Name;
			param[1].SourceVersion = DataRowVersion.Current;
			param[2] = cmd.Parameters.Add(ParametersOracle.Code);
			param[2].SourceColumn = ColumnNames.Code;
			param[2].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		#endregion
		
		#region DeleteCommand
		
		/// <summary>
		/// Uses the Original version because a deleted DataRow no longer exposes a Current version.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder SQLCmd = new StringBuilder();
			SQLCmd.AppendLine("Delete From " + this.Table);
			SQLCmd.AppendLine("Where");
			SQLCmd.AppendLine("KD_CODE = ?");
			cmd.CommandText = SQLCmd.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder SQLCmd = new StringBuilder();
			SQLCmd.AppendLine("Delete From " + this.Table);
			SQLCmd.AppendLine("Where");
			SQLCmd.AppendLine("KD_CODE = :1");
			cmd.CommandText = SQLCmd.ToString();
			
			OracleParameter[] param = new OracleParameter[1];
			param[0] = cmd.Parameters.Add(ParametersOracle.Code);
			param[0].SourceColumn = ColumnNames.Code;
			param[0].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		#endregion
		
	}
}
