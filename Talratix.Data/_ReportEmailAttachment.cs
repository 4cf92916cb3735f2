/*
 * Maps one table in the LOCAL database onto a DataEntity and exposes its two columns as typed
 * properties read and written through the base getters and setters. Nested Where, Aggregate and
 * Having builders create a parameter object for a column and add it to the entity's Query as a
 * side effect of being read. Each builder is cached per entity until FlushData drops it.
 * Reflection over ColumnNames, ColumnDBNames and Parameters converts between friendly and database
 * column names and builds Table/Column metadata. SetCodeColumns renames loaded DataTable columns
 * and can add description columns. Insert, update and delete commands are built for OleDb with
 * positional ? markers and for Oracle with :n markers, all keyed on REA_REP_NUMBER.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public abstract class _ReportEmailAttachment : DataEntity
	{
		/// <summary>
		/// CodeColumns starts false, so GetCodeColumn, GetCodeColumnData and the description step
		/// of SetCodeColumns do nothing unless it is switched on after construction.
		/// </summary>
		public _ReportEmailAttachment()
		{
            this.Table = "REPORT_EMAIL_ATTACHMENT";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LOCAL;
            this.CodeColumns = false;
		}

		/// <summary>
		/// Reads and writes the REA_FILE_NAME column of the current row through the base string
		/// accessors.
		/// </summary>
		public string FileName
		{
			get
			{
				return base.GetString(ColumnNames.FileName);
			}
			set
			{
				base.SetString(ColumnNames.FileName, value);
			}
		}
		
		/// <summary>
		/// Nullable because the base int accessor is nullable; this column is also the key that the
		/// update and delete commands match on.
		/// </summary>
		public int? ReportId
		{
			get
			{
				return base.GetInt(ColumnNames.ReportId);
			}
			set
			{
				base.SetInt(ColumnNames.ReportId, value);
			}
		}
		
		#region class where clause...

		/// <summary>
		/// Created on first read and reused for this entity until FlushData clears it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}

				return this._whereClause;
			}
		}

		private WhereClause _whereClause = null;

		/// <summary>
		/// The named properties are cached: the first read goes through TearOff, which adds a
		/// parameter to the query, and later reads return that same object without adding another.
		/// A second condition on the same column therefore needs TearOff directly.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
	        /// <summary>
	        /// Reading this twice yields one where parameter, not two, because the tear-off result
	        /// is kept in _FileName.
	        /// </summary>
	        public WhereParameter FileName
	        {
		        get
		        {
		            if(_FileName == null)
		            {
		                _FileName = TearOff.FileName;
		            }
		            
		            return _FileName;
		        }
	        }

	        public WhereParameter ReportId
	        {
		        get
		        {
		            if(_ReportId == null)
		            {
		                _ReportId = TearOff.ReportId;
		            }
		            
		            return _ReportId;
		        }
	        }

			/// <summary>
			/// Lazily created once per WhereClause, and shared by both cached properties.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
		        	if(_TearOff == null)
		        	{
						_TearOff = new WhereParameterTearOff(this);
					}

					return _TearOff;
				}
			}

			#region WhereParameterTearOff Class
			
			/// <summary>
			/// Unlike the outer clause, every property read here creates a new parameter and
			/// registers it on the query, so each read adds one more condition.
			/// </summary>
			public class WhereParameterTearOff
			{
				#region Constructor...
				
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				#endregion
	        
		        #region Properties...
		        
		        public WhereParameter FileName
		        {
		            get
		            {
						WhereParameter where;
						// The provider is chosen when the property is read, not when the entity is
						// built: a connection string containing "CONNECT_DATA=" gets an
						// Oracle-typed parameter, any other gets an OleDb one. ConnectionString
						// must therefore be set before the filter is built.
						if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.FileName, ParametersOracle.FileName);
						}
						else
						{							
							where = new WhereParameter(ColumnNames.FileName, Parameters.FileName);
						}
						// This registration is the real effect of the getter; the returned object
						// is only for setting the value and operator.
						this.whereClause._entity.Query.AddWhereParameter(where);
			            return where;
		            }
		        }
		        
		        public WhereParameter ReportId
		        {
		            get
		            {
						WhereParameter where;
						// Same provider test as FileName, so both columns in one query get
						// parameters of the same provider type.
						if (this.whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(ColumnNames.ReportId, ParametersOracle.ReportId);
						}
						else
						{							
							where = new WhereParameter(ColumnNames.ReportId, Parameters.ReportId);
						}
						this.whereClause._entity.Query.AddWhereParameter(where);
			            return where;
		            }
		        } 
		        
		        #endregion	       		
		        
		        #region Members
		        
		        /// <summary>
		        /// Back-reference used to reach the entity and its Query through the owning
		        /// clause's private _entity.
		        /// </summary>
		        public WhereClause whereClause;
				
				#endregion
			}

			#endregion
			
			#region Private Members
			
			/// <summary>
			/// Entity whose Query receives every parameter these properties create.
			/// </summary>
			private DataEntity _entity;
		    /// <summary>
		    /// Hold the first parameter per column so repeated reads through the clause do not
		    /// register duplicates.
		    /// </summary>
		    private WhereParameter _FileName = null;
		    private WhereParameter _ReportId = null;
			private WhereParameterTearOff _TearOff = null;
	
			#endregion
		}
		#endregion
		
		#region class Aggregate clause...
		/// <summary>
		/// Same lazy, cached pattern as Where; cleared by FlushData.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(this._aggregateClause == null)
				{
					this._aggregateClause = new AggregateClause(this);
				}

				return this._aggregateClause;
			}
		}
		
		private AggregateClause _aggregateClause = null;

		/// <summary>
		/// Named properties cache the first aggregate parameter per column, so repeated reads add
		/// only one aggregate for that column to the query.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
	        public AggregateParameter FileName
	        {
		        get
		        {
		            if(_FileName == null)
		            {
		                _FileName = TearOff.FileName;
		            }
		            
		            return _FileName;
		        }
	        }

	        public AggregateParameter ReportId
	        {
		        get
		        {
		            if(_ReportId == null)
		            {
		                _ReportId = TearOff.ReportId;
		            }
		            
		            return _ReportId;
		        }
	        }

			public AggregateParameterTearOff TearOff
			{
				get
				{
		        	if(_TearOff == null)
		        	{
						_TearOff = new AggregateParameterTearOff(this);
					}
	
					return _TearOff;
				}
			}

			#region AggregateParameterTearOff Class
			
			/// <summary>
			/// Each property read creates and registers a new aggregate parameter on the entity's
			/// query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				#region Constructor...
				
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this._aggregateClause = aggregateClause;
				}
				
				#endregion
			
		        #region Properties...
		        
		        public AggregateParameter FileName
		        {
		            get
		            {
			            // Aggregates need only the database column name, so no provider-specific
			            // parameter type is chosen here.
			            AggregateParameter aggregate = new AggregateParameter(ColumnNames.FileName);
			            this._aggregateClause._entity.Query.AddAggregateParameter(aggregate);
			            return aggregate;
		            }
		        }
		        
		        public AggregateParameter ReportId
		        {
		            get
		            {
			            AggregateParameter aggregate = new AggregateParameter(ColumnNames.ReportId);
			            this._aggregateClause._entity.Query.AddAggregateParameter(aggregate);
			            return aggregate;
		            }
		        } 
		        
		        #endregion	       		
		        
		        #region Private Members
		        
		        private AggregateClause _aggregateClause;

				#endregion
			}

			#endregion
			
			#region Private Members
			
			private DataEntity _entity;
		    private AggregateParameter _FileName = null;
		    private AggregateParameter _ReportId = null;
			private AggregateParameterTearOff _TearOff = null;
	
			#endregion
		}
		#endregion

		#region class Having clause...

		/// <summary>
		/// Same lazy, cached pattern as Where and Aggregate; cleared by FlushData.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(this._havingClause == null)
				{
					this._havingClause = new HavingClause(this);
				}

				return this._havingClause;
			}
		}
		
		private HavingClause _havingClause = null;

		/// <summary>
		/// First read of a named property registers one having parameter and caches it; TearOff
		/// registers a new one on every read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
	        public HavingParameter FileName
	        {
		        get
		        {
		            if(_FileName == null)
		            {
		                _FileName = TearOff.FileName;
		            }
		            
		            return _FileName;
		        }
	        }

	        public HavingParameter ReportId
	        {
		        get
		        {
		            if(_ReportId == null)
		            {
		                _ReportId = TearOff.ReportId;
		            }
		            
		            return _ReportId;
		        }
	        }

			public HavingParameterTearOff TearOff
			{
				get
				{
		        	if(_TearOff == null)
		        	{
						_TearOff = new HavingParameterTearOff(this);
					}
	
					return _TearOff;
				}
			}

			#region HavingParameterTearOff Class
			
			public class HavingParameterTearOff
			{
				#region Constructor...
				
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this._havingClause = havingClause;
				}
				
				#endregion
			
		        #region Properties...

		        public HavingParameter FileName
		        {
		            get
		            {
			            // Built from the database column name only and added to the query's having
			            // list before being returned.
			            HavingParameter parameter = new HavingParameter(ColumnNames.FileName);
			            this._havingClause._entity.Query.AddHavingParameter(parameter);
			            return parameter;
		            }
		        }
		        
		        public HavingParameter ReportId
		        {
		            get
		            {
			            HavingParameter parameter = new HavingParameter(ColumnNames.ReportId);
			            this._havingClause._entity.Query.AddHavingParameter(parameter);
			            return parameter;
		            }
		        } 
		        
		        #endregion	       		
		        
		        #region Private Members
		        
		        private HavingClause _havingClause;

				#endregion
			}

			#endregion
			
			#region Private Members
			
			private DataEntity _entity;
		    private HavingParameter _FileName = null;
		    private HavingParameter _ReportId = null;
			private HavingParameterTearOff _TearOff = null;
	
			#endregion
		}
		#endregion
		
		#region DynamicQuery Members

		/// <summary>
		/// Dropping the three cached builders means the next read of Where, Aggregate or Having
		/// makes fresh ones whose first property read registers a parameter again. Kept, the caches
		/// would hand back parameters from an earlier query without adding them to the query again.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			this._aggregateClause = null;
			this._havingClause = null;

			base.FlushData();
		}
		#endregion		
	
	    #region ColumnNames
	    /// <summary>
	    /// Friendly-to-database name map read by reflection in GetColumnDBName. Property names here
	    /// must match those in Parameters, because GetTable looks up each Parameters property name
	    /// in this class.
	    /// </summary>
	    public class ColumnNames
	    {
            
		    public static string FileName
		    {
			    get { return "REA_FILE_NAME"; }
		    }
		    
		    public static string ReportId
		    {
			    get { return "REA_REP_NUMBER"; }
		    }
		    
		
		}
		#endregion
		
		#region ColumnDBNames...
		
		/// <summary>
		/// Finds a static property on ColumnDBNames whose name is the database column, e.g.
		/// "REA_FILE_NAME" gives "FileName". The lookup is case-sensitive, and an unknown name
		/// gives an empty string, which SetCodeColumns treats as "leave the column name alone".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			ColumnDBNames _resultsList = new ColumnDBNames();
			PropertyInfo _val = _resultsList.GetType().GetProperty(colName);
			if (_val != null)
			{
				// The target is null because the properties are static.
				return (string)_val.GetValue(null, null);
			}
			else
            {
				return string.Empty;
			}
		}
	
		/// <summary>
		/// Inverse of ColumnNames; the two classes must be changed together or renaming and
		/// metadata lookups disagree.
		/// </summary>
		public class ColumnDBNames
		{
            
		    public static string REA_FILE_NAME
		    {
			    get { return "FileName"; }
		    }
		    
		    public static string REA_REP_NUMBER
		    {
			    get { return "ReportId"; }
		    }
		    
		
		}
		#endregion
		
		#region GetCodeColumn...

		/// <summary>
		/// Reverse of GetColumnFriendlyName: "ReportId" gives "REA_REP_NUMBER", and any name
		/// without a property gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			ColumnNames _resultsList = new ColumnNames();
			PropertyInfo _val = _resultsList.GetType().GetProperty(colName);
			if (_val != null)
			{
				return (string)_val.GetValue(null, null);
			}
			else
			{
				return string.Empty;
			}
		}
		/// <summary>
		/// Returns an empty dictionary unless CodeColumns is on and _ReportEmailAttachmentCodes has
		/// a static property named after the column. That class has no properties, so the result
		/// here is empty.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> _val = new Dictionary<string, string>();
			if (CodeColumns)
			{
				PropertyInfo _codes = typeof(_ReportEmailAttachmentCodes).GetProperty(colName);
				if (_codes != null)
				{
					// The matching property must be static and return Dictionary<string, string>,
					// or this cast throws.
					_val = (Dictionary<string, string>)_codes.GetValue(null, null);
				}
			}

			return _val;
		}

		#endregion

		#region GetTable...
		
		/// <summary>
		/// Builds one Column per property of Parameters, taking the type details from a freshly
		/// made OleDbParameter. For FileName that is REA_FILE_NAME, DbType String (from VarWChar)
		/// and size 254; for ReportId it is REA_REP_NUMBER and Int32. Code values are left empty,
		/// with no database access.
		/// </summary>
		public Table GetTable()
		{
			List<Column> colVal = new List<Column>();
			PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string friendlyName = properties[i].Name;
					string dbColumnName = GetColumnDBName(friendlyName);
					// The cast holds because every Parameters property returns an OleDbParameter,
					// and each read creates a new one.
					OleDbParameter info = (OleDbParameter)properties[i].GetValue(null, null);
					string sqlDbType = info.DbType.ToString();
					int size = info.Size;
					int precision = info.Precision;
					int scale = info.Scale;
					Dictionary<string, string> codes = GetCodeColumn(friendlyName);
					CodeValues codeVals = new CodeValues();

					Column col = new Column(dbColumnName, friendlyName, sqlDbType, size, precision, scale, codes, codeVals);
					colVal.Add(col);
				}
			}

			Table table = new Table("ReportEmailAttachment", "REPORT_EMAIL_ATTACHMENT", TalratixDatabase.LOCAL.ToString(), false, colVal);
			return table;
		}
		
		/// <summary>
		/// Same as GetTable, except each column's code values are loaded through GetCodeColumnData
		/// using the four connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> colVal = new List<Column>();
			PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string friendlyName = properties[i].Name;
					string dbColumnName = GetColumnDBName(friendlyName);
					OleDbParameter info = (OleDbParameter)properties[i].GetValue(null, null);
					string sqlDbType = info.DbType.ToString();
					int size = info.Size;
					int precision = info.Precision;
					int scale = info.Scale;
					Dictionary<string, string> codes = GetCodeColumn(friendlyName);
					CodeValues codeVals = GetCodeColumnData(friendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column col = new Column(dbColumnName, friendlyName, sqlDbType, size, precision, scale, codes, codeVals);
					colVal.Add(col);
				}
			}

			Table table = new Table("ReportEmailAttachment", "REPORT_EMAIL_ATTACHMENT", TalratixDatabase.LOCAL.ToString(), false, colVal);
			return table;
		}
		
		#endregion

		#region GetCodeColumnData...

		/// <summary>
		/// Does any work only when CodeColumns is on and the column has at least one code. It then
		/// builds _ReportEmailAttachmentCodeValues through its four-string constructor by
		/// reflection and reads the property named after the column as Dictionary&lt;object,
		/// object&gt;. The result is filed under that column name only if the dictionary is not
		/// empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues val = new CodeValues();
			if (CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type _dataEntityType = typeof(_ReportEmailAttachment);
					Type _DataEntityCodeValues = _dataEntityType.GetNestedType("_ReportEmailAttachmentCodeValues");
					object[] _constructorArgs = new Object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] _constructorArgTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
					// GetConstructor looks up the public four-string constructor, so that
					// constructor's signature must stay as it is.
					Object instance = _DataEntityCodeValues.GetConstructor(_constructorArgTypes).Invoke(_constructorArgs);
					PropertyInfo _val = typeof(_ReportEmailAttachmentCodeValues).GetProperty(colName);
					Dictionary<object, object> codeVals = (Dictionary<object, object>)_val.GetValue(instance, null);
					if (codeVals.Count > 0)
					{						
						val.Add(colName, codeVals);
					}
				}
			}

			return val;
		}

		#endregion



		#region SetCodeColumns
		/// <summary>
		/// Runs in two phases and returns the row count in every case. Phase one renames DataTable
		/// columns to friendly names. Phase two, only with CodeColumns and addCodes, adds a
		/// "&lt;name&gt;Desc" string column for each coded column and fills it from the code
		/// dictionary. The caller may pass seletedTable to avoid reloading code values.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string val = string.Empty;
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// REA_REP_NUMBER becomes ReportId; a column with no mapping keeps its name.
				val = this.GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(val))
				{
					// Renaming has to happen first, because the Contains check below looks for
					// friendly names.
					this.DataTable.Columns[i].ColumnName = val;
				}
			}
			if (CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					List<CodeValues> codeVals = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool addCode = false;
						if (col.CodeValues.Codes.Count > 0)
						{
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								addCode = false;
								// A Desc column is added only if some code differs from its
								// description. For example, {"A":"A"} adds nothing, while
								// {"A":"Alpha"} adds one.
								foreach (KeyValuePair<string, string> codes in col.CodeValues.Codes)
								{
									if (!codes.Key.Equals(codes.Value))
									{
										addCode = true;
										break;
									}
								}
								if (addCode)
								{
									// For example, a coded ReportId column gets "ReportIdDesc",
									// and a CodeValues entry with that same name records which
									// dictionary fills it.
									DataColumn newCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(newCol);
									CodeValues c = new CodeValues();
									c.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									codeVals.Add(c);
								}
							}
						}
					}
					if (codeVals.Count > 0)
					{
						DataRow dr;
						string colName = string.Empty;
						string colDesc = string.Empty;
						string dataVal = string.Empty;
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							dr = this.DataTable.Rows[i];
							for (int j = 0; j < DataTable.Columns.Count; j++)
							{
								colDesc = DataTable.Columns[j].ColumnName;
								// Every column ending in "Desc" is checked, but only those with a
								// matching CodeValues entry (matched case-insensitively) are
								// filled.
								if (colDesc.EndsWith("Desc"))
								{									
									CodeValues code = codeVals.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (code != null)
									{
										// Strips the four-character suffix, so "ReportIdDesc"
										// reads from "ReportId".
										colName = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// The string cast throws for non-string cells such as
											// ints or DBNull, and the indexer throws for a code
											// missing from the dictionary. Either way the catch
											// copies the raw value into the Desc column instead.
											dataVal = (string)dr[colName];
											dr[colDesc] = code.Codes[dataVal];
										}
										catch
										{
											dr[colDesc] = dr[colName];
										}
									}
								}
							}
						}
					}
				}
			}

			return DataTable.Rows.Count;
		}
		
		#endregion
		
		#region Delete, Insert, and Update Commands
		#region OleDb commands

		/// <summary>
		/// Markers are positional, so parameters must be added in the same order as the columns in
		/// the text. SourceColumn uses database column names, so rows must carry those names when
		/// the command runs.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder __sb = new StringBuilder();

			__sb.AppendLine("Insert Into " + Table);
			__sb.AppendLine("(REA_FILE_NAME, REA_REP_NUMBER)");
			__sb.AppendLine("Values");
			__sb.AppendLine("(?, ?)");
			cmd.CommandText = __sb.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.FileName);
			param.SourceColumn = ColumnNames.FileName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ReportId);
			param.SourceColumn = ColumnNames.ReportId;
			param.SourceVersion = DataRowVersion.Current;		

			return cmd;
		}
		
		/// <summary>
		/// The third parameter takes the Original version so a changed key still finds its stored
		/// row. For example, a ReportId edited from 5 to 7 gives SET REA_REP_NUMBER = 7 WHERE
		/// REA_REP_NUMBER = 5.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder __sb = new StringBuilder();

			__sb.AppendLine("Update " + Table);
			__sb.AppendLine("Set ");
			__sb.AppendLine("REA_FILE_NAME = ?,");
			__sb.AppendLine("REA_REP_NUMBER = ?");
			__sb.AppendLine("Where");
			__sb.AppendLine("REA_REP_NUMBER = ?");
			cmd.CommandText = __sb.ToString();
			OleDbParameter param = null;		
			param = cmd.Parameters.Add(Parameters.FileName);
			param.SourceColumn = ColumnNames.FileName;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.ReportId);
			param.SourceColumn = ColumnNames.ReportId;
			param.SourceVersion = DataRowVersion.Current;		
			param = cmd.Parameters.Add(Parameters.ReportId);
			param.SourceColumn = ColumnNames.ReportId;
			param.SourceVersion = DataRowVersion.Original;		

			return cmd;
		}
		
		/// <summary>
		/// Uses the Original version because a deleted DataRow has no Current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder __sb = new StringBuilder();

			__sb.AppendLine("Delete From " + Table);
			__sb.AppendLine("Where");
			__sb.AppendLine("REA_REP_NUMBER = ?");
			cmd.CommandText = __sb.ToString();
			OleDbParameter param = null;		
			param = cmd.Parameters.Add(Parameters.ReportId);
			param.SourceColumn = ColumnNames.ReportId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Each getter returns a new parameter, because one OleDbParameter cannot belong to two
		/// parameter collections. Command builders and GetTable rely on getting a fresh one on
		/// every read.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter FileName
			{
                get 
                {
					OleDbParameter parameter = new OleDbParameter("@REA_FILE_NAME", OleDbType.VarWChar, 254);
                    return parameter;
                }
			}
			
			public static OleDbParameter ReportId
			{
                get 
                {
					OleDbParameter parameter = new OleDbParameter("@REA_REP_NUMBER", OleDbType.Integer);
                    return parameter;
                }
			}			
		}		
		#endregion

		#region Oracle commands

		/// <summary>
		/// The :1 and :2 markers are filled in the order parameters are added, which must follow
		/// the column list.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder __sb = new StringBuilder();

			__sb.AppendLine("Insert Into " + Table);
			__sb.AppendLine("(REA_FILE_NAME, REA_REP_NUMBER)");
			__sb.AppendLine("Values");
			__sb.AppendLine("(:1, :2)");
			cmd.CommandText = __sb.ToString();
			OracleParameter[] param = new OracleParameter[2];
			param[0] = cmd.Parameters.Add(ParametersOracle.FileName);
			param[0].SourceColumn = ColumnNames.FileName;
			param[0].SourceVersion = DataRowVersion.Current;
			param[1] = cmd.Parameters.Add(ParametersOracle.ReportId);
			param[1].SourceColumn = ColumnNames.ReportId;
			param[1].SourceVersion = DataRowVersion.Current;		

			return cmd;
		}		
		
		/// <summary>
		/// Same Current/Original split as the OleDb update, so changing REA_REP_NUMBER still
		/// matches the row's stored key.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder __sb = new StringBuilder();

			__sb.AppendLine("Update " + Table);
			__sb.AppendLine("Set ");
			__sb.AppendLine("REA_FILE_NAME = :1,");
			__sb.AppendLine("REA_REP_NUMBER = :2");
			__sb.AppendLine("Where");
			__sb.AppendLine("REA_REP_NUMBER = :3");
			cmd.CommandText = __sb.ToString();
			OracleParameter[] param = new OracleParameter[3];		
			param[0] = cmd.Parameters.Add(ParametersOracle.FileName);
			param[0].SourceColumn = ColumnNames.FileName;
			param[0].SourceVersion = DataRowVersion.Current;
			param[1] = cmd.Parameters.Add(ParametersOracle.ReportId);
			param[1].SourceColumn = ColumnNames.ReportId;
			param[1].SourceVersion = DataRowVersion.Current;		
			param[2] = cmd.Parameters.Add(ParametersOracle.ReportId);
			param[2].SourceColumn = ColumnNames.ReportId;
			param[2].SourceVersion = DataRowVersion.Original;		

			return cmd;
		}		
		
		/// <summary>
		/// Only the original key is bound, since a deleted row has no current values.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder __sb = new StringBuilder();

			__sb.AppendLine("Delete From " + Table);
			__sb.AppendLine("Where");
			__sb.AppendLine("REA_REP_NUMBER = :1");
			cmd.CommandText = __sb.ToString();
			OracleParameter[] param = new OracleParameter[1];		
			param[0] = cmd.Parameters.Add(ParametersOracle.ReportId);
			param[0].SourceColumn = ColumnNames.ReportId;
			param[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Oracle-typed twins of Parameters, used by these commands and by the where clause when
		/// the connection string has "CONNECT_DATA=". Each read returns a new object.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter FileName
			{
                get 
                {
					OracleParameter parameter = new OracleParameter("@REA_FILE_NAME", OracleDbType.NVarchar2, 254);
                    return parameter;
                }
			}
			
			public static OracleParameter ReportId
			{
                get 
                {
					OracleParameter parameter = new OracleParameter("@REA_REP_NUMBER", OracleDbType.Int32);
                    return parameter;
                }
			}			
		}		
		#endregion		
		#endregion
	
		#region ReportEmailAttachmentCodes
		/// <summary>
		/// Has no properties, so the reflection lookup in GetCodeColumn finds nothing for either
		/// column.
		/// </summary>
		public class _ReportEmailAttachmentCodes
		{
		}
		#endregion
	
			#region ReportEmailAttachmentCodeValues
			/// <summary>
			/// Carries the four connection strings into the DataEntityCodes base. GetCodeColumnData
			/// creates it by reflection and reads per-column code dictionaries from it as
			/// properties.
			/// </summary>
			public class _ReportEmailAttachmentCodeValues : DataEntityCodes
			{
				string db = string.Empty;
				public _ReportEmailAttachmentCodeValues()
				{
					db = string.Empty;
				}
	
				public _ReportEmailAttachmentCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
				{
					db = string.Empty;
	
					ConnectStringCAT = connectionStringCAT;
					ConnectStringLIB = connectionStringLIB;
					ConnectStringLOCAL = connectionStringLOCAL;
					ConnectStringSTATS = connectionStringSTATS;
				}
			}
			#endregion
	}
}
