/*
 * Maps the FIN_TAX_ACCOUNT table of the LIB database onto a DataEntity with three string columns:
 * account number, code and library group. Every update and delete command identifies a row by code
 * plus library group. Typed properties read and write the entity's row through ColumnNames. The
 * Where, Aggregate and Having builders create parameters and register them on the entity's Query,
 * and the Where builder picks Oracle parameter shapes when the connection string contains
 * CONNECT_DATA=. Reflection over ColumnNames, ColumnDBNames, Parameters and the nested code
 * classes produces table metadata, renames loaded columns to property names and can add
 * description columns for coded values. Paired OleDb and Oracle factories build insert, update and
 * delete commands whose parameters bind by position to DataTable source columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Everything here is driven by the three column mappings, so adding a column means changing
	/// ColumnNames, ColumnDBNames, both parameter classes, the three clause builders and all six
	/// command builders together.
	/// </summary>
	public abstract class _FinancialTaxAccount : DataEntity
	{
		/// <summary>
		/// Sets the table and target database for the base class. CodeColumns starts false, which
		/// makes GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns do
		/// nothing unless a derived class switches it on.
		/// </summary>
		public _FinancialTaxAccount()
		{
			this.Table = "FIN_TAX_ACCOUNT";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}

		/// <summary>
		/// Backed by the FTA_ACCNO column. The property name and column name differ, so row access
		/// always goes through ColumnNames.
		/// </summary>
		public string Name
		{
			get { return this.GetString(ColumnNames.Name); }
			set { this.SetString(ColumnNames.Name, value); }
		}
		
		public string Code
		{
			get { return this.GetString(ColumnNames.Code); }
			set { this.SetString(ColumnNames.Code, value); }
		}
		
		/// <summary>
		/// Together with Code this forms the key that the update and delete commands match against
		/// the row's original values.
		/// </summary>
		public string LibraryGroupCode
		{
			get { return this.GetString(ColumnNames.LibraryGroupCode); }
			set { this.SetString(ColumnNames.LibraryGroupCode, value); }
		}
		
		#region WhereClause
			
		/// <summary>
		/// Created on first use and kept until FlushData clears it, so repeated Where access within
		/// one query shares the same cached column parameters.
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
		
		private WhereClause whereClause;
		/// <summary>
		/// Each column property here returns one cached parameter that is registered only once with
		/// the entity's query. TearOff instead registers a new parameter on every read, which is
		/// how one column can get several conditions.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
			public WhereParameter Name
			{
				get 
				{
					// The first access goes through TearOff, so the parameter is added to the
					// query at this point. Later accesses return it without adding it again.
					if(whereParameterName == null)
					{
						whereParameterName = TearOff.Name;
					}
					
					return whereParameterName;
				}
			}
			
			public WhereParameter Code
			{
				get 
				{
					if(whereParameterCode == null)
					{
						whereParameterCode = TearOff.Code;
					}
					
					return whereParameterCode;
				}
			}
			
			public WhereParameter LibraryGroupCode
			{
				get 
				{
					if(whereParameterLibraryGroupCode == null)
					{
						whereParameterLibraryGroupCode = TearOff.LibraryGroupCode;
					}
					
					return whereParameterLibraryGroupCode;
				}
			}
			
			/// <summary>
			/// Built lazily and held for the life of this clause. It keeps a back reference so its
			/// getters can reach the entity.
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

			/// <summary>
			/// Each getter builds a fresh WhereParameter and appends it to entity.Query, so every
			/// read adds another condition. Reading one of these properties only to inspect it
			/// still adds a condition.
			/// </summary>
			public class WhereParameterTearOff
			{
		
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;	
				}
	
				public WhereParameter Name
				{
					get
					{
						WhereParameter parameter;
						// A connection string containing CONNECT_DATA= is treated as an Oracle
						// descriptor and gets the NVarchar2 parameter shape. Any other string gets
						// the OleDb shape. The column name is the same either way.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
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
				
				public WhereParameter Code
				{
					get
					{
						WhereParameter parameter;
						// Same Oracle test as Name. The three getters differ only in the column
						// and parameter they pick.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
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
				
				public WhereParameter LibraryGroupCode
				{
					get
					{
						WhereParameter parameter;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new WhereParameter(ColumnNames.LibraryGroupCode, ParametersOracle.LibraryGroupCode);
						}
						else
						{
							parameter = new WhereParameter(ColumnNames.LibraryGroupCode, Parameters.LibraryGroupCode);
						}
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}
				/// <summary>
				/// The getters reach whereClause.entity through this field. That member is private
				/// to WhereClause, but a nested class can still read it.
				/// </summary>
				public WhereClause whereClause;
			}
			
			/// <summary>
			/// Per-column caches, each filled on the first read of the matching property. Null
			/// means the column has not yet been registered with the query.
			/// </summary>
			private WhereParameter whereParameterName;
			private WhereParameter whereParameterCode;
			private WhereParameter whereParameterLibraryGroupCode;
			private WhereParameterTearOff tearOff;
		}
		
		#endregion
		
		#region AggregateClause
		
		/// <summary>
		/// Same lazy pattern as Where: one AggregateClause per entity until FlushData drops it.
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
		
		private AggregateClause aggregateClause;
		/// <summary>
		/// Unlike WhereClause, it does not inspect the connection string, because an aggregate
		/// parameter carries only the column name.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
			public AggregateParameter Name
			{
				get 
				{
					if(aggregateParameterName == null)
					{
						aggregateParameterName = TearOff.Name;
					}
					
					return aggregateParameterName;
				}
			}
			
			public AggregateParameter Code
			{
				get 
				{
					if(aggregateParameterCode == null)
					{
						aggregateParameterCode = TearOff.Code;
					}
					
					return aggregateParameterCode;
				}
			}
			
			public AggregateParameter LibraryGroupCode
			{
				get 
				{
					if(aggregateParameterLibraryGroupCode == null)
					{
						aggregateParameterLibraryGroupCode = TearOff.LibraryGroupCode;
					}
					
					return aggregateParameterLibraryGroupCode;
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

			/// <summary>
			/// Each read creates a new AggregateParameter for the column and adds it to the
			/// entity's query.
			/// </summary>
			public class AggregateParameterTearOff
			{
		
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;	
				}
	
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.Name);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter Code
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.Code);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				public AggregateParameter LibraryGroupCode
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(ColumnNames.LibraryGroupCode);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				private AggregateClause aggregateClause;
			}
			
			private AggregateParameter aggregateParameterName;
			private AggregateParameter aggregateParameterCode;
			private AggregateParameter aggregateParameterLibraryGroupCode;
			private AggregateParameterTearOff tearOff;
		}
		
		#endregion
		
		#region HavingClause

		/// <summary>
		/// Created lazily like Where and Aggregate and reset by FlushData.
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

		private HavingClause havingClause;
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
			public HavingParameter Name
			{
				get 
				{
					if(havingParameterName == null)
					{
						havingParameterName = TearOff.Name;
					}
					
					return havingParameterName;
				}
			}
			
			public HavingParameter Code
			{
				get 
				{
					if(havingParameterCode == null)
					{
						havingParameterCode = TearOff.Code;
					}
					
					return havingParameterCode;
				}
			}
			
			public HavingParameter LibraryGroupCode
			{
				get 
				{
					if(havingParameterLibraryGroupCode == null)
					{
						havingParameterLibraryGroupCode = TearOff.LibraryGroupCode;
					}
					
					return havingParameterLibraryGroupCode;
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

			/// <summary>
			/// Each read appends a new HavingParameter to the entity's query. No Oracle distinction
			/// is made here.
			/// </summary>
			public class HavingParameterTearOff
			{
		
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;	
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
				
				public HavingParameter Code
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.Code);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				public HavingParameter LibraryGroupCode
				{
					get
					{
						HavingParameter parameter = new HavingParameter(ColumnNames.LibraryGroupCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				private HavingClause havingClause;
			}
			
			private HavingParameter havingParameterName;
			private HavingParameter havingParameterCode;
			private HavingParameter havingParameterLibraryGroupCode;
			private HavingParameterTearOff tearOff;
		}
		
		#endregion

		/// <summary>
		/// Dropping the three builders means the next access to a clause column registers a new
		/// parameter, instead of returning one cached from the earlier query. base.FlushData runs
		/// after the clauses are cleared.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;		
			havingClause = null;		
	
			base.FlushData();
		}
		/// <summary>
		/// Maps property name to database column: ColumnNames.Code returns FTA_CODE.
		/// GetColumnDBName, the row properties and every command builder rely on this mapping.
		/// </summary>
		public class ColumnNames
		{
			public static string Name {
                get { return "FTA_ACCNO"; }
            }
			public static string Code {
                get { return "FTA_CODE"; }
            }
			public static string LibraryGroupCode {
                get { return "FTA_LIB_GROUP"; }
            }
		}
		
		/// <summary>
		/// Reverse of ColumnNames: each property is named after a database column and returns the
		/// property name, so FTA_ACCNO gives Name. The two classes have to be kept in step.
		/// </summary>
		public class ColumnDBNames
        {
            public static string FTA_ACCNO {
                get { return "Name"; }
            }
            public static string FTA_CODE {
                get { return "Code"; }
            }
            public static string FTA_LIB_GROUP {
                get { return "LibraryGroupCode"; }
            }
        }

        /// <summary>
        /// Finds a public static property of ColumnDBNames by database column name: FTA_LIB_GROUP
        /// yields LibraryGroupCode. An unknown name yields an empty string, as does a name in
        /// different case, since GetProperty matches case-sensitively by default.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            var propInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (propInfo == null)
                return string.Empty;

            return (string)propInfo.GetValue(null, null);
        }

        /// <summary>
        /// Same reflection lookup in the other direction: Code yields FTA_CODE, and unknown names
        /// yield an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            var propInfo = typeof(ColumnNames).GetProperty(colName);
            if (propInfo == null)
                return string.Empty;

            return (string)propInfo.GetValue(null, null);
        }

        /// <summary>
        /// Returns a new empty dictionary when CodeColumns is off, or when
        /// _FinancialTaxAccountCodes has no property with this name. That class declares no
        /// properties, so every lookup misses.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            var dic = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
                var propInfo = typeof(_FinancialTaxAccountCodes).GetProperty(colName);
                if (propInfo != null)
                {
                    dic = (Dictionary<string, string>)propInfo.GetValue(null, null);
                }
            }

            return dic;
        }

        /// <summary>
        /// Builds column metadata from the Parameters class. Each property name becomes the
        /// column's property name, its OleDb parameter supplies type, size, precision and scale,
        /// and ColumnNames supplies the database name. Code values stay empty here;
        /// GetTableAndCodeValues fills them.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            // Parameters declares three static properties, so this yields three columns.
            // Reflection does not promise property order, so the column list need not follow
            // declaration order.
            PropertyInfo[] propertyInfo = typeof(Parameters).GetProperties();

            if (propertyInfo.Length > 0)
            {
                for (int i = 0; i < propertyInfo.Length; i++)
                {
                    var propName = propertyInfo[i].Name;
                    var datColName = GetColumnDBName(propName);

                    // Each getter call builds a new OleDbParameter, so reading it here touches no
                    // command. VarWChar maps to DbType String, giving type "String" with size 30
                    // for Name and 4 for Code; precision and scale stay at their defaults.
                    var param = (System.Data.OleDb.OleDbParameter)propertyInfo[i].GetValue(null, null);
                    var type = param.DbType.ToString();

                    var size = param.Size;
                    var precision = param.Precision;
                    var scale = param.Scale;

                    var codeDic = GetCodeColumn(propName);
                    var codeValues = new CodeValues();
                    Column column = new Talratix.Data.Core.Column(datColName, propName, type, size, precision, scale, codeDic, codeValues);
                    columns.Add(column);
                }
            }

            // The class name, table, database and false view flag are repeated here as literals
            // and have to agree with the constructor.
            Table table = new Table("FinancialTaxAccount", "FIN_TAX_ACCOUNT", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }

        /// <summary>
        /// Same walk as GetTable, but each column also carries code values fetched with the four
        /// connection strings. SetCodeColumns builds this when it is given no table.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] propertyInfo = typeof(Parameters).GetProperties();

            if (propertyInfo.Length > 0)
            {
                for (int i = 0; i < propertyInfo.Length; i++)
                {
                    var propName = propertyInfo[i].Name;
                    var datColName = GetColumnDBName(propName);

                    var param = (System.Data.OleDb.OleDbParameter)propertyInfo[i].GetValue(null, null);
                    var type = param.DbType.ToString();

                    var size = param.Size;
                    var precision = param.Precision;
                    var scale = param.Scale;


                    var codeDic = GetCodeColumn(propName);
                    // GetCodeColumnData returns an empty set whenever codeDic is empty, so columns
                    // without a static code list cause no lookup.
                    var codeValues = GetCodeColumnData(propName, codeDic, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column column = new Talratix.Data.Core.Column(datColName, propName, type, size, precision, scale, codeDic, codeValues);
                    columns.Add(column);
                }
            }

            Table table = new Table("FinancialTaxAccount", "FIN_TAX_ACCOUNT", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }

        /// <summary>
        /// Builds a CodeValues for one column by reflection. It instantiates the nested
        /// _FinancialTaxAccountCodeValues with the four connection strings and reads the property
        /// named after the column as a Dictionary&lt;object, object&gt;. That dictionary is added
        /// under the column name only if non-empty; with CodeColumns off or no codes, the result is
        /// empty.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues cdValue = new Talratix.Data.Core.CodeValues();

            if (this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_FinancialTaxAccount);
                Type codedType = type.GetNestedType("_FinancialTaxAccountCodeValues");
                // The four-string constructor is found by exact parameter types. It stores the
                // connection strings on the DataEntityCodes base before the property is read.
                var classObj = codedType.GetConstructor(new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) }).Invoke(new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS });
                var propInfo = typeof(_FinancialTaxAccountCodeValues).GetProperty(colName);
                var codeValues = (Dictionary<object, object>)propInfo.GetValue(classObj, null);

                if (codeValues.Count > 0)
                {
                    cdValue.Add(colName, codeValues);
                }
            }

            return cdValue;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. Column names always
        /// change from database names to property names, whatever CodeColumns says. Description
        /// columns are added only when both CodeColumns and addCodes are true.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            var name = string.Empty;
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Columns with no ColumnDBNames entry keep their names, while FTA_CODE becomes
                // Code. The later Contains check depends on this renaming having run first.
                name = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(name))
                {
                    this.DataTable.Columns[i].ColumnName = name;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller that already holds the table metadata can pass it in and avoid
                    // fetching code values again.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> cValues = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        var column = seletedTable.Columns[i];
                        // A description column is added only if the column has codes, exists in
                        // the renamed DataTable, and at least one code differs from its text. For
                        // example, codes {A1: Alpha} add CodeDesc, while {A1: A1} add nothing,
                        // since that would only copy the column.
                        var desc = false;
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            desc = false;
                            foreach (KeyValuePair<string, string> keyValue in column.CodeValues.Codes)
                            {
                                if (!keyValue.Key.Equals(keyValue.Value))
                                {
                                    desc = true;
                                    break;
                                }
                            }

                            if (desc)
                            {
                                // The four-character suffix Desc is what the row loop later strips
                                // to find the source column.
                                DataColumn colDesc = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(colDesc);

                                CodeValues codeVal = new CodeValues();
                                codeVal.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                cValues.Add(codeVal);
                            }
                        }
                    }

                    if (cValues.Count > 0)
                    {
                        var col = string.Empty;
                        var tableCol = string.Empty;
                        var tableColValue = string.Empty;
                        // Visits every cell, but fills only columns ending in Desc that have a
                        // matching cValues entry, compared without case. Other columns whose names
                        // end in Desc are left alone.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            var row = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                col = this.DataTable.Columns[j].ColumnName;
                                if (col.EndsWith("Desc"))
                                {
                                    var cvt = cValues.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(col.ToUpper()); });
                                    if (cvt != null)
                                    {
                                        // Drops the four-character suffix, so CodeDesc becomes
                                        // Code.
                                        tableCol = col.Remove(col.Length - 4);

                                        // A null or non-string cell fails the cast, and a code
                                        // missing from the dictionary fails the lookup. In either
                                        // case the raw cell value is copied into the description
                                        // column.
                                        try
                                        {
                                            tableColValue = (string)row[tableCol];
                                            row[col] = cvt.Codes[tableColValue];
                                        }
                                        catch
                                        {
                                            row[col] = row[tableCol];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The row count is unchanged by this method, which only renames and adds columns.
            return this.DataTable.Rows.Count;
        }

        /// <summary>
        /// OleDb placeholders are positional question marks, so parameters must be added in the
        /// column-list order: account number, code, library group. Each binds the row's current
        /// value.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder stb = new StringBuilder();
			stb.AppendLine("Insert Into " + this.Table);
			stb.AppendLine("(FTA_ACCNO, FTA_CODE, FTA_LIB_GROUP)");
			stb.AppendLine("Values");
			stb.AppendLine("(?, ?, ?)");
			
			cmd.CommandText = stb.ToString();
			
			OleDbParameter param = null;
			
			// Parameters.Name returns a new object on each read, which matters because an
			// OleDbParameter can belong to only one parameter collection.
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Sets all three columns from current values and finds the row by the original code and
		/// library group, so a row whose key columns were edited is still matched by its loaded
		/// key. Five positional parameters: three Current, then two Original.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder stb = new StringBuilder();
			stb.AppendLine("Update " + this.Table);
			stb.AppendLine("Set ");
			stb.AppendLine("FTA_ACCNO = ?,");
			stb.AppendLine("FTA_CODE = ?,");
			stb.AppendLine("FTA_LIB_GROUP = ?");
			stb.AppendLine("Where");
			stb.AppendLine("FTA_CODE = ? and");
			stb.AppendLine("FTA_LIB_GROUP = ?");
			
			
			cmd.CommandText = stb.ToString();

            OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			
			// A second Code parameter with the same name. It is a separate object because the
			// getter builds a new one each time, and it binds the key as loaded.
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Matches only the original key values, so a row that was edited and then deleted is still
		/// found by the key it was loaded with.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder stb = new StringBuilder();
			stb.AppendLine("Delete From " + this.Table);
			stb.AppendLine("Where");
			stb.AppendLine("FTA_CODE = ? and");
			stb.AppendLine("FTA_LIB_GROUP = ?");
			
			
			cmd.CommandText = stb.ToString();
			
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.LibraryGroupCode);
			param.SourceColumn = ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// Oracle counterpart of the OleDb insert, using the numbered placeholders :1 to :3.
		/// OracleCommand binds by position unless BindByName is set, so the @-prefixed names are
		/// not matched against the text and the Add order carries the binding.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder stb = new StringBuilder();
            stb.AppendLine("Insert Into " + this.Table);
            stb.AppendLine("(FTA_ACCNO, FTA_CODE, FTA_LIB_GROUP)");
            stb.AppendLine("Values");
            stb.AppendLine("(:1, :2, :3)");

            cmd.CommandText = stb.ToString();

            // The array only holds references to the added parameters while their source column
            // and version are set.
            OracleParameter[] paramArray = new OracleParameter[3];

            paramArray[0] = cmd.Parameters.Add(ParametersOracle.Name);
            paramArray[0].SourceColumn = ColumnNames.Name;
            paramArray[0].SourceVersion = DataRowVersion.Current;

            paramArray[1] = cmd.Parameters.Add(ParametersOracle.Code);
            paramArray[1].SourceColumn = ColumnNames.Code;
            paramArray[1].SourceVersion = DataRowVersion.Current;

            paramArray[2] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            paramArray[2].SourceColumn = ColumnNames.LibraryGroupCode;
            paramArray[2].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Same shape as the OleDb update: :1 to :3 take current values, and :4 and :5 take the
        /// original key.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder stb = new StringBuilder();
            stb.AppendLine("Update " + this.Table);
            stb.AppendLine("Set ");
            stb.AppendLine("FTA_ACCNO = :1,");
            stb.AppendLine("FTA_CODE = :2,");
            stb.AppendLine("FTA_LIB_GROUP = :3");
            stb.AppendLine("Where");
            stb.AppendLine("FTA_CODE = :4 and");
            stb.AppendLine("FTA_LIB_GROUP = :5");


            cmd.CommandText = stb.ToString();

            OracleParameter[] paramArray = new OracleParameter[5];

            paramArray[0] = cmd.Parameters.Add(ParametersOracle.Name);
            paramArray[0].SourceColumn = ColumnNames.Name;
            paramArray[0].SourceVersion = DataRowVersion.Current;

            paramArray[1] = cmd.Parameters.Add(ParametersOracle.Code);
            paramArray[1].SourceColumn = ColumnNames.Code;
            paramArray[1].SourceVersion = DataRowVersion.Current;

            paramArray[2] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            paramArray[2].SourceColumn = ColumnNames.LibraryGroupCode;
            paramArray[2].SourceVersion = DataRowVersion.Current;

            paramArray[3] = cmd.Parameters.Add(ParametersOracle.Code);
            paramArray[3].SourceColumn = ColumnNames.Code;
            paramArray[3].SourceVersion = DataRowVersion.Original;

            paramArray[4] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            paramArray[4].SourceColumn = ColumnNames.LibraryGroupCode;
            paramArray[4].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Deletes by original key through :1 and :2, added in that order.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder stb = new StringBuilder();

            stb.AppendLine("Delete From " + this.Table);
            stb.AppendLine("Where");
            stb.AppendLine("FTA_CODE = :1 and");
            stb.AppendLine("FTA_LIB_GROUP = :2");


            cmd.CommandText = stb.ToString();

            OracleParameter[] paramArray = new OracleParameter[2];

            paramArray[0] = cmd.Parameters.Add(ParametersOracle.Code);
            paramArray[0].SourceColumn = ColumnNames.Code;
            paramArray[0].SourceVersion = DataRowVersion.Original;

            paramArray[1] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            paramArray[1].SourceColumn = ColumnNames.LibraryGroupCode;
            paramArray[1].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// OleDb shapes per column: variable-length Unicode strings of 30, 4 and 30 characters.
        /// GetTable reads these by reflection, so every property here becomes a metadata column. A
        /// property added without a ColumnNames entry would get an empty database name.
        /// </summary>
        protected class Parameters
		{
			public static OleDbParameter Name
			{
				get { return new OleDbParameter("@FTA_ACCNO", OleDbType.VarWChar, 30); }
			}
			
			public static OleDbParameter Code
			{
				get { return new OleDbParameter("@FTA_CODE", OleDbType.VarWChar, 4); }
			}
			
			public static OleDbParameter LibraryGroupCode
			{
				get { return new OleDbParameter("@FTA_LIB_GROUP", OleDbType.VarWChar, 30); }
			}
		}

        /// <summary>
        /// Oracle shapes for the same columns, NVarchar2 with the same sizes. The Oracle commands
        /// use them, as does the Where builder when the connection string contains CONNECT_DATA=.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Name
            {
                get { return new OracleParameter("@FTA_ACCNO", OracleDbType.NVarchar2, 30); }
            }

            public static OracleParameter Code
            {
                get { return new OracleParameter("@FTA_CODE", OracleDbType.NVarchar2, 4); }
            }

            public static OracleParameter LibraryGroupCode
            {
                get { return new OracleParameter("@FTA_LIB_GROUP", OracleDbType.NVarchar2, 30); }
            }
        }

        /// <summary>
        /// GetCodeColumn looks here for static code lists named after properties. Since no
        /// properties are declared, every lookup returns nothing.
        /// </summary>
        public class _FinancialTaxAccountCodes
        {
        }

        /// <summary>
        /// GetCodeColumnData instantiates this class by reflection through the four-string
        /// constructor, then reads properties named after columns. The connection strings are kept
        /// on the DataEntityCodes base.
        /// </summary>
        public class _FinancialTaxAccountCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            String db = string.Empty;

            public _FinancialTaxAccountCodeValues()
            {
                db = string.Empty;
            }

            public _FinancialTaxAccountCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
	}
}
