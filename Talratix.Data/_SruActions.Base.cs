/*
 * Maps rows of the SRU_ACTIONS table in the LIB database to a DataEntity, with typed ActionUri and
 * Id properties that read and write columns by their database names. Where, Aggregate and Having
 * hand out lazily built clause objects, and each tear-off getter registers a new parameter with
 * the entity's Query. FlushData drops those cached clauses. GetTable and GetTableAndCodeValues
 * describe the columns by reflecting over the nested Parameters class. SetCodeColumns renames the
 * loaded DataTable's columns to friendly names and can add "Desc" lookup columns. Insert, update
 * and delete commands are built for both OleDb (positional "?") and Oracle (":n") providers.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Data.Common;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Talratix.Data.Core;

namespace Talratix.Data
{
	public abstract class _SruActions : DataEntity
	{
		/// <summary>
		/// CodeColumns is false here, so the code-lookup branches in GetCodeColumn,
		/// GetCodeColumnData and SetCodeColumns do nothing until it is set to true.
		/// </summary>
		public _SruActions() 
		{
			this.Table = "SRU_ACTIONS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
			this.UniqueIdColumn = "ID";
			this.SystabTable = "SRU_SYSTAB";
			this.SystabColumn = "SRUACTIONID";
		}
		
		/// <summary>
		/// Maps to SRU_ACTIONS.ACTIONURI
		/// </summary>
		public string ActionUri
		{
			get
			{
				// Reads by the database column name ("ACTIONURI"), not by the property name.
				return base.GetString(ColumnNames.ActionUri);
			}
			set
			{
				base.SetString(ColumnNames.ActionUri, value);
			}
		}
		
		/// <summary>
		/// Maps to SRU_ACTIONS.ID
		/// </summary>
		public int? Id
		{
			get
			{
				// Nullable, so a missing ID comes back as null rather than 0.
				return base.GetInt(ColumnNames.Id);
			}
			set
			{
				base.SetInt(ColumnNames.Id, value);
			}
		}
		
		private WhereClause whereClause;
		/// <summary>
		/// Built on first access and then reused, so repeated Where.Id calls return the same
		/// parameter, registered once, until FlushData clears the cache.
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
		/// Clearing the cached clauses means the next Where, Aggregate or Having access builds new
		/// clause objects, whose properties register new parameters instead of returning ones
		/// registered before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

		/// <summary>
		///  Gets the Friendly ColumnName from its Database readable name
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			// GetProperty is case-sensitive, so "ACTIONURI" gives "ActionUri" while "ActionUri" or
			// any unknown name gives an empty string.
			PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);

			if (p == null)
				return String.Empty;

			return (string) p.GetValue(null, null);
		}


		public string GetColumnDBName(string colName)
		{
			// Reverse of GetColumnFriendlyName: "Id" gives "ID", and an unknown or wrongly cased
			// name gives an empty string.
			PropertyInfo p = typeof(ColumnNames).GetProperty(colName);

			if (p == null)
				return String.Empty;
			
			return (string) p.GetValue(null, null);
		}

		/// <summary>
		/// The result is never null. It is an empty dictionary unless CodeColumns is true and
		/// _SruActionsCodes has a static property of that name, and as declared here that class has
		/// none.
		/// </summary>
		public Dictionary<string , string> GetCodeColumn(string colName)
		{
			Dictionary<string , string> codes = new Dictionary<string , string>();

			if (this.CodeColumns)
			{
				PropertyInfo p = typeof(_SruActionsCodes).GetProperty(colName);
			
				if (p != null)
					codes = (Dictionary<string, string>) p.GetValue(null, null);
			}
			

			return codes;
			
		}

		/// <summary>
		/// Builds column metadata without touching any database. Every public property of
		/// Parameters becomes one Column, in the order reflection returns them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] props = typeof(Parameters).GetProperties();

			if (props.Length > 0)
			{
				for (int i = 0; i < props.Length; i++)
				{
					string prop = props[i].Name;
					string colDBName = GetColumnDBName(prop);

					// Each property getter builds a new OleDbParameter, so reading its DbType,
					// Size, Precision and Scale here has no effect on any command.
					OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);

					// Concatenating with an empty string turns the DbType enum into its name.
					// VarWChar gives "String" with size 254, and Integer gives "Int32" with size
					// 0.
					string dataType = param.DbType + String.Empty;
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;

					Dictionary<string, string> codes = GetCodeColumn(prop);

					// An empty CodeValues is used because this variant performs no lookups.
					// GetTableAndCodeValues fills this slot instead.
					var values = new CodeValues();

					var column = new Column(colDBName, prop, dataType, size, precision, scale, codes , values);

					columns.Add(column);
				}
			}

			var table = new Table("SruActions" ,"SRU_ACTIONS" , TalratixDatabase.LIB + String.Empty , false , columns);
			
			return table;
		}

		/// <summary>
		/// Same as GetTable, except that each column's code values are fetched through
		/// GetCodeColumnData using the four connection strings.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT , string connectionStringLIB , string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] props = typeof(Parameters).GetProperties();

			if (props.Length > 0)
			{
				for (int i = 0; i < props.Length; i++)
				{
					string prop = props[i].Name;
					string colDBName = GetColumnDBName(prop);

					var param = (OleDbParameter)props[i].GetValue(null, null);

					string dataType = param.DbType + String.Empty;
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;

					Dictionary<string , string> codes = GetCodeColumn(prop);

					CodeValues values = this.GetCodeColumnData(prop, codes , connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					var column = new Column(colDBName ,prop , dataType , size , precision , scale , codes ,values);

					columns.Add(column);
				}
			}

			var table = new Table("SruActions" , "SRU_ACTIONS" , TalratixDatabase.LIB + String.Empty , false , columns);
			
			return table;
		}


		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and the column has at least one
		/// code. Otherwise it reads the column's value map from a _SruActionsCodeValues instance
		/// and adds it only when that map is non-empty.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string , string> codes , string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues codesData = new CodeValues();
			
			if (this.CodeColumns && codes.Count > 0)
			{
				Type type = typeof(_SruActions);


				Type codeValueType = type.GetNestedType("_SruActionsCodeValues");
				object[] consParam = {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] consParamType = {typeof(String), typeof(String), typeof(String), typeof(String)};
				// Needs the public four-string constructor of the nested _SruActionsCodeValues.
				// The connection strings are passed in the CAT, LIB, LOCAL, STATS order that
				// constructor expects.
				object objInstance = codeValueType.GetConstructor(consParamType).Invoke(consParam);


				PropertyInfo p1 = typeof(_SruActionsCodeValues).GetProperty(colName);
				
				Dictionary<object, object> colCodes = (Dictionary<object, object>)p1.GetValue(objInstance , null);
				
				if (colCodes.Count > 0)
				{
					codesData.Add(colName , colCodes);
				}
			}

			return codesData;
		}

		/// <summary>
		/// Returns the DataTable's row count whether or not any descriptions were added.
		/// </summary>
		public int SetCodeColumns(bool addCodes , string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS , Table seletedTable)
		{
			string friendlyName = String.Empty;
			// The renaming has to run first, because the code-column pass below looks up DataTable
			// columns by FriendlyName. For example, "ACTIONURI" becomes "ActionUri", and a column
			// with no mapping keeps its name.
			for (int k = 0; k < this.DataTable.Columns.Count; k++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[k].ColumnName);

				if (!String.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[k].ColumnName = friendlyName;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// Builds the metadata only when the caller did not pass it in. This path
					// queries the code values through the connection strings.
					if (seletedTable==null)
					    seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					///New List To store Code Values
					List<CodeValues> codeValues = new List<CodeValues>();
					
					//Install code columns in data table
					for (int i= 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						
						bool showDesc = false;

						// Only coded columns that are present in the DataTable under their
						// friendly name are considered.
						if (col.CodeValues.Codes.Count > 0)
						{
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								showDesc = false;
								// A description column is added only if some code differs from its
								// text. {"A":"A","B":"B"} adds nothing, while {"A":"Active"} adds
								// "<Name>Desc".
								foreach (KeyValuePair<string, string> kVP in col.CodeValues.Codes)
								{
									if (!kVP.Key.Equals(kVP.Value))
									{
										showDesc = true;
										break;
									}
								}

								if (showDesc)
								{
									DataColumn colCode = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(colCode);

									////store the codes for use later
									var keyValue = new CodeValues();
									// The map is stored under the "Desc" column name so the fill
									// loop can find it by that name.
									keyValue.Add(col.FriendlyName + "Desc" , col.CodeValues.Codes);
									codeValues.Add(keyValue);
								}
							}
						}
					}
				
					////Update the values
					if (codeValues.Count>0)
					{
						string friendlyColName = string.Empty;
						string colDesc = string.Empty;
						string codeRef = string.Empty;

						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow dr = this.DataTable.Rows[i];

							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								friendlyColName = this.DataTable.Columns[j].ColumnName;

								// Any column whose name ends in "Desc" is checked, but only those
								// whose stored CodeColumn matches case-insensitively are filled.
								if (friendlyColName.EndsWith("Desc"))
								{
									var colCode = codeValues.Find(delegate(CodeValues c){return c.CodeColumn.ToUpper().Equals(friendlyColName.ToUpper());});

									if (colCode != null)
									{
										// Strips the four-letter suffix to find the source column,
										// for example "StatusDesc" gives "Status".
										colDesc = friendlyColName.Remove(friendlyColName.Length-4);
										// The cast throws for non-string or DBNull values, and the
										// indexer throws for a code missing from the map. In
										// either case the raw value is copied, so code "X" with no
										// entry leaves "X" in the Desc column.
										try
										{										
											codeRef = (string)dr[colDesc];
											dr[friendlyColName] = colCode.Codes[codeRef];
										}
										catch
										{dr[friendlyColName] = dr[colDesc];}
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
		/// The "?" placeholders are positional, so parameters must be added in the same order as
		/// the column list. SourceColumn ties each one to the DataRow column it is filled from.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();		
			StringBuilder query = new StringBuilder();
			query.AppendLine("Insert Into " + Table);
			query.AppendLine("(ACTIONURI, ID)");
			query.AppendLine("Values");
			query.AppendLine("(?, ?)");
			cmd.CommandText = query.ToString();

			OleDbParameter p = null;
            // Each read of Parameters.ActionUri creates a new OleDbParameter, so no instance is
            // shared between commands or collections.
            p = cmd.Parameters.Add(Parameters.ActionUri);
			p.SourceColumn = ColumnNames.ActionUri;
			p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
            
			
			return cmd;
		}
		
		
		/// <summary>
		/// There are three positional values: the new ACTIONURI, the new ID, and the ID taken from
		/// the row's Original version. A row changed from ID 5 to 7 runs SET ID = 7 WHERE ID = 5.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{			
			OleDbCommand cmd = new OleDbCommand();		
			StringBuilder query = new StringBuilder();
			query.AppendLine("Update " + Table);
			query.AppendLine("Set ");
			query.AppendLine("ACTIONURI = ?,");
            query.AppendLine("ID = ?");
			query.AppendLine("Where");
			query.AppendLine("ID = ?");
			cmd.CommandText = query.ToString();

			OleDbParameter p = null;
            p = cmd.Parameters.Add(Parameters.ActionUri);
			p.SourceColumn = ColumnNames.ActionUri;
			p.SourceVersion = DataRowVersion.Current;
            
            p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;
            
            // A second, separate instance of the Id parameter, bound to the Original version, so
            // the WHERE clause matches the key as it was when loaded.
            p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;
            
			
			return cmd;
		}
		
		/// <summary>
		/// Uses the Original version because a deleted DataRow has no Current version to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{			
			OleDbCommand cmd = new OleDbCommand();			
			StringBuilder query = new StringBuilder();
			query.AppendLine("Delete From " + Table);
			query.AppendLine("Where");
			query.AppendLine("ID = ?");
			cmd.CommandText = query.ToString();
			
			OleDbParameter p = null;
            p = cmd.Parameters.Add(Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;
            
			
			return cmd;
		}



        /// <summary>
        /// BindByName is not set, so ODP.NET binds by position. Parameter order, not the "@" names,
        /// decides which value fills ":1" and ":2".
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder query = new StringBuilder();
            query.AppendLine("Insert Into " + Table);
            query.AppendLine("(ACTIONURI, ID)");
            query.AppendLine("Values");
            query.AppendLine("(:1, :2)");
            cmd.CommandText = query.ToString();

            OracleParameter[] p = new OracleParameter[2];
            p[0] = cmd.Parameters.Add(ParametersOracle.ActionUri);
            p[0].SourceColumn = ColumnNames.ActionUri;
            p[0].SourceVersion = DataRowVersion.Current;

            p[1] = cmd.Parameters.Add(ParametersOracle.Id);
            p[1].SourceColumn = ColumnNames.Id;
            p[1].SourceVersion = DataRowVersion.Current;


            return cmd;
        }


        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder query = new StringBuilder();
            query.AppendLine("Update " + Table);
            query.AppendLine("Set ");
            query.AppendLine("ACTIONURI = :1,");
            query.AppendLine("ID = :2");
            query.AppendLine("Where");
            query.AppendLine("ID = :3");
            cmd.CommandText = query.ToString();

            OracleParameter[] p = new OracleParameter[3];
            p[0] = cmd.Parameters.Add(ParametersOracle.ActionUri);
            p[0].SourceColumn = ColumnNames.ActionUri;
            p[0].SourceVersion = DataRowVersion.Current;

            p[1] = cmd.Parameters.Add(ParametersOracle.Id);
            p[1].SourceColumn = ColumnNames.Id;
            p[1].SourceVersion = DataRowVersion.Current;

            // The third slot carries the Original ID for ":3", mirroring the OleDb update.
            p[2] = cmd.Parameters.Add(ParametersOracle.Id);
            p[2].SourceColumn = ColumnNames.Id;
            p[2].SourceVersion = DataRowVersion.Original;


            return cmd;
        }

        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder query = new StringBuilder();
            query.AppendLine("Delete From " + Table);
            query.AppendLine("Where");
            query.AppendLine("ID = :1");
            cmd.CommandText = query.ToString();

            // The array only holds the added parameter while its source column and version are
            // set. The command's collection is what carries it.
            OracleParameter[] p = new OracleParameter[1];
            p[0] = cmd.Parameters.Add(ParametersOracle.Id);
            p[0].SourceColumn = ColumnNames.Id;
            p[0].SourceVersion = DataRowVersion.Original;


            return cmd;
        }

		/// <summary>
		/// Clause properties cache the first tear-off result, while each TearOff getter creates and
		/// registers a new parameter. Where.Id used twice adds one condition, but Where.TearOff.Id
		/// used twice adds two conditions on ID.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;

			public WhereParameter ActionUri
			{
				get 
				{
					if(actionUri == null)
					{
						actionUri = TearOff.ActionUri;
					}
					
					return actionUri;
				}
			}
		
			private WhereParameter actionUri;

			public WhereParameter Id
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
		
			private WhereParameter id;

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
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter ActionUri
				{
					get
					{
						WhereParameter column = null;
                        // A connection string containing "CONNECT_DATA=" selects the Oracle
                        // parameter, and any other string selects the OleDb one. It is checked on
                        // every access, so it follows the entity's current connection string.
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            column = new WhereParameter(ColumnNames.ActionUri, ParametersOracle.ActionUri);
                        else
					        column = new WhereParameter(ColumnNames.ActionUri, Parameters.ActionUri);
						
						// The parameter is added to the entity's query as soon as the getter runs,
						// even if the caller never sets a value on it.
						whereClause.entity.Query.AddWhereParameter(column);

						return column;
					}
				}

				public WhereParameter Id
				{
					get
					{
						WhereParameter column = null;
                        if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            column = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
                        else
					        column = new WhereParameter(ColumnNames.Id, Parameters.Id);
						
						whereClause.entity.Query.AddWhereParameter(column);

						return column;
					}
				}

				/// <summary>
				/// This back reference can reach WhereClause's private entity field because this
				/// class is nested inside WhereClause.
				/// </summary>
				public _SruActions.WhereClause whereClause;
			}
			#endregion


		}

		/// <summary>
		/// Follows the WhereClause caching pattern. Aggregate parameters carry only the column
		/// name, so there is no Oracle/OleDb switch.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;

			public AggregateParameter ActionUri
			{
				get 
				{
					if(actionUri == null)
					{
						actionUri = TearOff.ActionUri;
					}
					
					return actionUri;
				}
			}
		
			private AggregateParameter actionUri;

			public AggregateParameter Id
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
		
			private AggregateParameter id;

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
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter ActionUri
				{
					get
					{
						AggregateParameter column = new AggregateParameter(ColumnNames.ActionUri);
						// Registered with the query as soon as it is created, on every TearOff
						// access.
						aggregateClause.entity.Query.AddAggregateParameter(column);

						return column;
					}
				}

				public AggregateParameter Id
				{
					get
					{
						AggregateParameter column = new AggregateParameter(ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(column);

						return column;
					}
				}

				private _SruActions.AggregateClause aggregateClause;
			}
			#endregion


		}

		/// <summary>
		/// Same caching and registration pattern as AggregateClause, but the parameters go to the
		/// query's having list.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			private DataEntity entity;

			public HavingParameter ActionUri
			{
				get
				{
					if(actionUri == null)
					{
						actionUri = TearOff.ActionUri;
					}

					return actionUri;
				}
			}
		
			private HavingParameter actionUri;

			public HavingParameter Id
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
		
			private HavingParameter id;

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
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter ActionUri
				{
					get
					{
						HavingParameter column = new HavingParameter(ColumnNames.ActionUri);
						// Registered with the query on every TearOff access.
						havingClause.entity.Query.AddHavingParameter(column);

						return column;
					}
				}

				public HavingParameter Id
				{
					get
					{
						HavingParameter column = new HavingParameter(ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(column);

						return column;
					}
				}

				private _SruActions.HavingClause havingClause;
			}
			#endregion
		}
		
		/// <summary>
		/// The property names are the friendly names and the values are the database names.
		/// GetColumnDBName finds them by property name, so renaming a property changes what that
		/// lookup returns.
		/// </summary>
		public class ColumnNames
		{
            public static string ActionUri
            {
                get
                {
                    return "ACTIONURI";
				}
			}

            public static string Id
            {
                get
                {
                    return "ID";
				}
			}
		}
		
		/// <summary>
		/// Inverse of ColumnNames, keyed by the upper-case database name, for use by
		/// GetColumnFriendlyName and the DataTable renaming in SetCodeColumns.
		/// </summary>
		public class ColumnDBNames
		{
            public static string ACTIONURI
            {
                get
                {
                    return "ActionUri";
				}
			}

            public static string ID
            {
                get
                {
                    return "Id";
				}
			}
		}

		/// <summary>
		/// GetTable and GetTableAndCodeValues turn every public property here into a column. Each
		/// getter returns a new parameter, so one column can be added to several commands or twice
		/// to the same one.
		/// </summary>
		protected class Parameters
		{
            public static OleDbParameter ActionUri
            {
                get
                {
                    // The size of 254 is reported as the column size in the table metadata.
                    return new OleDbParameter("@ACTIONURI", OleDbType.VarWChar, 254);
				}
			}
            
            public static OleDbParameter Id
            {
                get
                {
                    return new OleDbParameter("@ID", OleDbType.Integer);
				}
			}
		}

        /// <summary>
        /// Carries the same columns as Parameters for Oracle commands and Oracle where-parameters.
        /// NVarchar2 and Int32 match the OleDb VarWChar and Integer types.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter ActionUri
            {
                get
                {
                    return new OracleParameter("@ACTIONURI", OracleDbType.NVarchar2, 254);
                }
            }

            public static OracleParameter Id
            {
                get
                {
                    return new OracleParameter("@ID", OracleDbType.Int32);
                }
            }
        }

		#region SruActionsCodes/Values
		/// <summary>
		/// GetCodeColumn looks up static Dictionary&lt;string, string&gt; properties here by column
		/// name. With no properties declared, every lookup gives an empty map.
		/// </summary>
		public class _SruActionsCodes
		{
		}
		/// <summary>
		/// GetCodeColumnData creates this class through reflection with the four-string constructor
		/// and reads per-column value maps from its properties by column name.
		/// </summary>
		public class _SruActionsCodeValues : DataEntityCodes
		{
			public _SruActionsCodeValues()
			{
				this.db = string.Empty;
			}

			/// <summary>
			/// Stores the four connection strings in the DataEntityCodes base so that code-value
			/// properties can reach each database.
			/// </summary>
			public _SruActionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

			private string db = string.Empty;
		}
		#endregion
	}
}
