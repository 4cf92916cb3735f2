//------------------------------------------------------------------------------
// Auto generated entity file
// Filename: _BorrowerSubjects.cs
// Version: 
// Date: 2015.03.20
//------------------------------------------------------------------------------
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Text;
using Talratix.Data.Core;
using System.Data.OleDb;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	public abstract partial class _BorrowerSubjects : DataEntity
	{
		/// <summary>
		/// Ties the entity to the BOR_SUBJECTS table in the CAT database. Table is concatenated
		/// into every SQL statement built below. With CodeColumns set to false, GetCodeColumn,
		/// GetCodeColumnData and the Desc-column part of SetCodeColumns do nothing unless
		/// CodeColumns is switched on later.
		/// </summary>
		public _BorrowerSubjects()
		{
			this.Table = "BOR_SUBJECTS";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.CAT;
            this.CodeColumns = false;
        }	
		/// <summary>
		/// Reads and writes AUTH_NO through the base GetInt/SetInt helpers, keyed by
		/// ColumnNames.AuthorityId rather than a literal.
		/// </summary>
		public int? AuthorityId
		{
			get { return this.GetInt(ColumnNames.AuthorityId); }
			set { this.SetInt(ColumnNames.AuthorityId, value); }
		}
		
		/// <summary>
		/// Same pattern as AuthorityId for BOR_BAR_NO, using GetString/SetString.
		/// </summary>
		public string BorrowerBarcode
		{
			get { return this.GetString(ColumnNames.BorrowerBarcode); }
			set { this.SetString(ColumnNames.BorrowerBarcode, value); }
		}
		#region Parameters

		/// <summary>
		/// OleDb parameter templates, one static property per column. Each property name must equal
		/// a ColumnNames property name, because GetTable and GetTableAndCodeValues enumerate these
		/// properties and look up DB name, type and size from them. Each get builds a new
		/// OleDbParameter, so every command gets its own objects and CreateUpdateCommand can add
		/// AuthorityId twice as two separate parameters.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter AuthorityId
			{
				// OleDbType.Integer maps to DbType.Int32, which GetTable records as the column
				// type string "Int32" with size 0.
				get { return new OleDbParameter("@AUTH_NO", OleDbType.Integer); }
			}
			
			public static OleDbParameter BorrowerBarcode
			{
				// VarWChar maps to DbType.String, so GetTable reports this column as "String" with
				// size 25.
				get { return new OleDbParameter("@BOR_BAR_NO", OleDbType.VarWChar, 25); }
			}
		}
		
		#endregion
		
		#region ParametersOracle

		/// <summary>
		/// Oracle counterparts of Parameters, used by the Oracle command builders and by the Where
		/// tear-off when the connection is Oracle. GetTable reads only Parameters, so the table
		/// definition reflects only the OleDb types and sizes.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter AuthorityId
			{
				get { return new OracleParameter("@AUTH_NO", OracleDbType.Int32); }
			}
			
			public static OracleParameter BorrowerBarcode
			{
				get { return new OracleParameter("@BOR_BAR_NO", OracleDbType.NVarchar2, 25); }
			}
		}
		
		#endregion
		
		#region WhereClause
			
		/// <summary>
		/// Lazily built holder for WHERE conditions on this entity. Its AuthorityId and
		/// BorrowerBarcode properties cache the first parameter made by the tear-off, so repeated
		/// access returns the same object and registers it with the entity's Query once. Going
		/// through TearOff directly creates and registers a fresh parameter on every access, which
		/// is how two conditions on one column, such as a lower and an upper bound, are built.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public WhereParameter AuthorityId
			{
				get
				{
					if(authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}
					return authorityId;
				}
			}
			
			public WhereParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}
			}
			
			/// <summary>
			/// Created once per WhereClause and kept in tearOff; the tear-off itself caches no
			/// parameters.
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
			/// Factory for WhereParameter objects. Each property get builds a new parameter matched
			/// to the current connection and hands it to the entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
                public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
                    this.whereClause = whereClause;
				}

				public WhereParameter AuthorityId
				{
					get
					{
                        WhereParameter w = null;
                        // A connection string containing CONNECT_DATA=, as an Oracle connect
                        // descriptor does, selects the Oracle-typed parameter; any other string
                        // gets the OleDb one. The check runs on every access, so it follows the
                        // connection string at the moment the condition is created.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            w = new WhereParameter(_BorrowerSubjects.ColumnNames.AuthorityId, _BorrowerSubjects.ParametersOracle.AuthorityId);
                        else
                            w = new WhereParameter(_BorrowerSubjects.ColumnNames.AuthorityId, _BorrowerSubjects.Parameters.AuthorityId);
						// Registration happens here, when the property is read, not when a value
						// is later assigned to the returned parameter.
						whereClause.entity.Query.AddWhereParameter(w);
						return w;
					}
				}
				
				public WhereParameter BorrowerBarcode
				{
					get
					{
                        WhereParameter w = null;
                        // Same Oracle/OleDb choice as for AuthorityId, giving NVarchar2 or
                        // VarWChar, both sized 25.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            w = new WhereParameter(_BorrowerSubjects.ColumnNames.BorrowerBarcode, _BorrowerSubjects.ParametersOracle.BorrowerBarcode);
                        else
                            w = new WhereParameter(_BorrowerSubjects.ColumnNames.BorrowerBarcode, _BorrowerSubjects.Parameters.BorrowerBarcode);
						whereClause.entity.Query.AddWhereParameter(w);
						return w;
					}
				}
			}
			#endregion

			/// <summary>
			/// The entity whose Query and ConnectionString the tear-off reaches through
			/// whereClause.entity; the nested tear-off class may read this private field.
			/// </summary>
			private DataEntity entity;
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Caches for the non-tear-off properties, null until first access and discarded
			/// together with the whole WhereClause when FlushData runs.
			/// </summary>
			private WhereParameter authorityId;
			private WhereParameter borrowerBarcode;
		}
		
		/// <summary>
		/// Created on first use and reused until FlushData clears whereClause, so conditions
		/// accumulate on one WhereClause instance across calls.
		/// </summary>
		public WhereClause Where
		{
			get
			{		
				if(this.whereClause == null)
				{
					this.whereClause = new WhereClause(this);
				}
		
				return this.whereClause;
			}
		}
		
		private WhereClause whereClause = null;
		#endregion
		
		#region AggregateClause
		
		/// <summary>
		/// Mirrors WhereClause for aggregates: the cached properties register a parameter once, and
		/// the TearOff properties register a new one on each access. AggregateParameter takes only
		/// the DB column name, so there is no Oracle/OleDb branch here.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter AuthorityId
			{
				get
				{
					if(authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}
					
					return authorityId;
				}
			}
			
			public AggregateParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					
					return borrowerBarcode;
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
			
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			
				public AggregateParameter AuthorityId
				{
					get
					{
						// Each get adds another AggregateParameter for AUTH_NO to the entity's
						// Query, so reading this tear-off property twice registers two aggregates.
						AggregateParameter param  =  new AggregateParameter(_BorrowerSubjects.ColumnNames.AuthorityId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}	
				}
				
				public AggregateParameter BorrowerBarcode
				{
					get
					{
						AggregateParameter param  =  new AggregateParameter(_BorrowerSubjects.ColumnNames.BorrowerBarcode);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}	
				}
				
				private AggregateClause aggregateClause;
			}	
			#endregion

			private DataEntity entity;
			private AggregateParameterTearOff tearOff;
			
			private AggregateParameter authorityId;
			private AggregateParameter borrowerBarcode;
		}

				
		/// <summary>
		/// Lazily created like Where and reset to null by FlushData.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(this.aggregateClause == null)
				{
					this.aggregateClause = new AggregateClause(this);
				}
		
				return this.aggregateClause;
			}
		}
		
		AggregateClause aggregateClause = null;

		#endregion
		
		#region HavingClause

		/// <summary>
		/// Same structure as AggregateClause, producing HavingParameter objects keyed by DB column
		/// name and passed to AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter AuthorityId
			{
				get
				{
					if(authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}
					
					return authorityId;
				}
			}
			
			public HavingParameter BorrowerBarcode
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					
					return borrowerBarcode;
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
			
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				public HavingParameter AuthorityId
				{
					get
					{
						HavingParameter param  =  new HavingParameter(_BorrowerSubjects.ColumnNames.AuthorityId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}	
				}
				
				public HavingParameter BorrowerBarcode
				{
					get
					{
						HavingParameter param  =  new HavingParameter(_BorrowerSubjects.ColumnNames.BorrowerBarcode);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}	
				}
				
				private HavingClause havingClause;
			}	
			#endregion

			private DataEntity entity;
			private HavingParameterTearOff tearOff;
			
			private HavingParameter authorityId;
			private HavingParameter borrowerBarcode;
		}

				
		/// <summary>
		/// Lazily created; FlushData sets havingClause back to null.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(this.havingClause == null)
				{
					this.havingClause = new HavingClause(this);
				}
		
				return this.havingClause;
			}
		}
		
		HavingClause havingClause = null;

		#endregion
		
		/// <summary>
		/// Drops the three clause objects before the base flush. Without this, Where.AuthorityId
		/// and the other cached properties would keep returning parameters built before the flush.
		/// They would then never call AddWhereParameter, AddAggregateParameter or
		/// AddHavingParameter again, so conditions set afterwards would not be registered anew.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			base.FlushData();
		}
		
		/// <summary>
		/// Maps a DB column name to its friendly name by reading the ColumnDBNames static property
		/// of exactly that name, so "AUTH_NO" gives "AuthorityId". The lookup is case-sensitive:
		/// "auth_no" or any unknown name yields string.Empty, which SetCodeColumns treats as "leave
		/// the column name unchanged".
		/// </summary>
		public string GetColumnFriendlyName(string colName) 
		{
            PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
            if (pi == null)
            {
                return string.Empty;
            }
            return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Reverse of GetColumnFriendlyName using ColumnNames, so "BorrowerBarcode" gives
        /// "BOR_BAR_NO". An unknown or differently cased name gives string.Empty rather than null,
        /// and GetTable then builds that Column with an empty DB name.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
            if (pi == null)
            {
                return string.Empty;
            }
            return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Returns a code-to-description dictionary for a friendly column name, read from the
        /// static property of the same name on _BorrowerSubjectsCodes. A new empty dictionary comes
        /// back when CodeColumns is false or no such property exists. GetCodeColumnData reads
        /// codes.Count, so it needs this non-null result.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if(CodeColumns)
            {
                PropertyInfo pi = typeof(_BorrowerSubjectsCodes).GetProperty(colName);
                if(pi != null)
                {
                    codes = (Dictionary<string, string>)pi.GetValue(null, null);   
                }
            }
            return codes;
        }

        #region TableDefintion
        /// <summary>
        /// IMPORTANT: Make sure the column names match those in the DB not the 
        /// class's friendly names. If having codes with only the ones that are
        /// used added to the code file. This will change the entity within to
        /// Table class with Columns. This will then be passed to the methods below
        /// to process and create the GetTableAndCodeValues. 
        /// </summary>
        /// <returns></returns>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();
            // Columns are discovered from the public static properties of Parameters, so adding a
            // column means adding a Parameters property with a matching ColumnNames entry.
            // GetProperties does not promise declaration order, so callers should not rely on the
            // column order in the resulting Table.
            PropertyInfo[] pi = typeof(Parameters).GetProperties();
            if (pi.Length > 0)
            {
                for (int i = 0; i < pi.Length; i++)
                {
                    string colname = pi[i].Name;
                    string dbColname = GetColumnDBName(colname);
                    // Invoking the getter builds a fresh OleDbParameter that is read only for its
                    // metadata. AuthorityId yields type "Int32", size 0, precision 0 and scale 0;
                    // BorrowerBarcode yields "String" and size 25.
                    System.Data.OleDb.OleDbParameter dbparam = (System.Data.OleDb.OleDbParameter)pi[i].GetValue(null, null);
                    string colType = dbparam.DbType.ToString();
                    int size = dbparam.Size;
                    int precission = dbparam.Precision;
                    int scale = dbparam.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colname);
                    // An empty CodeValues: unlike GetTableAndCodeValues, GetTable never queries
                    // code data.
                    CodeValues codevals = new CodeValues();
                    Column col = new Column(dbColname, colname, colType, size, precission, scale, codes, codevals);
                    cols.Add(col);
                }
            }
            // The name, DB table, database and view flag are literals here, separate from the
            // Table and IsView values set in the constructor, so the two places must be kept in
            // step.
            Table tbl = new Table("BorrowerSubjects", "BOR_SUBJECTS",  DataEntity.TalratixDatabase.CAT.ToString(), false, cols);
            return tbl;
        }
        /// <summary>
        /// IMPORTANT: Make sure the column names match those in the DB not the 
        /// class's friendly names. If having codes with only the ones that are
        /// used added to the code file. This will change the entity within to
        /// Table class with Columns. This will then be passed to the methods below
        /// to process and create the GetTableAndCodeValues. 
        /// </summary>
        /// <param name="connectionStringCAT"></param>
        /// <param name="connectionStringLIB"></param>
        /// <param name="connectionStringLOCAL"></param>
        /// <param name="connectionStringSTATS"></param>
        /// <returns></returns>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Same column discovery as GetTable. The only difference is that each column's
            // CodeValues is filled by GetCodeColumnData using the four connection strings.
            List<Column> cols = new List<Column>();
            PropertyInfo[] pi = typeof(Parameters).GetProperties();
            if (pi.Length > 0)
            {
                for (int i = 0; i < pi.Length; i++)
                {
                    string colname = pi[i].Name;
                    string dbColname = GetColumnDBName(colname);
                    System.Data.OleDb.OleDbParameter dbparam = (System.Data.OleDb.OleDbParameter)pi[i].GetValue(null, null);
                    string colType = dbparam.DbType.ToString();
                    int size = dbparam.Size;
                    int precission = dbparam.Precision;
                    int scale = dbparam.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colname);
                    // Called once per column. With CodeColumns false, or no codes for the column,
                    // it returns an empty CodeValues without using the connection strings.
                    CodeValues codevals = GetCodeColumnData(colname, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(dbColname, colname, colType, size, precission, scale, codes, codevals);
                    cols.Add(col);
                }
            }
            Table tbl = new Table("BorrowerSubjects", "BOR_SUBJECTS", DataEntity.TalratixDatabase.CAT.ToString(), false, cols);
            return tbl;
        }

        /// <summary>
        /// Loads code data for one column only when CodeColumns is on and codes holds at least one
        /// entry; otherwise it returns an empty CodeValues. It builds a _BorrowerSubjectsCodeValues
        /// through the four-string constructor and reads that instance's colName property as a
        /// Dictionary&lt;object, object&gt;. The dictionary is stored under colName only when it is
        /// non-empty. codes must not be null, because Count is read on it.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codes2 = new CodeValues();
            if (CodeColumns && codes.Count > 0)
            {
                Type t = typeof(_BorrowerSubjects);
                Type innerClass = t.GetNestedType("_BorrowerSubjectsCodeValues");
                object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] paramTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // A new instance, with its own copy of the connection strings, is created on every
                // call, which means once per column in GetTableAndCodeValues.
                object instance = innerClass.GetConstructor(paramTypes).Invoke(args);
                PropertyInfo pi = typeof(_BorrowerSubjectsCodeValues).GetProperty(colName);
                Dictionary<object, object> c = (Dictionary<object, object>)pi.GetValue(instance, null);
                if(c.Count > 0)
                    codes2.Add(colName, c);
            }
            return codes2;
        }

        /// <summary>
        /// This method changes the column names from the Code class names to the
        /// friendly names, it also sets the code column name if used in the class without
        /// using the GetTableAndCodeValues column. If only using the code columns in a
        /// data table, leave selctedTable null and the method will generate the table and
        /// codes based on the connection strings passed in. When passing your table leave
        /// the connection strings empty (string.Empty). IMPORTANT: the code columns need
        /// to be in the friendly name format where the column in the database would be name+desc 
        /// for the coded column to be created in the methods. The same for the found value if 
        /// the code is not found. The name of the column for the description would be namedesc.
        /// For instance if you have a status column in the dataset with codes (A,B,C) the
        /// derived column would be statusdesc. If this doesn't show up in the dataset check the
        /// column name that holds the code and make it statusdesc.
        /// </summary>
        /// <param name="addCodes">Add columns for codes to the dataset</param>
        /// <param name="connectionStringCAT"></param>
        /// <param name="connectionStringLIB"></param>
        /// <param name="connectionStringLOCAL"></param>
        /// <param name="connectionStringSTATS"></param>
        /// <param name="seletedTable">Database table definition</param>
        /// <returns></returns>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            // First pass, run regardless of CodeColumns and addCodes: rename each DataTable column
            // from DB name to friendly name where ColumnDBNames knows it, e.g. BOR_BAR_NO becomes
            // BorrowerBarcode, and leave unknown names as they are. This has to come first because
            // the Desc logic checks for and reads columns by FriendlyName.
            string ss = string.Empty;
            for (int d = 0; d < DataTable.Columns.Count; d++)
            {
                ss = GetColumnFriendlyName(DataTable.Columns[d].ColumnName);
                if (!string.IsNullOrEmpty(ss))
                {
                    DataTable.Columns[d].ColumnName = ss;
                }
            }
            if (CodeColumns)
            {
                if (addCodes)
                {
                    // A table passed in by the caller is used as-is, and the connection strings
                    // are then ignored; only a null table triggers the database-backed
                    // GetTableAndCodeValues.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    // One CodeValues per added Desc column, pairing the new column name with its
                    // code dictionary; the row pass below finds entries by CodeColumn.
                    List<CodeValues> cv = new List<CodeValues>();
                    for (int c = 0; c < seletedTable.Columns.Count; c++)
                    {
                        Column col = seletedTable.Columns[c];
                        bool codesDiffer = false;
                        // A Desc column is added only when the column has codes, is present in the
                        // data table, and has at least one code whose description differs from the
                        // code itself. If every code equals its description, the Desc column would
                        // only repeat the code, so none is added.
                        if (col.CodeValues.Codes.Count > 0)
                        {
                            if (DataTable.Columns.Contains(seletedTable.Columns[c].FriendlyName))
                            {
                                foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
                                {
                                    if (!code.Key.Equals(code.Value))
                                    {
                                        codesDiffer = true;
                                        break;
                                    }
                                }
                            }
                            if (codesDiffer)
                            {
                                // A string column named FriendlyName + "Desc"; for example, a
                                // coded AuthorityId column would gain AuthorityIdDesc.
                                DataColumn dc = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                                DataTable.Columns.Add(dc);
                                CodeValues vals = new CodeValues();
                                vals.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                cv.Add(vals);
                            }
                        }
                    }
                    // Second pass, run only if at least one Desc column was added: fill each row's
                    // Desc cells from the codes.
                    if (cv.Count > 0)
                    {
                        string colDesc = string.Empty;
                        string dbStringValue = string.Empty;
                        string codeDesc = string.Empty;
                        for (int r = 0; r < DataTable.Rows.Count; r++)
                        {
                            DataRow dr = DataTable.Rows[r];
                            for (int c = 0; c < DataTable.Columns.Count; c++)
                            {
                                colDesc = DataTable.Columns[c].ColumnName;
                                // Only column names ending in the case-sensitive suffix "Desc" are
                                // candidates. Of those, only columns with a cv entry, matched
                                // case-insensitively, are filled, so a Desc-suffixed column that
                                // came with the data is left alone.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues se = cv.Find(delegate(CodeValues s) { return s.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (se != null)
                                    {
                                        // Stripping the four-character suffix gives the source
                                        // column, so AuthorityIdDesc becomes AuthorityId.
                                        dbStringValue = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The cast needs a string cell, so a DBNull or
                                            // non-string value makes it throw, and any exception
                                            // from the lookup lands in the same catch. The catch
                                            // copies the raw cell value into the Desc column, so a
                                            // code without a description shows as itself.
                                            codeDesc = (string)dr[dbStringValue];
                                            dr[colDesc] = se.Codes[codeDesc];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[dbStringValue];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the number of rows in DataTable whether or not any columns were renamed or
            // added.
            return DataTable.Rows.Count;
        }

        #endregion
        
        #region ColumnNames and Prompts

        /// <summary>
        /// Friendly-name to DB-name map, read directly by the command builders and clause tear-offs
        /// and by reflection in GetColumnDBName. Its property names must match those in Parameters
        /// for GetTable to resolve DB names.
        /// </summary>
        public class ColumnNames
        {      
			public static string AuthorityId
			{
				get { return "AUTH_NO"; }
			}
			
			public static string BorrowerBarcode
			{
				get { return "BOR_BAR_NO"; }
			}
		}

        /// <summary>
        /// Inverse map keyed by DB column name, used by GetColumnFriendlyName. Each entry must
        /// mirror one in ColumnNames, or renamed columns and DB names will disagree.
        /// </summary>
        public class ColumnDBNames
        {
            public static string AUTH_NO
            {
                get { return "AuthorityId"; }
            }

            public static string BOR_BAR_NO
            {
                get { return "BorrowerBarcode"; }
            }
        }
	
		#endregion
			
		#region Custom Properties
		#endregion	
		/// <summary>
		/// OleDb uses positional ? markers, so the parameters are added in the same order as the
		/// column list, AUTH_NO then BOR_BAR_NO. SourceColumn names the row column (the DB name)
		/// that a data adapter would read for each marker, and Current takes the row's present
		/// values.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand() 
		{
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(AUTH_NO, BOR_BAR_NO)");
            sb.AppendLine("Values");
            sb.AppendLine("(?, ?)");
            cmd.CommandText = sb.ToString();
            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.AuthorityId);
            param.SourceColumn = ColumnNames.AuthorityId;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
            param.SourceColumn = ColumnNames.BorrowerBarcode;
            param.SourceVersion = DataRowVersion.Current;
            return cmd;
		}	
		
		/// <summary>
		/// The Set markers take Current values and the Where markers take Original values, in that
		/// order. A row whose AUTH_NO or BOR_BAR_NO was edited is therefore still found by its old
		/// pair and rewritten with the new one.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("AUTH_NO = ?,");
            sb.AppendLine("BOR_BAR_NO = ?");
            sb.AppendLine("Where");
            sb.AppendLine("AUTH_NO = ? and");
            sb.AppendLine("BOR_BAR_NO = ?");
            cmd.CommandText = sb.ToString();
            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.AuthorityId);
            param.SourceColumn = ColumnNames.AuthorityId;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
            param.SourceColumn = ColumnNames.BorrowerBarcode;
            param.SourceVersion = DataRowVersion.Current;
            // The third and fourth markers are the same columns in their Original version,
            // matching the order of the Where clause.
            param = cmd.Parameters.Add(Parameters.AuthorityId);
            param.SourceColumn = ColumnNames.AuthorityId;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
            param.SourceColumn = ColumnNames.BorrowerBarcode;
            param.SourceVersion = DataRowVersion.Original;
            return cmd;
		}
		
		/// <summary>
		/// Uses Original values only, because a deleted DataRow has no Current version to read, and
		/// the row is located by the pair it had when its changes were last accepted.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand() 
		{
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("AUTH_NO = ? and");
            sb.AppendLine("BOR_BAR_NO = ?");
            cmd.CommandText = sb.ToString();
            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.AuthorityId);
            param.SourceColumn = ColumnNames.AuthorityId;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(Parameters.BorrowerBarcode);
            param.SourceColumn = ColumnNames.BorrowerBarcode;
            param.SourceVersion = DataRowVersion.Original;
            return cmd;
		}

        #region OracleMethods
        /// <summary>
        /// Oracle insert. ODP.NET binds by position unless BindByName is set, and this command does
        /// not set it, so the Add order decides which value fills each placeholder, not the :1/:2
        /// names or the parameter names. parameterArray only keeps the references Add returns, so
        /// that SourceColumn and SourceVersion can be set on them.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(AUTH_NO, BOR_BAR_NO)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2)");
            cmd.CommandText = sb.ToString();
            OracleParameter[] parameterArray = new OracleParameter[2];
            parameterArray[0] = cmd.Parameters.Add(ParametersOracle.AuthorityId);
            parameterArray[0].SourceColumn = ColumnNames.AuthorityId;
            parameterArray[0].SourceVersion = DataRowVersion.Current;
            parameterArray[1] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
            parameterArray[1].SourceColumn = ColumnNames.BorrowerBarcode;
            parameterArray[1].SourceVersion = DataRowVersion.Current;
            return cmd;
        }

        /// <summary>
        /// Same Current-then-Original layout as the OleDb update, with :1 to :4 filled in Add
        /// order: current AUTH_NO, current BOR_BAR_NO, original AUTH_NO, original BOR_BAR_NO.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("AUTH_NO = :1,");
            sb.AppendLine("BOR_BAR_NO = :2");
            sb.AppendLine("Where");
            sb.AppendLine("AUTH_NO = :3 and");
            sb.AppendLine("BOR_BAR_NO = :4");
            cmd.CommandText = sb.ToString();
            OracleParameter[] parameterArray = new OracleParameter[4];
            parameterArray[0] = cmd.Parameters.Add(ParametersOracle.AuthorityId);
            parameterArray[0].SourceColumn = ColumnNames.AuthorityId;
            parameterArray[0].SourceVersion = DataRowVersion.Current;
            parameterArray[1] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
            parameterArray[1].SourceColumn = ColumnNames.BorrowerBarcode;
            parameterArray[1].SourceVersion = DataRowVersion.Current;
            parameterArray[2] = cmd.Parameters.Add(ParametersOracle.AuthorityId);
            parameterArray[2].SourceColumn = ColumnNames.AuthorityId;
            parameterArray[2].SourceVersion = DataRowVersion.Original;
            parameterArray[3] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
            parameterArray[3].SourceColumn = ColumnNames.BorrowerBarcode;
            parameterArray[3].SourceVersion = DataRowVersion.Original;
            return cmd;
        }

        /// <summary>
        /// Oracle delete, binding the Original key pair to :1 and :2 in Add order, for the same
        /// reason as the OleDb delete.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("AUTH_NO = :1 and");
            sb.AppendLine("BOR_BAR_NO = :2");
            cmd.CommandText = sb.ToString();
            OracleParameter[] parameterArray = new OracleParameter[2];
            parameterArray[0] = cmd.Parameters.Add(ParametersOracle.AuthorityId);
            parameterArray[0].SourceColumn = ColumnNames.AuthorityId;
            parameterArray[0].SourceVersion = DataRowVersion.Original;
            parameterArray[1] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
            parameterArray[1].SourceColumn = ColumnNames.BorrowerBarcode;
            parameterArray[1].SourceVersion = DataRowVersion.Original;
            return cmd;
        }
	
        #endregion
    }
}
