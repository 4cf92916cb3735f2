/*
 * Maps rows of the SIP2PARAMETERTARGETS table to a data entity. It provides typed column
 * properties, fluent where, aggregate and having builders, and OLE DB and Oracle insert, update
 * and delete commands keyed on PARAMETERID plus SEQUENCE. Nested classes hold the column names in
 * two spellings, the parameter templates and the code-lookup descriptors, and reflection over them
 * drives the table metadata and the column renaming in SetCodeColumns. InstanceID is the only code
 * column, linked to SIP2INSTANCES in the LOCAL database, so SetCodeColumns can add an
 * InstanceIDDesc text column to loaded rows. Builder objects are cached per entity until FlushData
 * drops them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
using System.Reflection;

using Talratix.Data;

#pragma warning disable 1591

namespace Talratix.Data
{
    /// <summary>
    /// Encapsulates the 'SIP2PARAMETERTARGETS' table
    /// </summary>

	public abstract class _Sip2ParameterTargets : DataEntity
	{
		/// <summary>
		/// Sets the table name that every generated SQL command uses, marks the entity as a table
		/// rather than a view, and targets the LOCAL database. It also turns on CodeColumns, which
		/// GetCodeColumn, GetCodeColumnData and SetCodeColumns each check before doing any lookup
		/// work.
		/// </summary>
		public _Sip2ParameterTargets()
		{
			this.Table = "SIP2PARAMETERTARGETS";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LOCAL;

            this.CodeColumns = true;
		}

		/// <summary>
		/// Column accessors read and write through the base class and are keyed by the upper-case
		/// database names in ColumnNames, for example "PARAMETERID" here.
		/// </summary>
		public System.Int32? ParameterID
		{
			get
			{
				return this.GetInt(ColumnNames.ParameterID);
			}
			
			set
			{
				this.SetInt(ColumnNames.ParameterID, value);
			}
		}

		public System.Int32? Sequence
		{
			get
			{
				return this.GetInt(ColumnNames.Sequence);
			}
			
			set
			{
				this.SetInt(ColumnNames.Sequence, value);
			}
		}

		/// <summary>
		/// Value is the only text column; both parameter templates size it at 250 wide characters
		/// (VarWChar for OLE DB, NVarchar2 for Oracle).
		/// </summary>
		public System.String Value
		{
			get
			{
				return this.GetString(ColumnNames.Value);
			}
			
			set
			{
				this.SetString(ColumnNames.Value, value);
			}
		}

		public System.Int32? InstanceID
		{
			get
			{
				return this.GetInt(ColumnNames.InstanceID);
			}
			
			set
			{
				this.SetInt(ColumnNames.InstanceID, value);
			}
		}

		/// <summary>
		/// Created on the first read of Where and then reused, so chained calls share one clause
		/// and its cached per-column parameters until FlushData clears it.
		/// </summary>
		private _Sip2ParameterTargets.WhereClause whereClause;

		public _Sip2ParameterTargets.WhereClause Where
		{
			get 
			{ 
				if ( whereClause == null )
				{
					whereClause = new _Sip2ParameterTargets.WhereClause(this);
				}

			return whereClause; 
			}
		}

		/// <summary>
		/// Same lazy, per-entity caching as whereClause, but for aggregate parameters.
		/// </summary>
		private _Sip2ParameterTargets.AggregateClause aggregateClause;

		public _Sip2ParameterTargets.AggregateClause Aggregate
		{
			get 
			{ 
				if ( aggregateClause == null ) 
				{
					aggregateClause = new _Sip2ParameterTargets.AggregateClause(this);
				}

				return aggregateClause; 
			}
		}

		/// <summary>
		/// Same lazy, per-entity caching as whereClause, but for having parameters.
		/// </summary>
		private _Sip2ParameterTargets.HavingClause havingClause;

		public _Sip2ParameterTargets.HavingClause Having
		{
			get 
			{ 
				if ( havingClause == null )
				{
					havingClause =  new _Sip2ParameterTargets.HavingClause(this);
				}

				return havingClause; 
			}
		}

		/// <summary>
		/// Drops the cached clause builders before the base flush. The next Where, Aggregate or
		/// Having read then builds new builders whose cached parameters start empty, instead of
		/// returning parameters already handed to the earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

        /// <summary>
        /// Maps an upper-case database name to its friendly name by finding a static property with
        /// exactly that name on ColumnDBNames, so "SEQUENCE" gives "Sequence". The lookup is
        /// case-sensitive: "sequence" or any unknown name returns an empty string, which
        /// SetCodeColumns treats as "keep the existing column name".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo s = typeof(_Sip2ParameterTargets.ColumnDBNames).GetProperty(colName);
            if (s == null) { return string.Empty; }
            return (string)s.GetValue(null, null);
        }

        /// <summary>
        /// Works in the other direction through ColumnNames, so "Sequence" gives "SEQUENCE" and
        /// unknown names give an empty string. GetTable depends on the Parameters property names
        /// matching these property names.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo s = typeof(_Sip2ParameterTargets.ColumnNames).GetProperty(colName);
            if (s == null) { return string.Empty; }
            return (string)s.GetValue(null, null);
        }

        /// <summary>
        /// Returns the lookup descriptor for a column from _Sip2ParameterTargetsCodes. It returns
        /// an empty dictionary when CodeColumns is off or the column has no descriptor; only
        /// "InstanceID" has one, so "Value" gets an empty dictionary. A nonempty result is what
        /// later tells GetCodeColumnData to load code values.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                PropertyInfo s = typeof(_Sip2ParameterTargets._Sip2ParameterTargetsCodes).GetProperty(colName);
                if (s != null)
                {
                    codes = (Dictionary<string, string>)s.GetValue(null, null);
                }
            }

            return codes;
        }

        /// <summary>
        /// Builds column metadata from the OLE DB parameter templates: each Parameters property
        /// supplies the friendly name, type, size, precision and scale. Value comes out as DbType
        /// String with size 250, and the integer columns as Int32 with size 0. Code values are left
        /// empty, so this opens no connection; GetTableAndCodeValues is the variant that loads
        /// them. Columns appear in the order reflection returns the properties.
        /// </summary>
        public Table GetTable()
        {
            List<Column> colList = new List<Column>();
            PropertyInfo[] p = typeof(_Sip2ParameterTargets.Parameters).GetProperties();
            if (p.Length > 0)
            {
                for (int i = 0; i < p.Length; i++)
                {
                    string colName = p[i].Name;
                    string colNameDb = GetColumnDBName(colName);
                    // Each getter builds a new parameter, so reading it here for type information
                    // leaves the command builders unaffected.
                    OleDbParameter v = (OleDbParameter)p[i].GetValue(null, null);
                    string colType = v.DbType.ToString();
                    int colLen = v.Size;
                    int colPrec = v.Precision;
                    int colScale = v.Scale;
                    Dictionary<string, string> codeCols = GetCodeColumn(colName);
                    CodeValues colCodeVals = new CodeValues();
                    Column c = new Column(colNameDb, colName, colType, colLen, colPrec, colScale, codeCols, colCodeVals);
                    colList.Add(c);
                }
            }
            Table t = new Table("Sip2ParameterTargets", "SIP2PARAMETERTARGETS", TalratixDatabase.LOCAL.ToString(), true, colList);
            return t;
        }

        /// <summary>
        /// Walks the columns the same way as GetTable, but also fills each column's code values.
        /// For InstanceID that means a lookup through the LOCAL connection string; the other three
        /// strings are only passed on to the code-values constructor. SetCodeColumns calls this
        /// when it is given no table metadata.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> colList = new List<Column>();
            PropertyInfo[] p = typeof(_Sip2ParameterTargets.Parameters).GetProperties();
            if (p.Length > 0)
            {
                for (int i = 0; i < p.Length; i++)
                {
                    string colName = p[i].Name;
                    string colNameDb = GetColumnDBName(colName);
                    OleDbParameter v = (OleDbParameter)p[i].GetValue(null, null);
                    string colType = v.DbType.ToString();
                    int colLen = v.Size;
                    int colPrec = v.Precision;
                    int colScale = v.Scale;
                    Dictionary<string, string> codeCols = GetCodeColumn(colName);
                    CodeValues colCodeVals = GetCodeColumnData(colName, codeCols, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column c = new Column(colNameDb, colName, colType, colLen, colPrec, colScale, codeCols, colCodeVals);
                    colList.Add(c);
                }
            }
            Table t = new Table("Sip2ParameterTargets", "SIP2PARAMETERTARGETS", TalratixDatabase.LOCAL.ToString(), true, colList);
            return t;
        }

        /// <summary>
        /// Loads the code-to-description pairs for one column. It returns an empty CodeValues
        /// unless CodeColumns is on and codes is nonempty. Otherwise it builds a new
        /// _Sip2ParameterTargetsCodeValues through its four-string constructor and reads the
        /// property named colName, whose getter calls GetLookup. The constructor must keep exactly
        /// the signature listed in clParameterTypes, and its property names must match the friendly
        /// column names. Because each call creates a new instance, the lookup cached inside it is
        /// not reused between calls.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues cv = new CodeValues();
            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type type = typeof(_Sip2ParameterTargets);
                    Type nestedType = type.GetNestedType("_Sip2ParameterTargetsCodeValues");
                    object[] arParameterValues = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] clParameterTypes = { typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String) };
                    object s = nestedType.GetConstructor(clParameterTypes).Invoke(arParameterValues);
                    PropertyInfo p = typeof(_Sip2ParameterTargets._Sip2ParameterTargetsCodeValues).GetProperty(colName);
                    Dictionary<object, object> colCodes = (Dictionary<object, object>)p.GetValue(s, null);
                    // An empty lookup result leaves cv empty, so SetCodeColumns later adds no
                    // description column for that column.
                    if (colCodes.Count > 0)
                    {
                        cv.Add(colName, colCodes);
                    }
                }
            }

            return cv;
        }

        /// <summary>
        /// Prepares loaded rows for display and returns the row count. It first renames each
        /// DataTable column whose name appears in ColumnDBNames to its friendly name (PARAMETERID
        /// becomes ParameterID); other columns keep their names. When CodeColumns and addCodes are
        /// both set, it adds a string column "&lt;Friendly&gt;Desc" for each code column present in
        /// the data and fills it row by row from the lookup. Passing seletedTable skips the
        /// metadata and lookup queries; passing null rebuilds them.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string colName = string.Empty;

            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colName))
                {
                    this.DataTable.Columns[i].ColumnName = colName;
                }
            }

            // The renaming above runs in every case; description columns are added only when
            // CodeColumns, set true by the constructor, and addCodes are both true.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Holds one CodeValues per added description column, keyed by the new column's
                    // name, so the fill loop below can find the right lookup from the column
                    // header.
                    List<CodeValues> cvList = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column c = seletedTable.Columns[i];
                        bool hasData = false;

                        // The Contains check uses the friendly name, so it finds the column only
                        // because the renaming loop has already run. Moving this step before the
                        // renaming would skip every code column.
                        if (c.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            hasData = false;
                            foreach (KeyValuePair<string, string> cd in c.CodeValues.Codes)
                            {
                                // A lookup in which every code equals its description would only
                                // copy the code, so the Desc column is added only when at least
                                // one pair differs. For example, if InstanceID 7 is described as
                                // "Front", hasData becomes true.
                                if (!cd.Key.Equals(cd.Value))
                                {
                                    hasData = true;
                                    break;
                                }
                            }

                            if (hasData)
                            {
                                // The new column is added to a table that may already hold rows;
                                // those rows hold DBNull in it until the fill loop below assigns a
                                // value.
                                DataColumn colDesc = new DataColumn(c.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(colDesc);
                                CodeValues cvSingle = new CodeValues();
                                cvSingle.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
                                cvList.Add(cvSingle);
                            }
                        }
                    }

                    // If no description column was added, the rows are not scanned at all.
                    if (cvList.Count > 0)
                    {
                        DataRow r;
                        string name = string.Empty;
                        string colDesc = string.Empty;
                        string codeVal = string.Empty;
                        // Scans every row and every column, but acts only on names that end in
                        // "Desc" and match an entry in cvList. A loaded column such as "NoteDesc"
                        // with no matching entry is left as it is.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            r = this.DataTable.Rows[i];

                            for (int ii = 0; ii < this.DataTable.Columns.Count; ii++)
                            {
                                colDesc = this.DataTable.Columns[ii].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Compares the header with each entry's CodeColumn after
                                    // upper-casing both, so the match ignores case.
                                    CodeValues cod = cvList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cod != null)
                                    {
                                        // Strips the 4-character "Desc" suffix to find the source
                                        // column, so "InstanceIDDesc" becomes "InstanceID".
                                        name = colDesc.Remove((colDesc.Length - 4));
                                        // If the code is not in the lookup (for example on
                                        // DBNull), the catch copies the raw value into the
                                        // description column, so a row always gets some value.
                                        try
                                        {
                                            // The code is looked up by its string form, so an
                                            // InstanceID of 7 is looked up as "7".
                                            codeVal = Convert.ToString(r[name]);
                                            r[colDesc] = cod.Codes[codeVal];
                                        }
                                        catch
                                        {
                                            r[colDesc] = r[name];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns the row count whether or not any description columns were added.
            return this.DataTable.Rows.Count;
        }


		#region ColumnNames

		/// <summary>
		/// Maps each friendly property name to its database column name. These values serve as the
		/// DataTable column keys for the typed properties, as the SourceColumn of every command
		/// parameter, and as the column for where, aggregate and having parameters. Property names
		/// here must match those in Parameters, and ColumnDBNames must stay its exact inverse.
		/// </summary>
		public class ColumnNames
		{
			public static string ParameterID
			{
				get
				{
					return "PARAMETERID";
				}
			}

			public static string Sequence
			{
				get
				{
					return "SEQUENCE";
				}
			}

			public static string Value
			{
				get
				{
					return "VALUE";
				}
			}

			public static string InstanceID
			{
				get
				{
					return "INSTANCEID";
				}
			}

		}

		#endregion

		#region ColumnDBNames

		/// <summary>
		/// Inverse map from database name to friendly name, read by reflection in
		/// GetColumnFriendlyName. Property names must therefore remain the exact upper-case
		/// database names.
		/// </summary>
		public class ColumnDBNames
		{
			public static string PARAMETERID
			{
				get
				{
					return "ParameterID";
				}
			}

			public static string SEQUENCE
			{
				get
				{
					return "Sequence";
				}
			}

			public static string VALUE
			{
				get
				{
					return "Value";
				}
			}

			public static string INSTANCEID
			{
				get
				{
					return "InstanceID";
				}
			}

		}

		#endregion

		#region Parameters

		/// <summary>
		/// OLE DB parameter templates. Each getter builds a new parameter object, which matters
		/// because an ADO.NET parameter can belong to only one parameter collection. The update
		/// command adds ParameterID and Sequence twice and depends on getting distinct objects.
		/// GetTable also reads these templates by reflection for type and size.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter ParameterID
			{
				get
				{
					return new OleDbParameter("@PARAMETERID", OleDbType.Integer);
				}
			}

			public static OleDbParameter Sequence
			{
				get
				{
					return new OleDbParameter("@SEQUENCE", OleDbType.Integer);
				}
			}

			public static OleDbParameter Value
			{
				get
				{
					return new OleDbParameter("@VALUE", OleDbType.VarWChar, 250);
				}
			}

			public static OleDbParameter InstanceID
			{
				get
				{
					return new OleDbParameter("@INSTANCEID", OleDbType.Integer);
				}
			}

		}

		#endregion

		#region ParametersOracle

		/// <summary>
		/// Oracle counterparts used by the O-suffixed command builders and by the where tear-off
		/// when the connection string selects Oracle. Like the OLE DB templates, each read returns
		/// a new object.
		/// </summary>
		protected  class ParametersOracle
		{
		
			public static OracleParameter ParameterID
			{
				get
				{
					return new OracleParameter("@PARAMETERID", OracleDbType.Int32);
				}
			}

			public static OracleParameter Sequence
			{
				get
				{
					return new OracleParameter("@SEQUENCE", OracleDbType.Int32);
				}
			}

			public static OracleParameter Value
			{
				get
				{
					return new OracleParameter("@VALUE", OracleDbType.NVarchar2, 250);
				}
			}

			public static OracleParameter InstanceID
			{
				get
				{
					return new OracleParameter("@INSTANCEID", OracleDbType.Int32);
				}
			}
			
		}

		#endregion

		#region WhereParameter

		/// <summary>
		/// Where builder bound to one entity. Each column property creates its WhereParameter
		/// through TearOff on first access and caches it, so repeated Where.Value reads refer to
		/// the same condition and register it with the query only once.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			private Talratix.Data.Core.DataEntity entity;
			
			public Talratix.Data.Core.WhereParameter ParameterID
			{
				get
				{
					if(parameterID == null)
					{
						parameterID = TearOff.ParameterID;
					}
					
					return parameterID;
				}
			}

			public Talratix.Data.Core.WhereParameter Sequence
			{
				get
				{
					if(sequence == null)
					{
						sequence = TearOff.Sequence;
					}
					
					return sequence;
				}
			}

			public Talratix.Data.Core.WhereParameter Value
			{
				get
				{
					if(value == null)
					{
						value = TearOff.Value;
					}
					
					return value;
				}
			}

			public Talratix.Data.Core.WhereParameter InstanceID
			{
				get
				{
					if(instanceID == null)
					{
						instanceID = TearOff.InstanceID;
					}
					
					return instanceID;
				}
			}

			private Talratix.Data.Core.WhereParameter parameterID;
			private Talratix.Data.Core.WhereParameter sequence;
			private Talratix.Data.Core.WhereParameter value;
			private Talratix.Data.Core.WhereParameter instanceID;

			/// <summary>
			/// Unlike the cached properties above, each tear-off read builds and registers a new
			/// parameter. This allows the same column to take two conditions, for example a range
			/// on Sequence.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Kept so the getters can reach the clause's private entity field, which a nested
				/// class is allowed to access.
				/// </summary>
				public _Sip2ParameterTargets.WhereClause whereClause;
				public WhereParameterTearOff(_Sip2ParameterTargets.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter ParameterID
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
						// A connection string containing "CONNECT_DATA=" selects the Oracle
						// parameter type; any other string gets the OLE DB type. The test runs on
						// every read, so it uses the entity's connection string at that moment.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.ParameterID, ParametersOracle.ParameterID);
						}
						else
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.ParameterID, Parameters.ParameterID);
						}
						// Registration happens inside the getter, so merely reading the property
						// adds a condition to the entity's Query.
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter Sequence
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.Sequence, ParametersOracle.Sequence);
						}
						else
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.Sequence, Parameters.Sequence);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter Value
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.Value, ParametersOracle.Value);
						}
						else
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.Value, Parameters.Value);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter InstanceID
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.InstanceID, ParametersOracle.InstanceID);
						}
						else
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.InstanceID, Parameters.InstanceID);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

			}

			private _Sip2ParameterTargets.WhereClause.WhereParameterTearOff tearOff;

			public _Sip2ParameterTargets.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new _Sip2ParameterTargets.WhereClause.WhereParameterTearOff(this);
					}

					return tearOff;

				}
			}
		}

		#endregion

		#region AggregateParameter

		/// <summary>
		/// Aggregate builder with the same caching and tear-off pattern as WhereClause. Its
		/// parameters carry only the column name, with no provider-specific type, so no
		/// connection-string test is needed.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			private Talratix.Data.Core.DataEntity entity;

			public Talratix.Data.Core.AggregateParameter ParameterID
			{
				get
				{
					if(parameterID == null)
					{
						parameterID = TearOff.ParameterID;
					}
					
					return parameterID;
				}
			}

			public Talratix.Data.Core.AggregateParameter Sequence
			{
				get
				{
					if(sequence == null)
					{
						sequence = TearOff.Sequence;
					}
					
					return sequence;
				}
			}

			public Talratix.Data.Core.AggregateParameter Value
			{
				get
				{
					if(value == null)
					{
						value = TearOff.Value;
					}
					
					return value;
				}
			}

			public Talratix.Data.Core.AggregateParameter InstanceID
			{
				get
				{
					if(instanceID == null)
					{
						instanceID = TearOff.InstanceID;
					}
					
					return instanceID;
				}
			}

			private Talratix.Data.Core.AggregateParameter parameterID;
			private Talratix.Data.Core.AggregateParameter sequence;
			private Talratix.Data.Core.AggregateParameter value;
			private Talratix.Data.Core.AggregateParameter instanceID;

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_Sip2ParameterTargets.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				private _Sip2ParameterTargets.AggregateClause aggregateClause;

				public Talratix.Data.Core.AggregateParameter ParameterID
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.ParameterID);
						// As with the where tear-off, reading the property registers a new
						// aggregate parameter on the entity's Query each time.
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter Sequence
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Sequence);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter Value
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.Value);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.AggregateParameter InstanceID
				{
					get
					{
						Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(ColumnNames.InstanceID);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

			}

			private _Sip2ParameterTargets.AggregateClause.AggregateParameterTearOff tearOff;

			public _Sip2ParameterTargets.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new _Sip2ParameterTargets.AggregateClause.AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}
		}
		#endregion

		#region HavingParameter
		/// <summary>
		/// Having builder with the same caching pattern. Its tear-off registers each new parameter
		/// through AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			private Talratix.Data.Core.DataEntity entity;

			public Talratix.Data.Core.HavingParameter ParameterID
			{
				get
				{
					if(parameterID == null)
					{
						parameterID = TearOff.ParameterID;
					}
					
					return parameterID;
				}
			}

			public Talratix.Data.Core.HavingParameter Sequence
			{
				get
				{
					if(sequence == null)
					{
						sequence = TearOff.Sequence;
					}
					
					return sequence;
				}
			}

			public Talratix.Data.Core.HavingParameter Value
			{
				get
				{
					if(value == null)
					{
						value = TearOff.Value;
					}
					
					return value;
				}
			}

			public Talratix.Data.Core.HavingParameter InstanceID
			{
				get
				{
					if(instanceID == null)
					{
						instanceID = TearOff.InstanceID;
					}
					
					return instanceID;
				}
			}

			private Talratix.Data.Core.HavingParameter parameterID;
			private Talratix.Data.Core.HavingParameter sequence;
			private Talratix.Data.Core.HavingParameter value;
			private Talratix.Data.Core.HavingParameter instanceID;

			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(_Sip2ParameterTargets.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				private _Sip2ParameterTargets.HavingClause havingClause;

				public Talratix.Data.Core.HavingParameter ParameterID
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.ParameterID);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter Sequence
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Sequence);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter Value
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Value);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter InstanceID
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.InstanceID);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

			}

			private _Sip2ParameterTargets.HavingClause.HavingParameterTearOff tearOff;

			public _Sip2ParameterTargets.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new _Sip2ParameterTargets.HavingClause.HavingParameterTearOff(this);
					}

					return tearOff;
				}
			}

		}
		#endregion

		/// <summary>
		/// The OLE DB insert uses positional "?" placeholders, so parameters must be added in the
		/// same order as the column list. Each parameter's SourceColumn ties it to the DataTable
		/// column under its database name, read from the row's current version.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();

			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(PARAMETERID, SEQUENCE, VALUE, INSTANCEID)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?)");

			cmd.CommandText = sqlBuilder.ToString();

			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.ParameterID);
			parameter.SourceColumn = ColumnNames.ParameterID;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Sequence);
			parameter.SourceColumn = ColumnNames.Sequence;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Value);
			parameter.SourceColumn = ColumnNames.Value;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.InstanceID);
			parameter.SourceColumn = ColumnNames.InstanceID;
			parameter.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		/// <summary>
		/// The update sets all four columns from current values and finds the row by the original
		/// PARAMETERID and SEQUENCE, so a changed key still reaches the stored row. For example, a
		/// row loaded as (5, 2) with Sequence changed to 3 runs SEQUENCE = 3 ... Where PARAMETERID
		/// = 5 and SEQUENCE = 2. All six parameters must stay in placeholder order.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("PARAMETERID = ?,");
			sqlBuilder.AppendLine("SEQUENCE = ?,");
			sqlBuilder.AppendLine("VALUE = ?,");
			sqlBuilder.AppendLine("INSTANCEID = ?");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("PARAMETERID = ? and");
			sqlBuilder.AppendLine("SEQUENCE = ?");

			cmd.CommandText = sqlBuilder.ToString();

			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.ParameterID);
			parameter.SourceColumn = ColumnNames.ParameterID;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Sequence);
			parameter.SourceColumn = ColumnNames.Sequence;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.Value);
			parameter.SourceColumn = ColumnNames.Value;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(Parameters.InstanceID);
			parameter.SourceColumn = ColumnNames.InstanceID;
			parameter.SourceVersion = DataRowVersion.Current;

			// This second pair binds the two Where placeholders to the original key values.
			parameter = cmd.Parameters.Add(Parameters.ParameterID);
			parameter.SourceColumn = ColumnNames.ParameterID;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = cmd.Parameters.Add(Parameters.Sequence);
			parameter.SourceColumn = ColumnNames.Sequence;
			parameter.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// The delete matches on the original key values only, so a row that was edited before
		/// being deleted still finds its stored row.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("PARAMETERID = ? and");
			sqlBuilder.AppendLine("SEQUENCE = ?");

			cmd.CommandText = sqlBuilder.ToString();
			
			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.ParameterID);
			parameter.SourceColumn = ColumnNames.ParameterID;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = cmd.Parameters.Add(Parameters.Sequence);
			parameter.SourceColumn = ColumnNames.Sequence;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// The Oracle insert uses numbered placeholders :1 to :4, added in that order. The "@"
		/// names in the templates do not appear in the SQL.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();

			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(PARAMETERID, SEQUENCE, VALUE, INSTANCEID)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4)");

			cmd.CommandText = sqlBuilder.ToString();

			OracleParameter parameter = null;
			parameter = cmd.Parameters.Add(ParametersOracle.ParameterID);
			parameter.SourceColumn = ColumnNames.ParameterID;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(ParametersOracle.Sequence);
			parameter.SourceColumn = ColumnNames.Sequence;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(ParametersOracle.Value);
			parameter.SourceColumn = ColumnNames.Value;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(ParametersOracle.InstanceID);
			parameter.SourceColumn = ColumnNames.InstanceID;
			parameter.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
	
		/// <summary>
		/// Mirrors the OLE DB update: :1 to :4 take current values, and :5 and :6 take the original
		/// key values.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Update " + this.Table);
			sqlBuilder.AppendLine("Set ");
			sqlBuilder.AppendLine("PARAMETERID = :1,");
			sqlBuilder.AppendLine("SEQUENCE = :2,");
			sqlBuilder.AppendLine("VALUE = :3,");
			sqlBuilder.AppendLine("INSTANCEID = :4");
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("PARAMETERID = :5 and");
			sqlBuilder.AppendLine("SEQUENCE = :6");

			cmd.CommandText = sqlBuilder.ToString();

			OracleParameter parameter = null;
			parameter = cmd.Parameters.Add(ParametersOracle.ParameterID);
			parameter.SourceColumn = ColumnNames.ParameterID;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(ParametersOracle.Sequence);
			parameter.SourceColumn = ColumnNames.Sequence;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(ParametersOracle.Value);
			parameter.SourceColumn = ColumnNames.Value;
			parameter.SourceVersion = DataRowVersion.Current;
			parameter = cmd.Parameters.Add(ParametersOracle.InstanceID);
			parameter.SourceColumn = ColumnNames.InstanceID;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(ParametersOracle.ParameterID);
			parameter.SourceColumn = ColumnNames.ParameterID;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = cmd.Parameters.Add(ParametersOracle.Sequence);
			parameter.SourceColumn = ColumnNames.Sequence;
			parameter.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Mirrors the OLE DB delete, with :1 and :2 bound to the original key values.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			
			sqlBuilder.AppendLine("Delete From " + this.Table);
			sqlBuilder.AppendLine("Where");
			sqlBuilder.AppendLine("PARAMETERID = :1 and");
			sqlBuilder.AppendLine("SEQUENCE = :2");

			cmd.CommandText = sqlBuilder.ToString();
			
			OracleParameter parameter = null;
			parameter = cmd.Parameters.Add(ParametersOracle.ParameterID);
			parameter.SourceColumn = ColumnNames.ParameterID;
			parameter.SourceVersion = DataRowVersion.Original;
			parameter = cmd.Parameters.Add(ParametersOracle.Sequence);
			parameter.SourceColumn = ColumnNames.Sequence;
			parameter.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

        /// <summary>
        /// Describes the InstanceID lookup in both spellings: the LOCAL database, table
        /// SIP2INSTANCES, key column INSTANCEID and description column DESCRIPTION. Each read
        /// returns a new dictionary, so callers cannot change the descriptor seen by others.
        /// InstanceID is the only entry, so InstanceIDDesc is the only description column
        /// SetCodeColumns can add.
        /// </summary>
        public class _Sip2ParameterTargetsCodes
        {
            public static Dictionary<string, string> InstanceID
            {
                get
                {
                    return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "Sip2Instances" }, { "Column", "InstanceID" }, { "ColumnDesc", "Description" }, { "TableDb", "SIP2INSTANCES" }, { "ColumnDb", "INSTANCEID" }, { "ColumnDescDb", "DESCRIPTION" } };
                }
            }
        }

        /// <summary>
        /// Holds the four connection strings and one lazily loaded lookup per code column.
        /// GetCodeColumnData creates it through reflection.
        /// </summary>
        public class _Sip2ParameterTargetsCodeValues : DataEntityCodes
        {
            private Dictionary<object, object> instanceIDValues;
            private string db = string.Empty;

            public _Sip2ParameterTargetsCodeValues()
            {
                this.db = string.Empty;
            }

            /// <summary>
            /// Sets the four strings on the base class in this order; GetCodeColumnData invokes
            /// exactly this four-string signature.
            /// </summary>
            public _Sip2ParameterTargetsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            public Dictionary<object, object> InstanceID
            {
                get
                {
                    // The lookup is loaded once per instance, and later reads reuse the cached
                    // dictionary.
                    if (this.instanceIDValues == null)
                    {
                        _Sip2ParameterTargets_CodesLookup lu = new _Sip2ParameterTargets_CodesLookup("SIP2INSTANCES");
                        // Uses the descriptor keys "ColumnDb" and "ColumnDescDb" to pass
                        // INSTANCEID as the key column and DESCRIPTION as the text column to
                        // GetLookup, with the LOCAL connection string.
                        this.instanceIDValues = lu.GetLookup(GetConnectString("LOCAL"), _Sip2ParameterTargets._Sip2ParameterTargetsCodes.InstanceID["ColumnDb"], _Sip2ParameterTargets._Sip2ParameterTargetsCodes.InstanceID["ColumnDescDb"]);
                    }
                    return this.instanceIDValues;
                }
            }
        }
    }
}
