/*
 * Maps the ORD_CONV_FORM table, with its CF_FORM and CF_FORMAT text columns, onto a DataEntity
 * subclass for the LIB database. Typed properties read and write row values by database column
 * name. The Where, Aggregate and Having clause objects create parameters on demand and register
 * them on the entity's Query, and Where picks Oracle or OleDb parameters by inspecting the
 * connection string. Reflection over the nested ColumnNames, ColumnDBNames and Parameters classes
 * translates between friendly and database names and builds the Table description that GetTable
 * returns. SetCodeColumns post-processes a loaded DataTable by renaming columns and optionally
 * adding description columns, while the Create*Command overrides supply parameterized insert,
 * update and delete statements keyed on CF_FORM for both providers.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data;
using Talratix.Data.Core;

#endregion
namespace Talratix.Data
{
	///<summary>
	///Controller class for OrderConversionForm
	///</summary>
	public abstract class _OrderConversionForm : DataEntity
	{
		#region Constructors
		/// <summary>
		/// Fixes the entity to the ORD_CONV_FORM table in the LIB database. With CodeColumns false,
		/// GetCodeColumn and GetCodeColumnData return empty results and SetCodeColumns only renames
		/// columns, unless a caller turns the flag on later.
		/// </summary>
		public _OrderConversionForm()
		{
			this.Table = "ORD_CONV_FORM";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
		    this.CodeColumns = false;
		}
		#endregion
				
		#region Columns Struct
		#region Columns-Safe code
		
		/// <summary>
		/// Values are stored under the database column name CF_FORM, not the property name, so the
		/// DataTable column must still carry that name when this is read or written.
		/// </summary>
		public string Form
		{
			get { return GetString(ColumnNames.Form); }
			set { SetString(ColumnNames.Form, value); }
		}
		
		public string Format
		{
			get { return GetString(ColumnNames.Format); }
			set { SetString(ColumnNames.Format, value); }
		}
		#endregion
	    #endregion
		
		#region Where Parameter Struct
		#region WhereParameter-Safe code
		/// <summary>
		/// Created on first access and kept until FlushData, so conditions registered through it
		/// accumulate on the same Query across calls.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if (_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
				
				return _whereClause;
			}
		}
		
		private WhereClause _whereClause = null;
		
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Cached: the first read registers one parameter on the Query, and every later read
			/// returns that same instance instead of adding another condition.
			/// </summary>
			public WhereParameter Form
			{
				get
				{
					if ((_Form == null))
					{
						_Form = TearOff.Form;
					}
					
					return _Form;
				}
			}

			public WhereParameter Format
			{
				get
				{
					if ((_Format == null))
					{
						_Format = TearOff.Format;
					}
					
					return _Format;
				}
			}

			/// <summary>
			/// Unlike the cached Form and Format properties, each read of a tear-off property
			/// creates and registers a fresh parameter, so going through TearOff twice yields two
			/// separate conditions.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if (_tearOff == null)
					{
						_tearOff = new WhereParameterTearOff(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameterTearOff Class
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				#region TearOff's Properties
		
				public WhereParameter Form
				{
					get
					{
						WhereParameter where;
						// A connection string containing CONNECT_DATA= is treated as Oracle, so
						// the condition carries an OracleParameter; anything else gets the OleDb
						// one. Both use the column name CF_FORM.
						if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.Form, ParametersOracle.Form);
						}
						else
						{
							where = new WhereParameter(ColumnNames.Form, Parameters.Form);
						}
						// Registration happens as a side effect of the getter, so merely reading
						// this property adds a condition to the query.
						whereClause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Format
				{
					get
					{
						WhereParameter where;
						// Same provider test as Form, with a 25-character parameter instead of a
						// 3-character one.
						if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.Format, ParametersOracle.Format);
						}
						else
						{
							where = new WhereParameter(ColumnNames.Format, Parameters.Format);
						}
						whereClause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			    #endregion
			
			}
			#endregion

			private WhereParameter _Form = null;
			private WhereParameter _Format = null;

			private DataEntity _entity;
			private WhereParameterTearOff _tearOff;
			
		}

		#endregion
		#endregion
		
		#region Aggregate Parameter Struct
		#region AggregateParameter-Safe code
		/// <summary>
		/// Created on first access like Where; FlushData discards it so aggregates from one query
		/// do not carry into the next.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if (_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}
		
		private AggregateClause _aggregateClause = null;
		
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			public AggregateParameter Form
			{
				get
				{
					if ((_Form == null))
					{
						_Form = TearOff.Form;
					}
					
					return _Form;
				}
			}

			public AggregateParameter Format
			{
				get
				{
					if ((_Format == null))
					{
						_Format = TearOff.Format;
					}
					
					return _Format;
				}
			}

			public AggregateParameterTearOff TearOff
			{
				get
				{
					if (_tearOff == null)
					{
						_tearOff = new AggregateParameterTearOff(this);
					}

					return _tearOff;
				}
			}

			#region AggregateParameterTearOff Class
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				#region TearOff's Properties
				
				/// <summary>
				/// No provider check here: aggregate and having parameters take only the column
				/// name, so they are the same for OleDb and Oracle connections.
				/// </summary>
				public AggregateParameter Form
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Form);
						this.aggregateClause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Format
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Format);
						this.aggregateClause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				#endregion
				private AggregateClause aggregateClause;
			}
			#endregion

			private AggregateParameter _Form = null;
			private AggregateParameter _Format = null;
			
			private DataEntity _entity;
			private AggregateParameterTearOff _tearOff;
			
		}

		#endregion

		#endregion
		
		#region Having Parameter Struct
		#region HavingParameter-Safe code
		public HavingClause Having
		{
			get
			{
				if (_havingClause == null)
				{
					_havingClause = new HavingClause(this);
				}
				
				return _havingClause;
			}
		}
		
		private HavingClause _havingClause = null;
		
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			public HavingParameter Form
			{
				get
				{
					if ((_Form == null))
					{
						_Form = TearOff.Form;
					}
					
					return _Form;
				}
			}

			public HavingParameter Format
			{
				get
				{
					if ((_Format == null))
					{
						_Format = TearOff.Format;
					}
					
					return _Format;
				}
			}

			public HavingParameterTearOff TearOff
			{
				get
				{
					if (_tearOff == null)
					{
						_tearOff = new HavingParameterTearOff(this);
					}

					return _tearOff;
				}
			}

			#region HavingParameterTearOff Class
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				#region TearOff's Properties
				
				/// <summary>
				/// Each read adds a new having parameter to the Query; only the HavingClause caches
				/// the first one it obtains.
				/// </summary>
				public HavingParameter Form
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Form);
						this.havingClause._entity.Query.AddHavingParameter(having);
						return having;
					}
				}

				public HavingParameter Format
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Format);
						this.havingClause._entity.Query.AddHavingParameter(having);
						return having;
					}
				}

				#endregion
				private HavingClause havingClause;
			}
			#endregion

			private HavingParameter _Form = null;
			private HavingParameter _Format = null;
			
			private DataEntity _entity;
			private HavingParameterTearOff _tearOff;
			
		}

		#endregion

		#endregion
		
		#region FlushData
		/// <summary>
		/// Drops the three cached clause objects before the base flush, so the next access to
		/// Where, Aggregate or Having builds fresh clauses and registers new parameters rather than
		/// returning ones tied to the previous query.
		/// </summary>
		public override void FlushData()
		{
			_whereClause = null;
			_aggregateClause = null;
			_havingClause = null;
		
			base.FlushData();
		}
        #endregion
		
		#region GetColumnFriendlyName
		/// <summary>
		/// Looks up a static property of ColumnDBNames by exact, case-sensitive name: CF_FORM gives
		/// Form, while an unknown name such as cf_form gives string.Empty, which SetCodeColumns
		/// treats as a signal to leave the column as it is.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
			if (prop == null)
				return string.Empty;
			return (string)prop.GetValue(null, null);
		}
		#endregion

		#region GetColumnDBName
		/// <summary>
		/// Inverse of GetColumnFriendlyName, using ColumnNames: Form gives CF_FORM, Format gives
		/// CF_FORMAT, and any other name gives string.Empty.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);
			if (prop == null)
				return string.Empty;
			return (string)prop.GetValue(null, null);
		}
		#endregion

		#region GetCodeColumn
		/// <summary>
		/// Returns a new, empty dictionary unless CodeColumns is set and _OrderConversionFormCodes
		/// exposes a property with this name; that class declares none, so the lookup finds nothing
		/// for this table.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeColumn = new Dictionary<string, string>();
			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo prop = typeof(_OrderConversionFormCodes).GetProperty(colName);
				if (prop != null)
				{
					codeColumn = (Dictionary<string, string>)prop.GetValue(null, null);
				}
			}
			return codeColumn;
		}
		#endregion

		#region GetTable
		/// <summary>
		/// Describes the table from the OleDb parameter definitions: each public property of
		/// Parameters becomes one Column, and no code values are loaded.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			System.Reflection.PropertyInfo[] props = typeof(Parameters).GetProperties();
			
			if(props.Length > 0)
			{
			    for(int i = 0; i < props.Length; i++)
			    {
					string name = props[i].Name;
					// For Form this yields CF_FORM as the database name. The OleDb parameter then
					// supplies type String (mapped from VarWChar), length 3, and precision and
					// scale of 0, because the parameter constructor does not set them.
					string nameDB = GetColumnDBName(name);
					OleDbParameter db = (OleDbParameter)props[i].GetValue(null, null);
					string type = db.DbType.ToString();
					int length = db.Size;
					int precision = db.Precision;
					int scale = db.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(name);
					CodeValues codeData = new CodeValues();
					Column col = new Column(nameDB, name, type, length, precision, scale, codeColumn, codeData);
					columns.Add(col);
				}		
			}
			
			// Labels the table as belonging to the LIB database and, through the false argument,
			// as not being a view, matching the constructor settings.
			Table table = new Table("OrderConversionForm", "ORD_CONV_FORM", TalratixDatabase.LIB.ToString(), false, columns);
			
			return table;
		}
		
		/// <summary>
		/// Same as GetTable, except that each column also gets its code values, loaded through
		/// GetCodeColumnData with the four connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			System.Reflection.PropertyInfo[] props = typeof(Parameters).GetProperties();
			
			if(props.Length > 0)
			{
			    for(int i = 0; i < props.Length; i++)
			    {
					string name = props[i].Name;
					string nameDB = GetColumnDBName(name);
					OleDbParameter db = (OleDbParameter)props[i].GetValue(null, null);
					string type = db.DbType.ToString();
					int length = db.Size;
					int precision = db.Precision;
					int scale = db.Scale;
					Dictionary<string, string> codeColumn = GetCodeColumn(name);
					CodeValues codeData = GetCodeColumnData(name, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Column col = new Column(nameDB, name, type, length, precision, scale, codeColumn, codeData);
					columns.Add(col);
				}		
			}
			
			Table table = new Table("OrderConversionForm", "ORD_CONV_FORM", TalratixDatabase.LIB.ToString(), false, columns);
			
			return table;
		}
		#endregion
		
		#region GetCodeColumnData
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is on and the column has at least one
		/// code; an empty codes dictionary skips the reflection and lookup work entirely.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{
				Type classType = typeof(_OrderConversionForm);
				// The nested code-values class is built by reflection through its four-string
				// constructor, so the connection strings reach its base class in CAT, LIB, LOCAL,
				// STATS order.
				Type nestedClassType = classType.GetNestedType("_OrderConversionFormCodeValues");
				object[] classParametersVals = new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] classParameters = new Type[]{typeof(string), typeof(string), typeof(string), typeof(string)};
				object nestedObject = nestedClassType.GetConstructor(classParameters).Invoke(classParametersVals);
		
				// Reads the property named after the column from the new instance. Only a
				// non-empty result is added, so a column whose lookup returns nothing leaves
				// codeValues empty.
				System.Reflection.PropertyInfo prop = typeof(_OrderConversionFormCodeValues).GetProperty(colName);
				Dictionary<object, object> colData = (Dictionary<object, object>)prop.GetValue(nestedObject, null);

				if(colData.Count > 0)
				{
					codeValues.Add(colName, colData);
				}
			}
				
			return codeValues;
		}
		#endregion

		#region SetCodeColumns
		/// <summary>
		/// Prepares a loaded DataTable for display and returns its row count. Column renaming
		/// always runs; description columns are added only when CodeColumns and addCodes are both
		/// true. Passing a table skips rebuilding the description and reloading code values, while
		/// null makes the method call GetTableAndCodeValues.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string colFriendlyName = string.Empty;
			// This first pass renames CF_FORM to Form and CF_FORMAT to Format, and columns with no
			// ColumnDBNames entry keep their names. Later steps match on the new names, so this
			// pass must run first.
			for(int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				colFriendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				
				if(!string.IsNullOrEmpty(colFriendlyName))
				{
					this.DataTable.Columns[i].ColumnName = colFriendlyName;
				}
			}			 
			
			if(this.CodeColumns)
			{
				if(addCodes)
				{
					if(seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					
					List<CodeValues> descList = new List<CodeValues>();
					
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool addDesc = false;
						
						// A column qualifies only if it has codes and exists in the DataTable
						// under its FriendlyName.
						if(col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							addDesc = false;
							// A description column is added only if some code differs from its
							// text. With codes such as {A: A, B: B} every key equals its value and
							// no column is added, while {A: Active} triggers one.
							foreach(KeyValuePair<string, string> key in col.CodeValues.Codes)
							{
								if(key.Key != key.Value)
								{
									addDesc = true;
									break;
								}
							}
							
							if(addDesc)
							{
								// The new column is named FriendlyName plus Desc, for example
								// FormDesc, and the matching CodeValues entry uses the same name
								// so the row pass below can find it.
								DataColumn codeColumn = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
								this.DataTable.Columns.Add(codeColumn);
								
								CodeValues codeDescValues = new CodeValues();
								codeDescValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								descList.Add(codeDescValues);
							}
						}
					}
					
					if(descList.Count > 0)
					{
						// Walks every row and every column whose name ends in Desc, then looks up
						// the CodeValues entry with that name, ignoring case. Desc columns not
						// created here have no entry and are left untouched.
						for(int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow dr = this.DataTable.Rows[i];
						    for(int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								string colDesc = this.DataTable.Columns[j].ColumnName;
								if(colDesc.EndsWith("Desc"))
								{
									CodeValues matchedCodeValues = descList.Find(delegate(CodeValues c)
									{
										return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
									});
									
									if(matchedCodeValues != null)
									{
										// Strips the four-character Desc suffix to get the source
										// column, so FormDesc becomes Form.
										string colNormal = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// With codes {A: Active}, a row whose Form is A gets
											// FormDesc Active. A value with no code
											// (KeyNotFoundException) or a DBNull value (cast
											// failure) lands in the catch, which copies the raw
											// value instead.
											string valueFromDB = (string)dr[colNormal];
											dr[colDesc] = matchedCodeValues.Codes[valueFromDB];
										}
										catch
										{
											dr[colDesc] = dr[colNormal];
										}
									}
								}
							}
						}
					}			
				}
			}
			
			// Returns the row count whether or not any columns were renamed or added.
			return this.DataTable.Rows.Count;
		}
		#endregion
        #region GetQuery
        /// <summary>
        /// OleDb uses positional ? markers, so parameters must be added in the same order as the
        /// columns listed in the statement.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(CF_FORM, CF_FORMAT)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?)");
            
            cmd.CommandText = sb.ToString();
            
            OleDbParameter p = null;
			// Each access to Parameters.Form builds a new OleDbParameter, so the one added here is
			// not shared with other commands. SourceColumn ties it to the CF_FORM column of the
			// row being saved.
			p = cmd.Parameters.Add(Parameters.Form);
			p.SourceColumn = ColumnNames.Form;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(Parameters.Format);
			p.SourceColumn = ColumnNames.Format;
			p.SourceVersion = DataRowVersion.Current;
                        
            return cmd ;
        }
        
        /// <summary>
        /// Binds three positional markers. The new CF_FORM and CF_FORMAT come from the Current row
        /// version, and the row is located by the Original CF_FORM, which lets the key itself
        /// change in an update.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("CF_FORM = ?," );
            sb.AppendLine("CF_FORMAT = ?" );
            sb.AppendLine("Where" );
            sb.AppendLine("CF_FORM = ?" );
            
            cmd.CommandText = sb.ToString();
            
            OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.Form);
			p.SourceColumn = ColumnNames.Form;
			p.SourceVersion = DataRowVersion.Current;
				
			p = cmd.Parameters.Add(Parameters.Format);
			p.SourceColumn = ColumnNames.Format;
			p.SourceVersion = DataRowVersion.Current;
				
			// Adds the same parameter definition again, but reading the Original version so the
			// WHERE clause matches the value stored before the edit.
			p = cmd.Parameters.Add(Parameters.Form);
			p.SourceColumn = ColumnNames.Form;
			p.SourceVersion = DataRowVersion.Original;
                        
            return cmd ;
        }
        
        /// <summary>
        /// Deletes by the Original CF_FORM, because a deleted row's current values are no longer
        /// available.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where" );
            sb.AppendLine("CF_FORM = ?" );
            
            cmd.CommandText = sb.ToString();
            
            OleDbParameter p = null;
			p = cmd.Parameters.Add(Parameters.Form);
			p.SourceColumn = ColumnNames.Form;
			p.SourceVersion = DataRowVersion.Original;
                        
            return cmd ;
        }
		
		/// <summary>
		/// Oracle counterpart of CreateInsertCommand, using :1 and :2 placeholders. Parameters are
		/// added in placeholder order so that positional binding pairs :1 with CF_FORM and :2 with
		/// CF_FORMAT.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(CF_FORM, CF_FORMAT)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2)");
            
            cmd.CommandText = sb.ToString();
            
            // The array only holds references to the added parameters so their source properties
            // can be set.
            OracleParameter[] p = new OracleParameter[2];
			
			p[0] = cmd.Parameters.Add(ParametersOracle.Form);
			p[0].SourceColumn = ColumnNames.Form;
			p[0].SourceVersion = DataRowVersion.Current;
				
			p[1] = cmd.Parameters.Add(ParametersOracle.Format);
			p[1].SourceColumn = ColumnNames.Format;
			p[1].SourceVersion = DataRowVersion.Current;
                        
            return cmd ;
        }
        
        /// <summary>
        /// Mirrors the OleDb update: :1 and :2 take current values, and :3 takes the original
        /// CF_FORM to find the row.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("CF_FORM = :1," );
            sb.AppendLine("CF_FORMAT = :2" );
            sb.AppendLine("Where" );
            sb.AppendLine("CF_FORM = :3" );
            
            cmd.CommandText = sb.ToString();
            
            OracleParameter[] p = new OracleParameter[3];
			
			p[0] = cmd.Parameters.Add(ParametersOracle.Form);
			p[0].SourceColumn = ColumnNames.Form;
			p[0].SourceVersion = DataRowVersion.Current;
				
			p[1] = cmd.Parameters.Add(ParametersOracle.Format);
			p[1].SourceColumn = ColumnNames.Format;
			p[1].SourceVersion = DataRowVersion.Current;
				
			p[2] = cmd.Parameters.Add(ParametersOracle.Form);
			p[2].SourceColumn = ColumnNames.Form;
			p[2].SourceVersion = DataRowVersion.Original;
                        
            return cmd ;
        }
        
        /// <summary>
        /// Deletes by the Original CF_FORM, as the OleDb version does.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where" );
            sb.AppendLine("CF_FORM = :1" );
            
            cmd.CommandText = sb.ToString();
            
            OracleParameter[] p = new OracleParameter[1];
			
			p[0] = cmd.Parameters.Add(ParametersOracle.Form);
			p[0].SourceColumn = ColumnNames.Form;
			p[0].SourceVersion = DataRowVersion.Original;
                        
            return cmd ;
        }
        #endregion

	    #region Column Name
	    /// <summary>
	    /// Maps property names to database column names. GetColumnDBName and the column-keyed
	    /// getters and setters depend on these names matching exactly.
	    /// </summary>
	    public class ColumnNames
	    {
			public static string Form { get { return "CF_FORM"; } }
	        public static string Format { get { return "CF_FORMAT"; } }
	    }
	    
	    /// <summary>
	    /// Reverse mapping, keyed by database column name. Its property names must equal the actual
	    /// column names for GetColumnFriendlyName to find them.
	    /// </summary>
	    public class ColumnDBNames
	    {
	        public static string CF_FORM { get { return "Form"; } }
	        public static string CF_FORMAT { get { return "Format"; } }
	    }
	    #endregion

	    #region Parameters
	    /// <summary>
	    /// Each getter returns a new parameter, so commands never share an instance. GetTable
	    /// reflects over these properties, so adding a column here also adds it to the table
	    /// description, and the sizes 3 and 25 become the column lengths.
	    /// </summary>
	    protected class Parameters
	    {
			public static OleDbParameter Form
			{
				get { return new OleDbParameter("@CF_FORM", OleDbType.VarWChar, 3); }
			}
	        public static OleDbParameter Format
	        {
	            get { return new OleDbParameter("@CF_FORMAT", OleDbType.VarWChar, 25); }
	        }
		}
	    #endregion
		
		#region Oracle Parameters
		/// <summary>
		/// Oracle equivalents with the same names and sizes. The Oracle commands use them, as does
		/// Where when the connection string indicates Oracle.
		/// </summary>
		protected class ParametersOracle
	    {
			public static OracleParameter Form
			{
	            get { return new OracleParameter("@CF_FORM", OracleDbType.NVarchar2, 3); }
			}
	        public static OracleParameter Format
	        {
	            get { return new OracleParameter("@CF_FORMAT", OracleDbType.NVarchar2, 25); }
	        }
		}
		#endregion
		
		#region Code Values
	    /// <summary>
	    /// Declares no properties, so GetCodeColumn finds no code dictionary for any column of this
	    /// table.
	    /// </summary>
	    public class _OrderConversionFormCodes
	    {

	    }
		#endregion
		
		#region OrderConversionFormCodeValues
		/// <summary>
		/// GetCodeColumnData creates this class through reflection, which requires the public
		/// four-string constructor to stay in place.
		/// </summary>
		public class _OrderConversionFormCodeValues : DataEntityCodes
		{
			#region Constructor
			public _OrderConversionFormCodeValues()
			{
			}
			
			/// <summary>
			/// Stores the four connection strings on the base class in CAT, LIB, LOCAL, STATS
			/// order, matching the argument array that GetCodeColumnData passes.
			/// </summary>
			public _OrderConversionFormCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				base.ConnectStringCAT = connectionStringCAT;
				base.ConnectStringLIB = connectionStringLIB;
				base.ConnectStringLOCAL = connectionStringLOCAL;
				base.ConnectStringSTATS = connectionStringSTATS;
			}
			#endregion
		}
		#endregion
    }
}
