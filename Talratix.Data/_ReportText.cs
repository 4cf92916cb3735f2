/*
 * Maps the REPORT_NO_TEXT table onto an abstract entity with typed properties, lookup metadata,
 * and insert, update and delete commands for both OleDb and Oracle, matching rows on location code
 * and report number. Column values go through the base entity's getters and setters under the
 * database column names held in ColumnNames, while ColumnDBNames maps those names back to property
 * names. Where, Aggregate and Having hand out nested clause objects that build parameters and
 * register them on the entity's Query, and FlushData drops these so later access starts fresh.
 * Table metadata is read by reflection from the Parameters class. SetCodeColumns renames a loaded
 * DataTable's columns to property names and can add Desc columns filled from the location lookup.
 */
namespace Talratix.Data
{
	public abstract class _ReportText : Talratix.Data.Core.DataEntity
	{
	 	public _ReportText()
		{
		       // Every generated SQL statement below takes its target from Table, so changing it
		       // here redirects all six commands.
		       this.Table = "REPORT_NO_TEXT";
		       this.IsView = false;
		       this.DatabaseValue = TalratixDatabase.LIB;
		       // GetCodeColumn, GetCodeColumnData and SetCodeColumns only do lookup work when this
		       // is true; with it false they return empty results or only rename columns.
		       CodeColumns = true;
		}

		#region Columns

		public  string LocationCode
		{
			// Values are stored under the database column name, not the property name, so
			// ColumnNames must stay in step with the SQL strings below.
			get { return base.GetString(ColumnNames.LocationCode); }
			set { base.SetString(ColumnNames.LocationCode, value); }
		}		

		public  System.Nullable<int> ReportId
		{
			// Nullable, matching the int? that base.GetInt returns.
			get { return base.GetInt(ColumnNames.ReportId); }
			set { base.SetInt(ColumnNames.ReportId, value); }
		}		

		public  string Text
		{
			get { return base.GetString(ColumnNames.Text); }
			set { base.SetString(ColumnNames.Text, value); }
		}		

		#endregion

		#region DynamicQuery 

