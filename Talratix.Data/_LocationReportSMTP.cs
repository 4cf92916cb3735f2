/*
 * Maps rows of the LOC_REP_SMTP table in the LOCAL database to a data entity with five columns,
 * and builds the insert, update and delete commands for both OLE DB and Oracle. Each command uses
 * positional placeholders and SourceColumn bindings. Update and delete find their row by location
 * code, report screen and report type. The Where, Aggregate and Having builders are created on
 * first use. Their per-column parameters register themselves on the entity's Query, and FlushData
 * discards them. Nested name and parameter classes are read through reflection to describe the
 * columns (GetTable) and to translate code values into added "Desc" text columns (SetCodeColumns).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;

using System.Data.Common;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract entity for LOC_REP_SMTP. Typed properties read and write through the base
	/// DataEntity by database column name. Code lookups are switched on by CodeColumns.
	/// </summary>
	public abstract class _LocationReportSMTP : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// CodeColumns = true enables the code paths in GetCodeColumn, GetCodeColumnData and
		/// SetCodeColumns. If it were false, all three would return empty results and leave the
		/// table's columns unchanged.
		/// </summary>
		public _LocationReportSMTP()		{
			this.Table = "LOC_REP_SMTP";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
			this.CodeColumns = true;
		}

  /// <summary>
  /// Each column property passes its database column name from ColumnNames (here "LRS_BCC_EMAIL")
  /// to the base getter or setter. Renaming a column therefore only needs a change in ColumnNames
  /// and in the SQL text.
  /// </summary>
  public string BccEmail
  {
            get
            {
                return base.GetString(ColumnNames.BccEmail);
            }

            set
            {
                base.SetString(ColumnNames.BccEmail, value);
            }
  }

   public string LocationCode
  {
            get
            {
                return base.GetString(ColumnNames.LocationCode);
            }

            set
            {
                base.SetString(ColumnNames.LocationCode, value);
            }
  }

   public string ReportScreen
  {
            get
            {
                return base.GetString(ColumnNames.ReportScreen);
            }

            set
            {
                base.SetString(ColumnNames.ReportScreen, value);
            }
  }

   /// <summary>
   /// Typed Int32? to match the base GetInt/SetInt pair. LRS_RTYPE is the only numeric column, and
   /// it is bound as an integer in both parameter classes.
   /// </summary>
   public Int32? ReportType
  {
            get
            {
                return base.GetInt(ColumnNames.ReportType);
            }

            set
            {
                base.SetInt(ColumnNames.ReportType, value);
            }
  }

   public string SenderEmail
  {
            get
            {
                return base.GetString(ColumnNames.SenderEmail);
            }

            set
            {
                base.SetString(ColumnNames.SenderEmail, value);
            }
  }

			/// <summary>
			/// Cached builder, created on first access to Where and kept until FlushData sets it
			/// back to null.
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
		
			/// <summary>
			/// Cached in the same way as whereClause, and reset by FlushData.
			/// </summary>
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
		
			/// <summary>
			/// Cached in the same way as whereClause, and reset by FlushData.
			/// </summary>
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
			/// Clears the three cached builders before the base flush. The next access to Where,
			/// Aggregate or Having then builds new clause objects, whose column parameters are
			/// created and registered on Query again instead of reusing ones cached before the
			/// flush.
			/// </summary>
			public override void FlushData()
			{
				whereClause = null;
				aggregateClause = null;
				havingClause = null;		
		
				base.FlushData();
			}		
		
		/// <summary>
		/// Maps a database column name to its property name by reflecting over ColumnDBNames, for
		/// example "LRS_LL_CODE" gives "LocationCode". An unknown name gives string.Empty.
		/// GetProperty matches case-sensitively, so "lrs_ll_code" also gives string.Empty.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
        {               
            System.Reflection.PropertyInfo propInfo = typeof(_LocationReportSMTP.ColumnDBNames).GetProperty(colName);
            if (propInfo == null)
                return string.Empty;
            else
                return (string)propInfo.GetValue(null, null);
        }

		/// <summary>
		/// Reverse of GetColumnFriendlyName, reading ColumnNames: "ReportType" gives "LRS_RTYPE",
		/// and an unknown property name gives string.Empty.
		/// </summary>
		public string GetColumnDBName(string colName)
        {               
            System.Reflection.PropertyInfo propInfo = typeof(_LocationReportSMTP.ColumnNames).GetProperty(colName);
            if (propInfo == null)
                return string.Empty;
            else
                return (string)propInfo.GetValue(null, null);
        }

		/// <summary>
		/// Returns the code descriptor for a property name, or an empty dictionary when CodeColumns
		/// is off or no descriptor exists. Only "LocationCode" has one, a seven-entry dictionary
		/// describing the lookup table. The other four names give an empty dictionary.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
        {   
			Dictionary<string, string> code = new Dictionary<string, string>();

			if(this.CodeColumns)
			{
				//code type objects
				System.Reflection.PropertyInfo propInfo = typeof(_LocationReportSMTP._LocationReportSMTPCodes).GetProperty(colName);
		        if (propInfo != null)
				{
		            code = (Dictionary<string, string>)propInfo.GetValue(null, null);
				}
			}

			return code;
        }
		
		/// <summary>
		/// Builds column metadata without touching the database. Every static property of
		/// Parameters becomes one Column. Column order follows Type.GetProperties, whose order is
		/// not guaranteed.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();

			//get parameters
			System.Reflection.PropertyInfo[] propInfo = typeof(_LocationReportSMTP.Parameters).GetProperties();
			// With no Parameters properties the loop is skipped and the Table is built with an
			// empty column list.
			if(propInfo.Length > 0)
            {   
				for(int i=0; i < propInfo.Length; i++)
				{
					string name = propInfo[i].Name;
					// Despite the variable name, this holds the database column name, for example
					// "LRS_BCC_EMAIL" for the property BccEmail. It is passed as the first Column
					// argument.
					string friendlyName = this.GetColumnDBName(name);
					// Each getter returns a new OleDbParameter, so reading its type and size does
					// not disturb parameters in any command.
					OleDbParameter parameter = (OleDbParameter)propInfo[i].GetValue(null, null);
					// The provider type decides these values. VarWChar reports DbType String with
					// the declared size (75 for BccEmail). Integer reports Int32 with size 0.
					string type = parameter.DbType.ToString();
					int size = parameter.Size;
					int precision = parameter.Precision;
					int scale = parameter.Scale;
					Dictionary<string, string> codeCols = this.GetCodeColumn(name);
					// An empty CodeValues is used here. Only GetTableAndCodeValues fills code
					// values from the database.
					Talratix.Data.Core.CodeValues codes = new Talratix.Data.Core.CodeValues();

					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(friendlyName, name, type, size, precision, scale, codeCols, codes);
					cols.Add(column);
				}
            }
			// The Table carries the entity name, the database table name and "LOCAL" from the
			// enum's ToString, matching what the constructor sets.
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("LocationReportSMTP", "LOC_REP_SMTP", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);

			return table;
		}

		/// <summary>
		/// Same column walk as GetTable, except that each column's code values are loaded through
		/// GetCodeColumnData. For LocationCode that reads the location lookup over the LOCAL
		/// connection string. The four connection strings are only passed along.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Talratix.Data.Core.Column> cols = new List<Talratix.Data.Core.Column>();

			//get parameters
			System.Reflection.PropertyInfo[] propInfo = typeof(_LocationReportSMTP.Parameters).GetProperties();
			if(propInfo.Length > 0)
            {   
				for(int i=0; i < propInfo.Length; i++)
				{
					string name = propInfo[i].Name;
					string friendlyName = this.GetColumnDBName(name);
					OleDbParameter parameter = (OleDbParameter)propInfo[i].GetValue(null, null);
					string type = parameter.DbType.ToString();
					int size = parameter.Size;
					int precision = parameter.Precision;
					int scale = parameter.Scale;
					Dictionary<string, string> codeCols = this.GetCodeColumn(name);
					// For columns without a descriptor, codeCols is empty and GetCodeColumnData
					// returns an empty CodeValues without any database access.
					Talratix.Data.Core.CodeValues codes = this.GetCodeColumnData(name, codeCols, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(friendlyName, name, type, size, precision, scale, codeCols, codes);
					cols.Add(column);
				}
            }
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("LocationReportSMTP", "LOC_REP_SMTP", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), true, cols);

			return table;
		}		

		/// <summary>
		/// Loads the code-to-text pairs for one column. It first requires CodeColumns and a
		/// non-empty descriptor. It then creates a _LocationReportSMTPCodeValues with the four
		/// connection strings and reads the property named colName from it.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {               
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

			if(this.CodeColumns)
           {   
				if(codes.Count > 0)
				{
					Type type = typeof(_LocationReportSMTP);
					// GetNestedType finds public nested types by name. The class below is public,
					// so this resolves to _LocationReportSMTPCodeValues.
					Type nestedType = type.GetNestedType("_LocationReportSMTPCodeValues");

					// The constructor is looked up by exact signature, four strings, matching the
					// second constructor of the nested class.
					object[] constructorParameters = new object[4] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
					Type[] constructorTypes = new Type[4] {typeof(String), typeof(String), typeof(String), typeof(String)};

				    // A new instance is made on every call, so the lazy cache inside it never
				    // carries over between calls and each call reloads the lookup.
				    var classInstance = nestedType.GetConstructor(constructorTypes).Invoke(constructorParameters);  
			        System.Reflection.PropertyInfo propInfo = typeof(_LocationReportSMTP._LocationReportSMTPCodeValues).GetProperty(colName);			               
			        // The getter returns the lookup dictionary, loaded on this first access.
			        Dictionary<object, object> colValues = (Dictionary<object, object>)propInfo.GetValue(classInstance, null);

					// An empty lookup is not added, so the caller sees an empty CodeValues, just
					// as for a column with no descriptor.
					if(colValues.Count > 0)
					{
						codeValues.Add(colName, colValues);
					}
				}
           }
            
			return codeValues;
        }
		
		/// <summary>
		/// Prepares the loaded DataTable for display. It renames columns to property names, then
		/// optionally adds a string "Desc" column beside each coded column and fills it with the
		/// looked-up text. It returns the number of rows, which this method does not change.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
		    //change the columns to friendly names
            string friendlyName = string.Empty;
			// Renaming runs first because the code pass below matches table columns against
			// Column.FriendlyName and derives the Desc column names from it. Columns with no
			// ColumnDBNames entry keep their names, since the lookup returns string.Empty.
			for(int i=0; i < this.DataTable.Columns.Count; i++)
            {
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if(!string.IsNullOrEmpty(friendlyName))
                    this.DataTable.Columns[i].ColumnName = friendlyName;
            }
            
            if(this.CodeColumns)
            {
                if(addCodes)
                {
                    // When no table is supplied, one is built with code values, which queries the
                    // lookup tables.
                    if(seletedTable == null)
                    seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					//add code columns
                    List<Talratix.Data.Core.CodeValues> cvs = new List<Talratix.Data.Core.CodeValues>();
                    for(int i=0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column column = seletedTable.Columns[i];
                        bool add = false;
                        // Only columns that have loaded code values and that are present in the
                        // DataTable are considered.
                        if(column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            //column name = FriendlyName+Desc
                            add = false;
                            // A Desc column is added only if at least one code maps to text
                            // different from itself. A lookup such as {"A":"A","B":"B"} would add
                            // a column that just repeats the code, so it is skipped.
                            foreach(KeyValuePair<string,string> code in column.CodeValues.Codes)
                            {
                                if(!code.Key.Equals(code.Value))
                                {
                                    add = true;
                                    break;
                                }                                    

                            }
                            if(add)
                            {
                                // A column "X" gets a companion "XDesc" of type string.
                                System.Data.DataColumn codeColumn = new System.Data.DataColumn(column.FriendlyName+"Desc", System.Type.GetType("System.String"));
                                DataTable.Columns.Add(codeColumn);

                                //add code
                                Talratix.Data.Core.CodeValues codes = new Talratix.Data.Core.CodeValues();
                                codes.Add(column.FriendlyName+"Desc", column.CodeValues.Codes);
                                cvs.Add(codes);
                            }
                        }                    
                    }
                    
                    if(cvs.Count > 0)
                    {
                        string origCode = string.Empty;
                        string origCodeValue = string.Empty;
                        string colDesc = string.Empty;
                        string code = string.Empty;
                        // Every row is visited, and in each row every column whose name ends in
                        // "Desc" is checked against the collected code sets.
                        for(int i=0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow row = this.DataTable.Rows[i];
                            for(int j=0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                if(colDesc.EndsWith("Desc"))
                                {
                                    // The Desc column name is matched against each CodeColumn
                                    // ignoring case. Columns that merely end in "Desc" but were
                                    // not added here find no match and are left alone.
                                    Talratix.Data.Core.CodeValues cv = cvs.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if(cv != null)
                                    {
                                        // Strips the four-character "Desc" suffix to get the
                                        // source column, for example "XDesc" gives "X".
                                        origCode = colDesc.Remove(colDesc.Length-4);
                                        // The cast needs a string value. A DBNull or non-string
                                        // value throws InvalidCastException, and a code missing
                                        // from the lookup also fails. Both fall into the catch.
                                        try
                                        {
                                            origCodeValue = (string)row[origCode];
                                            row[colDesc] = cv.Codes[origCodeValue];   
                                        }
                                        catch
                                        {
                                            // On any failure the Desc cell gets the raw source
                                            // value, so an unknown code shows as itself rather
                                            // than blank.
                                            row[colDesc] = row[origCode];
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

	
		#region OLE DB Command Builders

		/// <summary>
		/// OLE DB binds "?" placeholders by position, not by the "@" parameter names. The five
		/// parameters must therefore be added in the same order as the column list. SourceColumn
		/// ties each one to the row's column of that database name, using the Current value.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();

			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(LRS_BCC_EMAIL, LRS_LL_CODE, LRS_REP_SCREEN, LRS_RTYPE, LRS_SENDER_EMAIL)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?)");

			cmd.CommandText = sqlBuilder.ToString();

			 OleDbParameter p;
            
			// Parameters.BccEmail returns a new OleDbParameter on each access. This matters
			// because one parameter object can belong to only one parameter collection.
			p = cmd.Parameters.Add(_LocationReportSMTP.Parameters.BccEmail);
			p.SourceColumn = ColumnNames.BccEmail;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_LocationReportSMTP.Parameters.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_LocationReportSMTP.Parameters.ReportScreen);
			p.SourceColumn = ColumnNames.ReportScreen;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_LocationReportSMTP.Parameters.ReportType);
			p.SourceColumn = ColumnNames.ReportType;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_LocationReportSMTP.Parameters.SenderEmail);
			p.SourceColumn = ColumnNames.SenderEmail;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	 
		/// <summary>
		/// The SET part takes all five Current values. The WHERE part takes the three key columns
		/// in their Original version. A row whose location, screen or report type was changed is
		/// therefore found by its old key and moved to the new one. Eight parameters are added in
		/// placeholder order.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();

			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("LRS_BCC_EMAIL = ?,");
			sqlBuilder.AppendLine("LRS_LL_CODE = ?,");
			sqlBuilder.AppendLine("LRS_REP_SCREEN = ?,");
			sqlBuilder.AppendLine("LRS_RTYPE = ?,");
			sqlBuilder.AppendLine("LRS_SENDER_EMAIL = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("LRS_LL_CODE = ? and");
			sqlBuilder.AppendLine("LRS_REP_SCREEN = ? and");
			sqlBuilder.AppendLine("LRS_RTYPE = ?");
						
			cmd.CommandText = sqlBuilder.ToString();

			OleDbParameter p;
            
			p = cmd.Parameters.Add(Parameters.BccEmail);
			p.SourceColumn = ColumnNames.BccEmail;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ReportScreen);
			p.SourceColumn = ColumnNames.ReportScreen;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ReportType);
			p.SourceColumn = ColumnNames.ReportType;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.SenderEmail);
			p.SourceColumn = ColumnNames.SenderEmail;
			p.SourceVersion = DataRowVersion.Current;

			// The second LocationCode parameter fills the first WHERE placeholder. It uses
			// DataRowVersion.Original so the match uses the value loaded from the database.
			p = cmd.Parameters.Add(_LocationReportSMTP.Parameters.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(_LocationReportSMTP.Parameters.ReportScreen);
			p.SourceColumn = ColumnNames.ReportScreen;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(_LocationReportSMTP.Parameters.ReportType);
			p.SourceColumn = ColumnNames.ReportType;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
	
		/// <summary>
		/// A deleted DataRow only exposes its Original version. The three key parameters read that
		/// version, in the same order as the WHERE placeholders.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();

			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("LRS_LL_CODE = ? and");
			sqlBuilder.AppendLine("LRS_REP_SCREEN = ? and");
			sqlBuilder.AppendLine("LRS_RTYPE = ?");
						
			cmd.CommandText = sqlBuilder.ToString();

			OleDbParameter p;

			p = cmd.Parameters.Add(Parameters.LocationCode);
			p.SourceColumn = ColumnNames.LocationCode;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ReportScreen);
			p.SourceColumn = ColumnNames.ReportScreen;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ReportType);
			p.SourceColumn = ColumnNames.ReportType;
			p.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion

		#region Oracle Command Builders

		/// <summary>
		/// The Oracle form uses numbered placeholders :1 to :5. Oracle commands bind by position
		/// unless BindByName is set, so the add order must follow the numbering. The array only
		/// keeps the returned parameters to set their bindings.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{		
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();

			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(LRS_BCC_EMAIL, LRS_LL_CODE, LRS_REP_SCREEN, LRS_RTYPE, LRS_SENDER_EMAIL)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5)");

			cmd.CommandText = sqlBuilder.ToString();

			 OracleParameter[] p = new OracleParameter[5];
            
			// ParametersOracle also builds a new parameter on each access, so this command never
			// shares parameter objects with another command.
			p[0] = cmd.Parameters.Add(_LocationReportSMTP.ParametersOracle.BccEmail);
			p[0].SourceColumn = ColumnNames.BccEmail;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(_LocationReportSMTP.ParametersOracle.LocationCode);
			p[1].SourceColumn = ColumnNames.LocationCode;
			p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(_LocationReportSMTP.ParametersOracle.ReportScreen);
			p[2].SourceColumn = ColumnNames.ReportScreen;
			p[2].SourceVersion = DataRowVersion.Current;

			p[3] = cmd.Parameters.Add(_LocationReportSMTP.ParametersOracle.ReportType);
			p[3].SourceColumn = ColumnNames.ReportType;
			p[3].SourceVersion = DataRowVersion.Current;

			p[4] = cmd.Parameters.Add(_LocationReportSMTP.ParametersOracle.SenderEmail);
			p[4].SourceColumn = ColumnNames.SenderEmail;
			p[4].SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	 
		/// <summary>
		/// Same shape as the OLE DB update: :1 to :5 take Current values for SET, and :6 to :8 take
		/// the Original key values for WHERE.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();

			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("LRS_BCC_EMAIL = :1,");
			sqlBuilder.AppendLine("LRS_LL_CODE = :2,");
			sqlBuilder.AppendLine("LRS_REP_SCREEN = :3,");
			sqlBuilder.AppendLine("LRS_RTYPE = :4,");
			sqlBuilder.AppendLine("LRS_SENDER_EMAIL = :5");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("LRS_LL_CODE = :6 and");
			sqlBuilder.AppendLine("LRS_REP_SCREEN = :7 and");
			sqlBuilder.AppendLine("LRS_RTYPE = :8");
						
			cmd.CommandText = sqlBuilder.ToString();

			OracleParameter[] p = new OracleParameter[8];
            
			p[0] = cmd.Parameters.Add(ParametersOracle.BccEmail);
			p[0].SourceColumn = ColumnNames.BccEmail;
			p[0].SourceVersion = DataRowVersion.Current;

			p[1] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			p[1].SourceColumn = ColumnNames.LocationCode;
			p[1].SourceVersion = DataRowVersion.Current;

			p[2] = cmd.Parameters.Add(ParametersOracle.ReportScreen);
			p[2].SourceColumn = ColumnNames.ReportScreen;
			p[2].SourceVersion = DataRowVersion.Current;

			p[3] = cmd.Parameters.Add(ParametersOracle.ReportType);
			p[3].SourceColumn = ColumnNames.ReportType;
			p[3].SourceVersion = DataRowVersion.Current;

			p[4] = cmd.Parameters.Add(ParametersOracle.SenderEmail);
			p[4].SourceColumn = ColumnNames.SenderEmail;
			p[4].SourceVersion = DataRowVersion.Current;

			// p[5] to p[7] fill :6 to :8 and must stay Original, or an edited key would miss the
			// row.
			p[5] = cmd.Parameters.Add(_LocationReportSMTP.ParametersOracle.LocationCode);
			p[5].SourceColumn = ColumnNames.LocationCode;
			p[5].SourceVersion = DataRowVersion.Original;

			p[6] = cmd.Parameters.Add(_LocationReportSMTP.ParametersOracle.ReportScreen);
			p[6].SourceColumn = ColumnNames.ReportScreen;
			p[6].SourceVersion = DataRowVersion.Original;

			p[7] = cmd.Parameters.Add(_LocationReportSMTP.ParametersOracle.ReportType);
			p[7].SourceColumn = ColumnNames.ReportType;
			p[7].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
	
		/// <summary>
		/// Placeholders :1 to :3 are bound to the Original key values, which is the only version a
		/// deleted row still has.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();

			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("LRS_LL_CODE = :1 and");
			sqlBuilder.AppendLine("LRS_REP_SCREEN = :2 and");
			sqlBuilder.AppendLine("LRS_RTYPE = :3");
						
			cmd.CommandText = sqlBuilder.ToString();

			OracleParameter[] p = new OracleParameter[3];

			p[0] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			p[0].SourceColumn = ColumnNames.LocationCode;
			p[0].SourceVersion = DataRowVersion.Original;

			p[1] = cmd.Parameters.Add(ParametersOracle.ReportScreen);
			p[1].SourceColumn = ColumnNames.ReportScreen;
			p[1].SourceVersion = DataRowVersion.Original;

			p[2] = cmd.Parameters.Add(ParametersOracle.ReportType);
			p[2].SourceColumn = ColumnNames.ReportType;
			p[2].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion

		#region WhereClause

		/// <summary>
		/// Each column property caches the first WhereParameter it gets from TearOff, so repeated
		/// reads of Where.BccEmail return one parameter registered once. Each read of
		/// TearOff.BccEmail creates and registers a new one, which lets one column appear in
		/// several conditions.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			/// <summary>
			/// The entity whose ConnectionString picks the parameter flavour and whose Query
			/// collects the registered parameters.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			
			public Talratix.Data.Core.WhereParameter BccEmail
			{
				get
				{
					if(bccEmail == null)
					{
						bccEmail = TearOff.BccEmail;
					}

					return bccEmail;
				}
			}

			public Talratix.Data.Core.WhereParameter LocationCode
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

			public Talratix.Data.Core.WhereParameter ReportScreen
			{
				get
				{
					if(reportScreen == null)
					{
						reportScreen = TearOff.ReportScreen;
					}

					return reportScreen;
				}
			}

			public Talratix.Data.Core.WhereParameter ReportType
			{
				get
				{
					if(reportType == null)
					{
						reportType = TearOff.ReportType;
					}

					return reportType;
				}
			}

			public Talratix.Data.Core.WhereParameter SenderEmail
			{
				get
				{
					if(senderEmail == null)
					{
						senderEmail = TearOff.SenderEmail;
					}

					return senderEmail;
				}
			}

			private WhereParameterTearOff tearOff;
			/// <summary>
			/// Created once per WhereClause and kept for that clause's lifetime.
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
			/// Factory for WhereParameter objects. Every property read builds a new parameter and
			/// adds it to the entity's Query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
		
				/// <summary>
				/// Gives the tear-off access to the clause's private entity field, which C# allows
				/// from a nested class.
				/// </summary>
				public WhereClause whereClause;
	
			
				/// <summary>
				/// "CONNECT_DATA=" in the connection string selects the Oracle parameter, and
				/// anything else selects the OLE DB one. Contains compares ordinally, so a
				/// lower-case "connect_data=" selects OLE DB.
				/// </summary>
				public Talratix.Data.Core.WhereParameter BccEmail
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.BccEmail, _LocationReportSMTP.ParametersOracle.BccEmail);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.BccEmail, _LocationReportSMTP.Parameters.BccEmail);
						}
						// Registering happens inside the getter, so merely reading this property
						// adds a condition to the query.
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.LocationCode, _LocationReportSMTP.ParametersOracle.LocationCode);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.LocationCode, _LocationReportSMTP.Parameters.LocationCode);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter ReportScreen
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ReportScreen, _LocationReportSMTP.ParametersOracle.ReportScreen);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ReportScreen, _LocationReportSMTP.Parameters.ReportScreen);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter ReportType
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ReportType, _LocationReportSMTP.ParametersOracle.ReportType);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.ReportType, _LocationReportSMTP.Parameters.ReportType);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.WhereParameter SenderEmail
				{
					get
					{
						Talratix.Data.Core.WhereParameter param = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.SenderEmail, _LocationReportSMTP.ParametersOracle.SenderEmail);
						}
						else
						{
							param = new Talratix.Data.Core.WhereParameter(ColumnNames.SenderEmail, _LocationReportSMTP.Parameters.SenderEmail);
						}
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				
			}

			private Talratix.Data.Core.WhereParameter bccEmail;

			private Talratix.Data.Core.WhereParameter locationCode;

			private Talratix.Data.Core.WhereParameter reportScreen;

			private Talratix.Data.Core.WhereParameter reportType;

			private Talratix.Data.Core.WhereParameter senderEmail;

		}
		#endregion
	
		#region AggregateClause

		/// <summary>
		/// Same caching scheme as WhereClause, for aggregate parameters. These are built from the
		/// column name alone, with no Oracle or OLE DB switch.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			private Talratix.Data.Core.DataEntity entity;
			
			public Talratix.Data.Core.AggregateParameter BccEmail
			{
				get
				{
					if(bccEmail == null)
					{
						bccEmail = TearOff.BccEmail;
					}

					return bccEmail;
				}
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

			public Talratix.Data.Core.AggregateParameter ReportScreen
			{
				get
				{
					if(reportScreen == null)
					{
						reportScreen = TearOff.ReportScreen;
					}

					return reportScreen;
				}
			}

			public Talratix.Data.Core.AggregateParameter ReportType
			{
				get
				{
					if(reportType == null)
					{
						reportType = TearOff.ReportType;
					}

					return reportType;
				}
			}

			public Talratix.Data.Core.AggregateParameter SenderEmail
			{
				get
				{
					if(senderEmail == null)
					{
						senderEmail = TearOff.SenderEmail;
					}

					return senderEmail;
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

			/// <summary>
			/// Every property read builds a new AggregateParameter and registers it on the entity's
			/// Query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
		
				/// <summary>
				/// The tear-off reaches the clause's private entity field through this reference.
				/// </summary>
				private AggregateClause aggregateClause;
	
			
				public Talratix.Data.Core.AggregateParameter BccEmail
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.BccEmail);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.LocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter ReportScreen
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ReportScreen);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter ReportType
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.ReportType);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter SenderEmail
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SenderEmail);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				
			}

			private Talratix.Data.Core.AggregateParameter bccEmail;

			private Talratix.Data.Core.AggregateParameter locationCode;

			private Talratix.Data.Core.AggregateParameter reportScreen;

			private Talratix.Data.Core.AggregateParameter reportType;

			private Talratix.Data.Core.AggregateParameter senderEmail;

		}
		#endregion	
		
		#region HavingClause
		
		/// <summary>
		/// Same caching scheme as AggregateClause, for having parameters built from the column name
		/// alone.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			private Talratix.Data.Core.DataEntity entity;
			
			public Talratix.Data.Core.HavingParameter BccEmail
			{
				get
				{
					if(bccEmail == null)
					{
						bccEmail = TearOff.BccEmail;
					}

					return bccEmail;
				}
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

			public Talratix.Data.Core.HavingParameter ReportScreen
			{
				get
				{
					if(reportScreen == null)
					{
						reportScreen = TearOff.ReportScreen;
					}

					return reportScreen;
				}
			}

			public Talratix.Data.Core.HavingParameter ReportType
			{
				get
				{
					if(reportType == null)
					{
						reportType = TearOff.ReportType;
					}

					return reportType;
				}
			}

			public Talratix.Data.Core.HavingParameter SenderEmail
			{
				get
				{
					if(senderEmail == null)
					{
						senderEmail = TearOff.SenderEmail;
					}

					return senderEmail;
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

			/// <summary>
			/// Every property read builds a new HavingParameter and registers it on the entity's
			/// Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
		
				private HavingClause havingClause;
	
			
				public Talratix.Data.Core.HavingParameter BccEmail
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.BccEmail);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.LocationCode);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter ReportScreen
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.ReportScreen);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter ReportType
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.ReportType);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter SenderEmail
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SenderEmail);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
					
			}
			
			private Talratix.Data.Core.HavingParameter bccEmail;

			private Talratix.Data.Core.HavingParameter locationCode;

			private Talratix.Data.Core.HavingParameter reportScreen;

			private Talratix.Data.Core.HavingParameter reportType;

			private Talratix.Data.Core.HavingParameter senderEmail;
		}    
		#endregion

		/// <summary>
		/// Maps each property to its database column. Reflection in GetColumnDBName relies on the
		/// property names matching the entity's property names exactly.
		/// </summary>
		public class ColumnNames
        {
            public static string BccEmail { get { return "LRS_BCC_EMAIL"; } }
            public static string LocationCode { get { return "LRS_LL_CODE"; } }
            public static string ReportScreen { get { return "LRS_REP_SCREEN"; } }
            public static string ReportType { get { return "LRS_RTYPE"; } }
            public static string SenderEmail { get { return "LRS_SENDER_EMAIL"; } }
        }
        
		/// <summary>
		/// Reverse map whose property names are the database column names, so GetColumnFriendlyName
		/// can find them with GetProperty. It must stay in step with ColumnNames.
		/// </summary>
		public class ColumnDBNames
        {
            public static string LRS_BCC_EMAIL { get { return "BccEmail"; } }
            public static string LRS_LL_CODE { get { return "LocationCode"; } }
            public static string LRS_REP_SCREEN { get { return "ReportScreen"; } }
            public static string LRS_RTYPE { get { return "ReportType"; } }
            public static string LRS_SENDER_EMAIL { get { return "SenderEmail"; } }
        }

		/// <summary>
		/// GetTable and GetTableAndCodeValues reflect over these properties, so each one added here
		/// becomes a column in the metadata. The sizes (75, 20, 35, 75 characters) are the declared
		/// text lengths, and ReportType has none.
		/// </summary>
		protected class Parameters
        {
            public static OleDbParameter BccEmail
            {
                get
                {
                    return new OleDbParameter("@LRS_BCC_EMAIL", OleDbType.VarWChar, 75);
                }
            }
            public static OleDbParameter LocationCode
            {
                get
                {
                    return new OleDbParameter("@LRS_LL_CODE", OleDbType.VarWChar, 20);
                }
            }
            public static OleDbParameter ReportScreen
            {
                get
                {
                    return new OleDbParameter("@LRS_REP_SCREEN", OleDbType.VarWChar, 35);
                }
            }
            public static OleDbParameter ReportType
            {
                get
                {
                    return new OleDbParameter("@LRS_RTYPE", OleDbType.Integer);
                }
            }
            public static OleDbParameter SenderEmail
            {
                get
                {
                    return new OleDbParameter("@LRS_SENDER_EMAIL", OleDbType.VarWChar, 75);
                }
            }
		}
		
		/// <summary>
		/// Oracle counterparts with the same names and lengths, using NVarchar2 and Int32. The "@"
		/// names do not affect positional binding.
		/// </summary>
		protected class ParametersOracle
        {
            public static OracleParameter BccEmail
            {
                get
                {
                    return new OracleParameter("@LRS_BCC_EMAIL", OracleDbType.NVarchar2, 75);
                }
            }
            public static OracleParameter LocationCode
            {
                get
                {
                    return new OracleParameter("@LRS_LL_CODE", OracleDbType.NVarchar2, 20);
                }
            }
            public static OracleParameter ReportScreen
            {
                get
                {
                    return new OracleParameter("@LRS_REP_SCREEN", OracleDbType.NVarchar2, 35);
                }
            }
            public static OracleParameter ReportType
            {
                get
                {
                    return new OracleParameter("@LRS_RTYPE", OracleDbType.Int32);
                }
            }
            public static OracleParameter SenderEmail
            {
                get
                {
                    return new OracleParameter("@LRS_SENDER_EMAIL", OracleDbType.NVarchar2, 75);
                }
            }
		}

		/// <summary>
		/// Descriptors for coded columns. Only LocationCode has one, naming the lookup database,
		/// the entity and database table, and the code and description columns.
		/// </summary>
		public class _LocationReportSMTPCodes
        {   
			public static Dictionary<string, string> LocationCode
			{
				get
				{
					//code type objects
					System.Collections.Generic.Dictionary<string, string> dict;
					// A new dictionary is built on every access, so callers may modify their copy
					// without affecting later reads.
					dict = new Dictionary<string, string> {{"Db", "LOCAL"}, {"Table", "LibraryLocations"}, {"Column", "Code"}, {"ColumnDesc", "Name"}, {"TableDb", "LIB_LOCATIONS"}, {"ColumnDb", "LL_CODE"}, {"ColumnDescDb", "LL_NAME"}};
					return dict;
				}
			}
        }
        
        /// <summary>
        /// Holds the four connection strings for the lookups. GetCodeColumnData creates it through
        /// the four-string constructor.
        /// </summary>
        public class _LocationReportSMTPCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            public _LocationReportSMTPCodeValues()
            {   
				db = string.Empty;
            }

			/// <summary>
			/// The strings are stored in the base properties, where GetConnectString can resolve
			/// them by database name.
			/// </summary>
			public _LocationReportSMTPCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{   
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        
            /// <summary>
            /// Lazily loaded lookup for LocationCode, kept for the lifetime of this instance.
            /// </summary>
            Dictionary<object, object> locationCodeValues;
            public Dictionary<object, object> LocationCode
            {
                get
                {
                    if(this.locationCodeValues == null)
                        {
                            // Reads the LIB_LOCATIONS pairs, LL_CODE to LL_NAME. The connect
                            // string is resolved for "LOCAL", and the column names come from the
                            // descriptor above, so changing the descriptor changes the query
                            // columns.
                            _LocationReportSMTP_CodesLookup lookup = new _LocationReportSMTP_CodesLookup("LIB_LOCATIONS");
                            locationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _LocationReportSMTPCodes.LocationCode["ColumnDb"], _LocationReportSMTPCodes.LocationCode["ColumnDescDb"]);
                        }
                        return locationCodeValues;
                }
            }

			string db = string.Empty;
		}
	}
}