		public WhereClause Where
		{
			get
			{
				// The clause is created once and cached until FlushData clears it, so its
				// per-column parameters are registered with the query only once per clause object.
				if (whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
		
				return whereClause;
			}
		}
		
		public AggregateClause Aggregate
		{
			get
			{
				if (aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
		
				return aggregateClause;
			}
		}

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

    	private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;

	
		#endregion

		public override void FlushData() {
		    // The cached clauses are cleared before base.FlushData runs. The next Where, Aggregate
		    // or Having access then builds new clause objects, whose parameters are added afresh
		    // to the entity's Query.
		    whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}
		
		public string GetColumnFriendlyName(string colName) {
	        // Looks up a static property on ColumnDBNames named after the database column,
	        // case-sensitively. For example "RNT_REP_NUMBER" yields "ReportId", while an unknown
	        // name such as "XYZ" gives an empty string.
	        System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
	        if (pi == null) {
		        return string.Empty;
	        }
            return (string)pi.GetValue(null, null);
        }

        public string GetColumnDBName(string colName) {
	        // This is the reverse of GetColumnFriendlyName, done through ColumnNames: the property
	        // name "LocationCode" yields "RNT_LL_CODE", and unknown names give an empty string.
	        System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
	        if (pi == null) {
		        return string.Empty;
	        }
            return (string)pi.GetValue(null, null);
        }
               
        public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName) {
	        // Starts as an empty dictionary, so callers get an empty result rather than null when
	        // code columns are off or the column has no lookup. Only LocationCode has an entry in
	        // _ReportTextCodes.
	        System.Collections.Generic.Dictionary<string, string> myReturn = new System.Collections.Generic.Dictionary<string, string>();
	        if (base.CodeColumns) {
		        System.Reflection.PropertyInfo pi = typeof(_ReportTextCodes).GetProperty(colName);
		        if (pi != null) {
			        myReturn = (System.Collections.Generic.Dictionary<string, string>)pi.GetValue(null, null);
		        }
	        }
	        return myReturn;            
        }
        
        public Talratix.Data.Core.Table GetTable() {
	        System.Collections.Generic.List<Talratix.Data.Core.Column> colList = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
	        // Each static property of Parameters describes one column. The column order follows
	        // whatever order reflection returns the properties in.
	        System.Reflection.PropertyInfo[] pArray = typeof(Parameters).GetProperties();
	        if (pArray.Length > 0) {
		        for (int i = 0; i < pArray.Length; i++) {
		    	    string myPropName = pArray[i].Name;
			        // Maps the property name to the database column name, e.g. "ReportId" to
			        // "RNT_REP_NUMBER".
			        string myColName = GetColumnDBName(myPropName);	    
			        System.Data.OleDb.OleDbParameter pTemp = (System.Data.OleDb.OleDbParameter)pArray[i].GetValue(null, null);
			        // Type, size, precision and scale come straight from the parameter definition.
			        // For LocationCode that is VarWChar with size 20, which reports DbType String.
			        string myDbType = pTemp.DbType.ToString();
					int mySize = pTemp.Size;
			        int myPrecision = pTemp.Precision;
			        int myScale = pTemp.Scale;
			        System.Collections.Generic.Dictionary<string, string> myCodeCol = GetCodeColumn(myPropName);
			        // GetTable never queries a database: code values stay empty here, unlike
			        // GetTableAndCodeValues, which fills them through GetCodeColumnData.
			        Talratix.Data.Core.CodeValues myCodeValues = new Talratix.Data.Core.CodeValues();
			        Talratix.Data.Core.Column columnTemp = new Talratix.Data.Core.Column(myColName, myPropName, myDbType, mySize, myPrecision, myScale, myCodeCol, myCodeValues);
			        colList.Add(columnTemp);
		        }
	        }
	        // The metadata names the entity "ReportText", the REPORT_NO_TEXT table and the LIB
	        // database. The same literal table name also appears in the constructor.
	        Talratix.Data.Core.Table myReturn = new Talratix.Data.Core.Table("ReportText", "REPORT_NO_TEXT", TalratixDatabase.LIB.ToString(), true, colList);     
	        return myReturn;
        }
        
		/// <summary>
		/// Does the same walk as GetTable but also fetches code values, so it needs the four
		/// connection strings that _ReportTextCodeValues chooses among. Only columns with lookup
		/// metadata trigger a lookup.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
	        System.Collections.Generic.List<Talratix.Data.Core.Column> colList = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
	        System.Reflection.PropertyInfo[] pArray = typeof(Parameters).GetProperties();
	        if (pArray.Length > 0) {
		        for (int i = 0; i < pArray.Length; i++) {
		    	    string myPropName = pArray[i].Name;
			        string myColName = GetColumnDBName(myPropName);	    
			        System.Data.OleDb.OleDbParameter pTemp = (System.Data.OleDb.OleDbParameter)pArray[i].GetValue(null, null);
			        string myDbType = pTemp.DbType.ToString();
					int mySize = pTemp.Size;
			        int myPrecision = pTemp.Precision;
			        int myScale = pTemp.Scale;
			        System.Collections.Generic.Dictionary<string, string> myCodes = GetCodeColumn(myPropName);
			        Talratix.Data.Core.CodeValues myCodeValues = GetCodeColumnData(myPropName, myCodes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
			        Talratix.Data.Core.Column columnTemp = new Talratix.Data.Core.Column(myColName, myPropName, myDbType, mySize, myPrecision, myScale, myCodes, myCodeValues);
			        colList.Add(columnTemp);
		        }
	        }
	        Talratix.Data.Core.Table myReturn = new Talratix.Data.Core.Table("ReportText", "REPORT_NO_TEXT", TalratixDatabase.LIB.ToString(), true, colList);     
	        return myReturn;
        }
        
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
	        Talratix.Data.Core.CodeValues myReturn = new Talratix.Data.Core.CodeValues();
	        // Skipped when codes is empty, which holds for every column except LocationCode; the
	        // empty CodeValues is then returned.
	        if (base.CodeColumns && codes.Count > 0) {
		        System.Type myType = typeof(_ReportText);
                // The nested _ReportTextCodeValues is built by reflection with its four-string
                // constructor. A new instance is made on each call, so its cached lookup does not
                // carry over between calls.
                System.Type nestedType = myType.GetNestedType("_ReportTextCodeValues");
                object[] parameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                System.Type[] parameterTypes = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                System.Reflection.ConstructorInfo constructorInfo = nestedType.GetConstructor(parameterTypes);
                object nestedObject = constructorInfo.Invoke(parameters);
		        // Reads the property named after the column, e.g. LocationCode, which loads the
		        // lookup on first access. An empty result adds nothing to the returned CodeValues.
		        System.Reflection.PropertyInfo pi = typeof(_ReportTextCodeValues).GetProperty(colName);
		        System.Collections.Generic.Dictionary<object, object> myColValues = (System.Collections.Generic.Dictionary<object, object>)pi.GetValue(nestedObject, null);
				if (myColValues.Count > 0) {
			        myReturn.Add(colName, myColValues);
			    }
	        }             
	        return myReturn;
        }
        
        /// <summary>
        /// Works on the already loaded DataTable and returns its row count. Renaming comes first
        /// because the Desc checks and the row pass below look columns up by property name. Passing
        /// a prebuilt table in seletedTable avoids a second round of lookups.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable) {
            string colFriendly = string.Empty;
            // Columns with a ColumnDBNames entry get their property name, e.g. RNT_LL_CODE becomes
            // LocationCode; other columns keep their name.
            for (int i = 0; i < DataTable.Columns.Count; i++) {
                colFriendly = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colFriendly)) {
	                DataTable.Columns[i].ColumnName = colFriendly;
                }
            }
            if (base.CodeColumns) {
	            if (addCodes) {
		            // Code values are fetched, and the lookup sources queried, only when no table
		            // is supplied.
		            if (seletedTable == null) {
			            seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				    }
				    System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codeCols = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
				    for (int i = 0; i < seletedTable.Columns.Count; i++) {
				        Talratix.Data.Core.Column myColTemp = seletedTable.Columns[i];
				        bool addCol = false;
				        // A Desc column is only considered when the column has codes and its
				        // friendly name exists in the renamed DataTable.
				        if (myColTemp.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)) {
					        addCol = false;
			                // If every code equals its description, e.g. {"A","A"}, a Desc column
			                // would just repeat the code. In that case addCol stays false and no
			                // column is added.
			                foreach (System.Collections.Generic.KeyValuePair<string, string> de in myColTemp.CodeValues.Codes) {
		                        if (!de.Key.Equals(de.Value)) {
		                            addCol = true;
		                            break;
		                        }
		                    }
					        if (addCol) {
						        // The name is the column name plus "Desc", e.g. LocationCodeDesc.
						        // The row pass below relies on this four-letter suffix to find the
						        // source column.
						        System.Data.DataColumn colDesc = new System.Data.DataColumn(myColTemp.FriendlyName + "Desc", System.Type.GetType("System.String"));
					            DataTable.Columns.Add(colDesc);
					            Talratix.Data.Core.CodeValues cv = new Talratix.Data.Core.CodeValues();
		                        // The entry is stored under the Desc column name so the row pass
		                        // can match it against column names, ignoring case.
		                        cv.Add(myColTemp.FriendlyName + "Desc", myColTemp.CodeValues.Codes);
		                        codeCols.Add(cv);
							}			        
						}
				    }
				    if (codeCols.Count > 0) {
					    // For each row, every column is scanned. Only columns ending in Desc that
					    // match a codeCols entry are filled, so an unrelated column ending in Desc
					    // is left alone.
					    for (int i = 0; i < DataTable.Rows.Count; i++) {
						    System.Data.DataRow rowTemp = DataTable.Rows[i];
					        string colName = string.Empty;
					        string colDesc = string.Empty;
					        string code = string.Empty;
					        for (int j = 0; j < DataTable.Columns.Count; j++) {
						        colDesc = DataTable.Columns[j].ColumnName;
						        if (colDesc.EndsWith("Desc")) {
						        	Talratix.Data.Core.CodeValues myCodeColValTemp = codeCols.Find(delegate(Talratix.Data.Core.CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());});
									if (myCodeColValTemp != null) {
						                // Removing the four characters of "Desc" recovers the
						                // source column, e.g. LocationCodeDesc becomes
						                // LocationCode.
						                colName = colDesc.Remove(colDesc.Length - 4);
						                try {
							                // The cast and the dictionary lookup both sit inside
							                // the try. A DBNull or non-string value, or a code
							                // missing from the dictionary, lands in the catch.
							                code = (string)rowTemp[colName];
						                    rowTemp[colDesc] = myCodeColValTemp.Codes[code];
										} catch {
			                                // The fallback copies the raw code into the Desc
			                                // column, so an unmatched code such as "X9" shows as
			                                // "X9".
			                                rowTemp[colDesc] = rowTemp[colName];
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

		// Insert, Update & Delete Methods

		/// <summary>
		/// Creates the command that inserts a record into the ReportText table.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand() 
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sbSqlInsert = new System.Text.StringBuilder();
			// Positional ? markers mean OleDb binds parameters in the order they are added, which
			// must follow the column list.
			sbSqlInsert.AppendLine("Insert Into " + this.Table);
			sbSqlInsert.AppendLine("(RNT_LL_CODE, RNT_REP_NUMBER, RNT_REP_TEXT)");
			sbSqlInsert.AppendLine("Values");
			sbSqlInsert.AppendLine("(?, ?, ?)");
			cmd.CommandText = sbSqlInsert.ToString();
			System.Data.OleDb.OleDbParameter parameter = null;
			// Each Parameters getter returns a new OleDbParameter. This matters because an OleDb
			// parameter can belong to only one collection, and the update command adds the same
			// definitions twice.
			parameter = cmd.Parameters.Add(Parameters.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			// Current means the row's edited values are sent.
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.ReportId);
			parameter.SourceColumn = ColumnNames.ReportId;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Text);
			parameter.SourceColumn = ColumnNames.Text;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;   
		}        
	
		/// <summary>
		/// Creates the command that updates a record in the ReportText table.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand() 
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sbSqlUpdate = new System.Text.StringBuilder();
			sbSqlUpdate.AppendLine("Update " + this.Table);
			sbSqlUpdate.AppendLine("Set ");
			sbSqlUpdate.AppendLine("RNT_LL_CODE = ?,");
			sbSqlUpdate.AppendLine("RNT_REP_NUMBER = ?,");
			sbSqlUpdate.AppendLine("RNT_REP_TEXT = ?");
			sbSqlUpdate.AppendLine("Where");
			// The key match uses the last two parameters, so the update still finds the row when
			// its location code or report number was changed.
			sbSqlUpdate.AppendLine("RNT_LL_CODE = ? and");
			sbSqlUpdate.AppendLine("RNT_REP_NUMBER = ?");
			cmd.CommandText = sbSqlUpdate.ToString();
			System.Data.OleDb.OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.ReportId);
			parameter.SourceColumn = ColumnNames.ReportId;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Text);
			parameter.SourceColumn = ColumnNames.Text;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			// The second copies of the key parameters read the Original row version. For example,
			// changing report number 5 to 6 sets 6 but matches the row on 5.
			parameter = cmd.Parameters.Add(Parameters.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter = cmd.Parameters.Add(Parameters.ReportId);
			parameter.SourceColumn = ColumnNames.ReportId;
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;   
		}
			
		/// <summary>
		/// Creates the command that deletes a record from the ReportText table.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand() 
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sbSqlDelete = new System.Text.StringBuilder();
			sbSqlDelete.AppendLine("Delete From " + this.Table);
			sbSqlDelete.AppendLine("Where");
			sbSqlDelete.AppendLine("RNT_LL_CODE = ? and");
			sbSqlDelete.AppendLine("RNT_REP_NUMBER = ?");
			cmd.CommandText = sbSqlDelete.ToString();
			System.Data.OleDb.OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			// Original is needed because ADO.NET does not allow reading the Current version of a
			// deleted row.
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter = cmd.Parameters.Add(Parameters.ReportId);
			parameter.SourceColumn = ColumnNames.ReportId;
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;  
		}
			
		/// <summary>
		/// The Oracle variant uses :1 to :3 markers. The parameter names start with @ and do not
		/// match these markers, so values bind in the order they are added, which is ODP.NET's
		/// default.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO() 
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sbSqlInsert = new System.Text.StringBuilder();
			sbSqlInsert.AppendLine("Insert Into " + this.Table);
			sbSqlInsert.AppendLine("(RNT_LL_CODE, RNT_REP_NUMBER, RNT_REP_TEXT)");
			sbSqlInsert.AppendLine("Values");
			sbSqlInsert.AppendLine("(:1, :2, :3)");
			cmd.CommandText = sbSqlInsert.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;
			// ParametersOracle supplies the Oracle types, while SourceColumn still comes from
			// ColumnNames, so both providers read the same DataRow columns.
			parameter = cmd.Parameters.Add(ParametersOracle.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(ParametersOracle.ReportId);
			parameter.SourceColumn = ColumnNames.ReportId;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(ParametersOracle.Text);
			parameter.SourceColumn = ColumnNames.Text;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			return cmd;   
		}        
	
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO() 
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sbSqlUpdate = new System.Text.StringBuilder();
			sbSqlUpdate.AppendLine("Update " + this.Table);
			sbSqlUpdate.AppendLine("Set ");
			// Markers :1 to :3 take the new values and :4 and :5 take the original key values, in
			// the order of the five Add calls below.
			sbSqlUpdate.AppendLine("RNT_LL_CODE = :1,");
			sbSqlUpdate.AppendLine("RNT_REP_NUMBER = :2,");
			sbSqlUpdate.AppendLine("RNT_REP_TEXT = :3");
			sbSqlUpdate.AppendLine("Where");
			sbSqlUpdate.AppendLine("RNT_LL_CODE = :4 and");
			sbSqlUpdate.AppendLine("RNT_REP_NUMBER = :5");
			cmd.CommandText = sbSqlUpdate.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;
			parameter = cmd.Parameters.Add(ParametersOracle.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(ParametersOracle.ReportId);
			parameter.SourceColumn = ColumnNames.ReportId;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(ParametersOracle.Text);
			parameter.SourceColumn = ColumnNames.Text;
			parameter.SourceVersion = System.Data.DataRowVersion.Current;
			parameter = cmd.Parameters.Add(ParametersOracle.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter = cmd.Parameters.Add(ParametersOracle.ReportId);
			parameter.SourceColumn = ColumnNames.ReportId;
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;   
		}
			
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO() 
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sbSqlDelete = new System.Text.StringBuilder();
			sbSqlDelete.AppendLine("Delete From " + this.Table);
			sbSqlDelete.AppendLine("Where");
			sbSqlDelete.AppendLine("RNT_LL_CODE = :1 and");
			sbSqlDelete.AppendLine("RNT_REP_NUMBER = :2");
			cmd.CommandText = sbSqlDelete.ToString();
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;
			// As in the OleDb delete, both key values come from the Original row version.
			parameter = cmd.Parameters.Add(ParametersOracle.LocationCode);
			parameter.SourceColumn = ColumnNames.LocationCode;
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			parameter = cmd.Parameters.Add(ParametersOracle.ReportId);
			parameter.SourceColumn = ColumnNames.ReportId;
			parameter.SourceVersion = System.Data.DataRowVersion.Original;
			return cmd;  
		}

		#region Where Clause
		/// <summary>
		/// Holds one WhereParameter per column for a given entity. Each column property creates its
		/// parameter through TearOff on first read and returns that same object afterwards.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			public Talratix.Data.Core.WhereParameter LocationCode
			{
				get
				{
						if(locationCode == null)
						{
							// TearOff registers a new parameter on every read, so this null check
							// is what limits repeated Where.LocationCode reads to one registered
							// condition.
							locationCode = TearOff.LocationCode;
						}
		
						return locationCode;
				}
			}

			public Talratix.Data.Core.WhereParameter ReportId
			{
				get
				{
						if(reportId == null)
						{
							reportId = TearOff.ReportId;
						}
		
						return reportId;
				}
			}

			public Talratix.Data.Core.WhereParameter Text
			{
				get
				{
						if(text == null)
						{
							text = TearOff.Text;
						}
		
						return text;
				}
			}

		    /// <summary>
		    /// The nested tear-off reaches this private field through whereClause.entity, which C#
		    /// allows for nested types.
		    /// </summary>
		    private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter locationCode;
			private Talratix.Data.Core.WhereParameter reportId;
			private Talratix.Data.Core.WhereParameter text;
			private WhereParameterTearOff tearOff;
		   
			/// <summary>
			/// Reading TearOff members directly, e.g. Where.TearOff.ReportId twice, adds two
			/// separate conditions on the same column.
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
		
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
		
				public Talratix.Data.Core.WhereParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter temp;
						// A connection string containing CONNECT_DATA= is treated as Oracle and
						// gets the Oracle parameter type; anything else gets the OleDb one.
						// ConnectionString must be set, because Contains is called on it.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							temp = new Talratix.Data.Core.WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
						} else {
							temp = new Talratix.Data.Core.WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
						}
						// The parameter is registered on the entity's Query here, before the
						// caller sets any value on the returned object.
						whereClause.entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}
		
				public Talratix.Data.Core.WhereParameter ReportId
				{
					get
					{
						Talratix.Data.Core.WhereParameter temp;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							temp = new Talratix.Data.Core.WhereParameter(ColumnNames.ReportId, ParametersOracle.ReportId);
						} else {
							temp = new Talratix.Data.Core.WhereParameter(ColumnNames.ReportId, Parameters.ReportId);
						}
						whereClause.entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}
		
				public Talratix.Data.Core.WhereParameter Text
				{
					get
					{
						Talratix.Data.Core.WhereParameter temp;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
						    temp = new Talratix.Data.Core.WhereParameter(ColumnNames.Text, ParametersOracle.Text);
						} else {
							temp = new Talratix.Data.Core.WhereParameter(ColumnNames.Text, Parameters.Text);
						}
						whereClause.entity.Query.AddWhereParameter(temp);
						return temp;
					}
				}
		
				public WhereClause whereClause;
			}
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Follows the same caching pattern as WhereClause, but for aggregate parameters.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			public Talratix.Data.Core.AggregateParameter LocationCode
			{
				get
				{
						if(locationCode == null)
						{
							locationCode = TearOff.LocationCode;
						}
		
						return locationCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter ReportId
			{
				get
				{
						if(reportId == null)
						{
							reportId = TearOff.ReportId;
						}
		
						return reportId;
				}
			}

			public Talratix.Data.Core.AggregateParameter Text
			{
				get
				{
						if(text == null)
						{
							text = TearOff.Text;
						}
		
						return text;
				}
			}

     		private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter locationCode;
			private Talratix.Data.Core.AggregateParameter reportId;
			private Talratix.Data.Core.AggregateParameter text;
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
		
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
		
				public Talratix.Data.Core.AggregateParameter LocationCode
				{
					get
					{
						// There is no provider switch: an aggregate parameter is built from the
						// database column name alone.
						Talratix.Data.Core.AggregateParameter temp = new Talratix.Data.Core.AggregateParameter(ColumnNames.LocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter ReportId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter temp = new Talratix.Data.Core.AggregateParameter(ColumnNames.ReportId);
						aggregateClause.entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Text
				{
					get
					{
						Talratix.Data.Core.AggregateParameter temp = new Talratix.Data.Core.AggregateParameter(ColumnNames.Text);
						aggregateClause.entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}
		
				private AggregateClause aggregateClause;
			}
		}
		#endregion

		#region Having Clause
		/// <summary>
		/// Follows the same caching pattern as WhereClause and AggregateClause, but for having
		/// parameters.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			public Talratix.Data.Core.HavingParameter LocationCode
			{
				get
				{
						if(locationCode == null)
						{
							locationCode = TearOff.LocationCode;
						}
		
						return locationCode;
				}
			}

			public Talratix.Data.Core.HavingParameter ReportId
			{
				get
				{
						if(reportId == null)
						{
							reportId = TearOff.ReportId;
						}
		
						return reportId;
				}
			}

			public Talratix.Data.Core.HavingParameter Text
			{
				get
				{
						if(text == null)
						{
							text = TearOff.Text;
						}
		
						return text;
				}
			}

     		private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter locationCode;
			private Talratix.Data.Core.HavingParameter reportId;
			private Talratix.Data.Core.HavingParameter text;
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
		
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
		
				public Talratix.Data.Core.HavingParameter LocationCode
				{
					get
					{
						// As with aggregates, only the database column name is passed, whatever
						// the provider.
						Talratix.Data.Core.HavingParameter temp = new Talratix.Data.Core.HavingParameter(ColumnNames.LocationCode);
						havingClause.entity.Query.AddHavingParameter(temp);
						return temp;
					}
				}
		
				public Talratix.Data.Core.HavingParameter ReportId
				{
					get
					{
						Talratix.Data.Core.HavingParameter temp = new Talratix.Data.Core.HavingParameter(ColumnNames.ReportId);
						havingClause.entity.Query.AddHavingParameter(temp);
						return temp;
					}
				}
		
				public Talratix.Data.Core.HavingParameter Text
				{
					get
					{
						Talratix.Data.Core.HavingParameter temp = new Talratix.Data.Core.HavingParameter(ColumnNames.Text);
						havingClause.entity.Query.AddHavingParameter(temp);
						return temp;
					}
				}
		
				private HavingClause havingClause;
			}
		}
		#endregion

        /// <summary>
        /// Maps each property name to its database column. These strings key the base getters and
        /// setters and the SourceColumn of every command parameter, so they must match the column
        /// names in the SQL.
        /// </summary>
        public class ColumnNames 
        {
            
            public static string LocationCode
            {
                get { return "RNT_LL_CODE"; }
            }

            public static string ReportId
            {
                get { return "RNT_REP_NUMBER"; }
            }

            public static string Text
            {
                get { return "RNT_REP_TEXT"; }
            }

		}
		
		/// <summary>
		/// Reverse map used by GetColumnFriendlyName. The property names here must equal the
		/// database column names exactly, because reflection looks them up by name.
		/// </summary>
		public class ColumnDBNames 
        {
            
            public static string RNT_LL_CODE
            {
                get { return "LocationCode"; }
            }

            public static string RNT_REP_NUMBER
            {
                get { return "ReportId"; }
            }

            public static string RNT_REP_TEXT
            {
                get { return "Text"; }
            }

		}

        /// <summary>
        /// Property names here must match those in ColumnNames, since GetTable pairs them by
        /// reflection. Each getter returns a new parameter object.
        /// </summary>
        protected class Parameters 
        {
            
            public static System.Data.OleDb.OleDbParameter LocationCode
            {
                // The 20-character length matches the NVarchar2 size in ParametersOracle.
                get { return new System.Data.OleDb.OleDbParameter("@RNT_LL_CODE", System.Data.OleDb.OleDbType.VarWChar, 20); }
            }

            public static System.Data.OleDb.OleDbParameter ReportId
            {
                get { return new System.Data.OleDb.OleDbParameter("@RNT_REP_NUMBER", System.Data.OleDb.OleDbType.Integer); }
            }

            public static System.Data.OleDb.OleDbParameter Text
            {
                get { return new System.Data.OleDb.OleDbParameter("@RNT_REP_TEXT", System.Data.OleDb.OleDbType.LongVarWChar); }
            }

		}
		
		/// <summary>
		/// Used when the connection string looks like Oracle. Names and lengths match Parameters,
		/// so both providers describe the same columns.
		/// </summary>
		protected class ParametersOracle 
        {
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter LocationCode
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@RNT_LL_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter ReportId
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@RNT_REP_NUMBER", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Text
            {
                get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@RNT_REP_TEXT", Oracle.ManagedDataAccess.Client.OracleDbType.Long); }
            }

		}

	    /// <summary>
	    /// Holds lookup metadata for each code column, read by GetCodeColumn and
	    /// _ReportTextCodeValues. Db names the connection to use, and ColumnDb and ColumnDescDb
	    /// name the code and description columns in the lookup table.
	    /// </summary>
	    public class _ReportTextCodes
	    {

	        public static System.Collections.Generic.Dictionary<string, string> LocationCode
	        {
	            get { 
		            // A new dictionary is built on each read, so a caller that changes it does not
		            // affect later reads.
		            return new System.Collections.Generic.Dictionary<string, string> { 
			            {"Db", "LOCAL"}, 
			            {"Table", "LibraryLocations"}, 
			            {"Column", "Code"}, 
			            {"ColumnDesc", "Name"}, 
			            {"TableDb", "LIB_LOCATIONS"}, 
			            {"ColumnDb", "LL_CODE"}, 
			            {"ColumnDescDb", "LL_NAME"}
		            };
	            }
	        }
 
	    }

	    /// <summary>
	    /// Loads code-to-description pairs for lookup columns using the four connection strings.
	    /// GetCodeColumnData creates it through the four-string constructor and reads its
	    /// LocationCode property by name.
	    /// </summary>
	    public class _ReportTextCodeValues: Talratix.Data.Core.DataEntityCodes
	    {

	        public _ReportTextCodeValues() {
		        db = string.Empty;
	        }
	        
	        public _ReportTextCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
		        db = string.Empty;
				ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
	        }

	        public System.Collections.Generic.Dictionary<object, object> LocationCode
	        {
	            get {
		            // The lookup is loaded on first read and cached for this instance's lifetime.
		            if (locationCodeValues == null) {
		                // The table name repeats TableDb from _ReportTextCodes, and the connection
		                // string is chosen by passing the Db entry, here LOCAL, to
		                // GetConnectString.
		                _ReportText_CodesLookup lookTable = new _ReportText_CodesLookup("LIB_LOCATIONS");
						locationCodeValues = lookTable.GetLookup( GetConnectString(_ReportText._ReportTextCodes.LocationCode["Db"]), _ReportText._ReportTextCodes.LocationCode["ColumnDb"], _ReportText._ReportTextCodes.LocationCode["ColumnDescDb"]);
			        }
		            return locationCodeValues;
	            }
	        }
 
	        private System.Collections.Generic.Dictionary<object, object> locationCodeValues;
	        private string db = string.Empty;

	    }    

	}
}
