/*
 * Maps the SIP2INSTANCEMESSAGES table, keyed by the pair INSTANCEID and MESSAGENUMBER, onto a
 * DataEntity. It offers typed accessors, a fluent query builder, and insert, update and delete
 * commands for both OLE DB and Oracle. The Where, Aggregate and Having clauses hand out parameters
 * that add themselves to the entity's Query when created, and FlushData drops the cached clauses
 * so the next query starts fresh. Name conversion, column metadata and code descriptions all work
 * by reflection over the nested static classes, so their property names must stay in step.
 * SetCodeColumns ties these together: it renames the loaded DataTable's columns, then adds
 * description columns filled from lookup tables read through the LOCAL connection.
 */
#region using

using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Reflection;

using Oracle.ManagedDataAccess.Client;

using Talratix.Data.Core;

#endregion


namespace Talratix.Data
{
	public abstract class _Sip2InstanceMessages : Talratix.Data.Core.DataEntity
	{
		
			/// <summary>
			/// Sets the table name, marks it as a table rather than a view, targets the LIB
			/// database and turns on code columns. GetCodeColumn, GetCodeColumnData and
			/// SetCodeColumns check that flag before doing any lookup work.
			/// </summary>
			public _Sip2InstanceMessages()
		{
		base.Table = "SIP2INSTANCEMESSAGES";
        base.IsView = false;
        base.DatabaseValue = TalratixDatabase.LIB;
        base.CodeColumns = true;
		}

		/// <summary>
		/// The value is stored in the base class under the database column name from ColumnNames,
		/// so changing the string there changes where this property reads and writes.
		/// </summary>
		public System.Int32? InstanceID
	{
		get
		{
			return base.GetInt(_Sip2InstanceMessages.ColumnNames.InstanceID);
		}
		set
		{
			base.SetInt(_Sip2InstanceMessages.ColumnNames.InstanceID, value);
		}
	}
	
	public System.Int32? MessageNumber
	{
		get
		{
			return base.GetInt(_Sip2InstanceMessages.ColumnNames.MessageNumber);
		}
		set
		{
			base.SetInt(_Sip2InstanceMessages.ColumnNames.MessageNumber, value);
		}
	}
	
		
		private WhereClause whereClause;
		/// <summary>
		/// Created on first access and kept until FlushData clears it, so every condition built for
		/// one query shares this clause object and its cached parameters.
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
		
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

		/// <summary>
		/// Caches the first tear-off parameter, so repeated reads of Where.InstanceID return the
		/// same condition and add it to the Query only once. Reading TearOff.InstanceID directly
		/// adds a further condition on the same column.
		/// </summary>
		public WhereParameter InstanceID 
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
			
			public WhereParameter MessageNumber 
			{
				get
				{
					if(messageNumber == null)
					{
						messageNumber = TearOff.MessageNumber;
					}
					return messageNumber;
				}
			}
	
	
			private DataEntity entity;
			private WhereParameter instanceID;
			private WhereParameter messageNumber;
	
			/// <summary>
			/// Builds a fresh parameter on every property read and adds it to the entity's Query at
			/// once, unlike the caching properties on WhereClause.
			/// </summary>
			public class WhereParameterTearOff
			{
				public _Sip2InstanceMessages.WhereClause whereClause;

			public WhereParameterTearOff(_Sip2InstanceMessages.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

		public WhereParameter InstanceID 
				{
					get
					{
						WhereParameter temp;
						// A connection string containing the Oracle connect-descriptor keyword
						// CONNECT_DATA= selects the Oracle parameter prototype, and any other
						// string gets the OLE DB one. For example, a string holding
						// (CONNECT_DATA=(SERVICE_NAME=x)) takes the first branch.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							temp = new WhereParameter(_Sip2InstanceMessages.ColumnNames.InstanceID, _Sip2InstanceMessages.ParametersOracle.InstanceID);
						}
						else
						{
							temp = new WhereParameter(_Sip2InstanceMessages.ColumnNames.InstanceID, _Sip2InstanceMessages.Parameters.InstanceID);
						}
						
						// The parameter is added here, when it is created, so merely reading this
						// property adds a condition to the query, whether or not the caller then
						// sets a value on it.
						whereClause.entity.Query.AddWhereParameter(temp);
						return temp;
						
						
					}
				}
			
				public WhereParameter MessageNumber 
				{
					get
					{
						WhereParameter temp;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							temp = new WhereParameter(_Sip2InstanceMessages.ColumnNames.MessageNumber, _Sip2InstanceMessages.ParametersOracle.MessageNumber);
						}
						else
						{
							temp = new WhereParameter(_Sip2InstanceMessages.ColumnNames.MessageNumber, _Sip2InstanceMessages.Parameters.MessageNumber);
						}
						
						whereClause.entity.Query.AddWhereParameter(temp);
						return temp;
						
						
					}
				}
			}
			
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// One tear-off per clause, made lazily; it keeps the back-reference to the clause so
			/// it can reach entity.Query.
			/// </summary>
			public _Sip2InstanceMessages.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _Sip2InstanceMessages.WhereClause.WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
		}
		
		private AggregateClause aggregateClause;
		/// <summary>
		/// Same lazy caching as Where, but the parameters take only the column name, so no provider
		/// check is made.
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

			
		
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Caches the first tear-off aggregate, so repeated reads return one parameter that was
			/// added to the Query once.
			/// </summary>
			public AggregateParameter InstanceID 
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

			public AggregateParameter MessageNumber 
			{
				get
				{
					if(messageNumber == null)
					{
						messageNumber = TearOff.MessageNumber;
					}
					return messageNumber;
				}
			}
			
			private DataEntity entity;
			private AggregateParameter instanceID;
			private AggregateParameter messageNumber;

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_Sip2InstanceMessages.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public AggregateParameter InstanceID 
				{
					get
					{
						// A new parameter is made and added to the Query on every read. The
						// caching InstanceID on AggregateClause is what keeps repeated reads from
						// adding duplicates.
						AggregateParameter temp = new AggregateParameter(_Sip2InstanceMessages.ColumnNames.InstanceID);
						this.aggregateClause.entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}
			
				public AggregateParameter MessageNumber 
				{
					get
					{
						AggregateParameter temp = new AggregateParameter(_Sip2InstanceMessages.ColumnNames.MessageNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(temp);
						return temp;
					}
				}

				private _Sip2InstanceMessages.AggregateClause aggregateClause;
			}
			
			private AggregateParameterTearOff tearOff;
			
			public _Sip2InstanceMessages.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _Sip2InstanceMessages.AggregateClause.AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
		}

		private HavingClause havingClause;

		/// <summary>
		/// Same lazy caching as Where and Aggregate. HavingParameter is built from the column name
		/// alone.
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

		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			public HavingParameter InstanceID 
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

			public HavingParameter MessageNumber 
			{
				get
				{
					if(messageNumber == null)
					{
						messageNumber = TearOff.MessageNumber;
					}
					return messageNumber;
				}
			}

			private DataEntity entity;
			private HavingParameter instanceID;
			private HavingParameter messageNumber;

			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(_Sip2InstanceMessages.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter InstanceID 
				{
					get
					{
						// Each read adds another HavingParameter to the Query, as the Aggregate
						// tear-off does.
						HavingParameter temp = new HavingParameter(_Sip2InstanceMessages.ColumnNames.InstanceID);
						this.havingClause.entity.Query.AddHavingParameter(temp);
						return temp;
					}
				}
			
				public HavingParameter MessageNumber 
				{
					get
					{
						HavingParameter temp = new HavingParameter(_Sip2InstanceMessages.ColumnNames.MessageNumber);
						this.havingClause.entity.Query.AddHavingParameter(temp);
						return temp;
					}
				}

				private _Sip2InstanceMessages.HavingClause havingClause;
			}
			
			private HavingParameterTearOff tearOff;
			
			public _Sip2InstanceMessages.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _Sip2InstanceMessages.HavingClause.HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}
		}
		

		/// <summary>
		/// Drops the three cached clauses before the base flush, so parameters already added to the
		/// previous Query are not handed out again. The next Where, Aggregate or Having access
		/// rebuilds them.
		/// </summary>
		public override void FlushData()
		{
		this.whereClause = null;
		this.aggregateClause = null;		
		this.havingClause = null;		
		base.FlushData();
		}
		
		/// <summary>
		/// Looks up a static property on ColumnDBNames named by the database column and returns its
		/// value, so "INSTANCEID" gives "InstanceID". Property lookup is case-sensitive, so
		/// "InstanceId" or an unknown name returns an empty string instead of throwing.
		/// </summary>
		public string GetColumnFriendlyName(String colName)
		{
		    PropertyInfo property = typeof(_Sip2InstanceMessages.ColumnDBNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
			string temp = (String)property.GetValue(null, null);
			return temp;
		}
		
		/// <summary>
		/// Works in the reverse direction, through ColumnNames: "MessageNumber" gives
		/// "MESSAGENUMBER", and an unknown or differently cased name gives an empty string.
		/// </summary>
		public string GetColumnDBName(String colName)
		{
            PropertyInfo property = typeof(_Sip2InstanceMessages.ColumnNames).GetProperty(colName);
            if (property == null)
            {
                return string.Empty;
            }
            string temp = (String)property.GetValue(null, null);
			return temp;
		}
		
		/// <summary>
		/// Returns the lookup metadata for a friendly column name from _Sip2InstanceMessagesCodes.
		/// When code columns are off or the name has no entry, it returns an empty dictionary. For
		/// example, "InstanceID" returns seven entries describing SIP2INSTANCES in the LOCAL
		/// database.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(String colName)
		{
            Dictionary<string, string> codeColumn = new Dictionary<string, string>();
            if (base.CodeColumns) 
            {
                PropertyInfo property = typeof(_Sip2InstanceMessages._Sip2InstanceMessagesCodes).GetProperty(colName);
                if (property != null)
                {
                codeColumn = (Dictionary<string, string>)property.GetValue(null, null);
                }
            }
			return codeColumn;
		}

		/// <summary>
		/// Builds column metadata without reading any lookup data. Each column gets an empty
		/// CodeValues, unlike in GetTableAndCodeValues.
		/// </summary>
		public Table GetTable()
		{
            List<Column> columns = new List<Column>();
			// The property names of Parameters serve as the friendly column list. Each must also
			// exist in ColumnNames, or GetColumnDBName returns an empty database name for it.
			System.Reflection.PropertyInfo[] _Sip2InstanceMessagesParameters = typeof(_Sip2InstanceMessages.Parameters).GetProperties();

			if(_Sip2InstanceMessagesParameters.Length > 0)
			{
				for (int i = 0; i < _Sip2InstanceMessagesParameters.Length; i++)
				{
				    string colName = _Sip2InstanceMessagesParameters[i].Name;
					string dbColName = GetColumnDBName(colName);
					// Each read of the property builds a new OleDbParameter, and this one is only
					// inspected for its type information. OleDbType.Integer reports DbType Int32,
					// while Size, Precision and Scale stay at their default of zero.
					OleDbParameter param = (OleDbParameter)_Sip2InstanceMessagesParameters[i].GetValue(null, null);
					
					string dbType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					 	
					Dictionary<string, string> codeColumn = GetCodeColumn(colName);
					CodeValues codeValues = new CodeValues();
					
					Column column = new Column(dbColName, colName, dbType, size, precision, scale, codeColumn, codeValues);
					
					columns.Add(column);
				}
			}
			
			// Records the table under its friendly name, its database name and the LIB database,
			// matching the constructor settings.
			Table table = new Table("Sip2InstanceMessages", "SIP2INSTANCEMESSAGES", TalratixDatabase.LIB.ToString(), true, columns);
			return table;
		}

		/// <summary>
		/// Walks the columns the same way as GetTable, but fills each column's CodeValues from its
		/// lookup table through GetCodeColumnData. The lookups here read through the LOCAL
		/// connection string.
		/// </summary>
		public Table GetTableAndCodeValues(String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS)
		{
            List<Column> columns = new List<Column>();
			System.Reflection.PropertyInfo[] _Sip2InstanceMessagesParameters = typeof(_Sip2InstanceMessages.Parameters).GetProperties();

			if(_Sip2InstanceMessagesParameters.Length > 0)
			{
				for (int i = 0; i < _Sip2InstanceMessagesParameters.Length; i++)
				{
				    string colName = _Sip2InstanceMessagesParameters[i].Name;
					string dbColName = GetColumnDBName(colName);
					OleDbParameter param = (OleDbParameter)_Sip2InstanceMessagesParameters[i].GetValue(null, null);
					
					string dbType = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;

					Dictionary<string, string> codeColumn = GetCodeColumn(colName);
					CodeValues codeValues = GetCodeColumnData(colName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column column = new Column(dbColName, colName, dbType, size, precision, scale, codeColumn, codeValues);

					columns.Add(column);
				}
			}

			Table table = new Table("Sip2InstanceMessages", "SIP2INSTANCEMESSAGES", TalratixDatabase.LIB.ToString(), true, columns);
			return table;
		}

        /// <summary>
        /// Returns an empty CodeValues unless code columns are on and codes, normally from
        /// GetCodeColumn, is non-empty. Otherwise it builds a _Sip2InstanceMessagesCodeValues
        /// through its four-string constructor and reads the property named colName, which runs the
        /// lookup.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS)
		{
            CodeValues codeValues = new CodeValues();
			
			//Add Codes Table
			if(base.CodeColumns && codes.Count > 0)
			{
				Type _Sip2InstanceMessagesType = typeof(_Sip2InstanceMessages);
				Type _Sip2InstanceMessagesCodeValuesType = _Sip2InstanceMessagesType.GetNestedType("_Sip2InstanceMessagesCodeValues");
				object[] args = new object[4] {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
				Type[] types1 = new Type[4] {typeof(String), typeof(String), typeof(String), typeof(String)};
				
				object codeValue = _Sip2InstanceMessagesCodeValuesType.GetConstructor(types1).Invoke(args);
				// Relies on _Sip2InstanceMessagesCodeValues having a property for every name in
				// _Sip2InstanceMessagesCodes, which is what the non-empty codes check implies. A
				// name added only to the latter would leave property null here.
				PropertyInfo property = typeof(_Sip2InstanceMessages._Sip2InstanceMessagesCodeValues).GetProperty(colName);
				Dictionary<object, object> result = (Dictionary<object, object>)property.GetValue(codeValue, null);
				// An empty lookup result is not added, so codeValues is returned empty.
				if (result.Count > 0)
				{
                    codeValues.Add(colName, result);
				}
			}
			return codeValues;
		}

        /// <summary>
        /// Works on the entity's loaded DataTable in two passes and returns its row count. First it
        /// renames columns from database names to friendly names. Then, when code columns are on
        /// and addCodes is true, it adds a string column named after each coded column plus "Desc"
        /// and fills it row by row with the looked-up description. A seletedTable passed in is
        /// reused instead of being rebuilt through GetTableAndCodeValues.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
		    string newColName = string.Empty;
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
                // Columns with no entry in ColumnDBNames keep their name, so INSTANCEID becomes
                // InstanceID while a computed column stays as loaded. This renaming must come
                // first, because the checks below look columns up by friendly name.
                newColName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(newColName))
                {
                    DataTable.Columns[i].ColumnName = newColName;
                }

            }

            if (base.CodeColumns)
            {
                if (addCodes)
                {
                   if (seletedTable == null) 
                   {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                   }
                 
                    List<CodeValues> cvs = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        bool addCodeColumn = false;

                        // Needs both loaded codes and a matching friendly-named column in the
                        // results, so a query that selected only MessageNumber gets no
                        // InstanceIDDesc column.
                        if ((col.CodeValues.Codes.Count > 0) && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
	                        addCodeColumn = false;
	                        // If every code maps to itself, a description column would only repeat
	                        // the source value, so none is added. A single key that differs from
	                        // its description is enough to add one.
	                        foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
	                        {
	                            if (!code.Key.Equals(code.Value))
	                            {
	                                addCodeColumn = true;
	                                break;
	                            }
	                        }

                            if (addCodeColumn)
                            {
                                // Named by appending Desc, as in InstanceIDDesc; the fill loop
                                // below relies on this suffix to find the source column again.
                                DataColumn dataColumn = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
	                            DataTable.Columns.Add(dataColumn); 

	                            CodeValues cValues = new CodeValues();
	                            cValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
	                            cvs.Add(cValues);
                            }
                        }
                    }
                    if (cvs.Count > 0) 
                    {   
                        string colName = string.Empty;
                        string colDesc = string.Empty;
                        string colValue = string.Empty;
                        for (int i = 0; i < DataTable.Rows.Count; i++)
                        {
                            DataRow dr = DataTable.Rows[i];
                            for (int j = 0; j < DataTable.Columns.Count; j++)
                            { 
                            colDesc = DataTable.Columns[j].ColumnName;
                                
                                if (colDesc.EndsWith("Desc"))
                                {
                                // Matches the description column against the recorded code sets
                                // without regard to case. A source column whose own name ends in
                                // Desc finds no match and is skipped by the null check.
                                CodeValues cv = cvs.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cv != null) 
                                    {
                                        // Strips the four-character Desc suffix, so
                                        // MessageNumberDesc gives MessageNumber.
                                        colName = colDesc.Remove(colDesc.Length - 4);

                                        // The source value is read as text, so integers match
                                        // their code keys. A missing key, including DBNull,
                                        // throws KeyNotFoundException and falls back to copying
                                        // the raw source value into the description column.
                                        try
                                        {
                                            colValue = Convert.ToString(dr[colName]);
                                            dr[colDesc] = cv.Codes[colValue];
                                        }
                                        catch (KeyNotFoundException)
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
            // Returns the row count whether or not any description columns were added.
            return DataTable.Rows.Count;
          }
		
		/// <summary>
		/// OLE DB binds ? markers by position, so the parameters are added in the same order as the
		/// column list. Each one takes the row's current value from its source column.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
		OleDbCommand command = new OleDbCommand();
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		sb.AppendLine("Insert Into " + base.Table);
		sb.AppendLine("(INSTANCEID, MESSAGENUMBER)");
		sb.AppendLine("Values");
		sb.AppendLine("(?, ?)");
		command.CommandText = sb.ToString();

        OleDbParameter parameter = null;
		parameter = command.Parameters.Add(_Sip2InstanceMessages.Parameters.InstanceID);
		parameter.SourceColumn = _Sip2InstanceMessages.ColumnNames.InstanceID;
		parameter.SourceVersion = System.Data.DataRowVersion.Current;

		parameter = command.Parameters.Add(_Sip2InstanceMessages.Parameters.MessageNumber);
		parameter.SourceColumn = _Sip2InstanceMessages.ColumnNames.MessageNumber;
		parameter.SourceVersion = System.Data.DataRowVersion.Current;
		return command;
		}
		
		/// <summary>
		/// Sets both key columns from the row's Current values and finds the row by its Original
		/// values, so a change to either part of the composite key updates the existing row. The
		/// four parameters must follow the order of the four ? markers, with the two Original ones
		/// last.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
		OleDbCommand command = new OleDbCommand();
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		sb.AppendLine("Update " + base.Table);
		sb.AppendLine("Set ");
		sb.AppendLine("INSTANCEID = ?,");
		sb.AppendLine("MESSAGENUMBER = ?");
		sb.AppendLine("Where");
		sb.AppendLine("INSTANCEID = ? and");
		sb.AppendLine("MESSAGENUMBER = ?");
		command.CommandText = sb.ToString();

        OleDbParameter parameter = null;
		parameter = command.Parameters.Add(_Sip2InstanceMessages.Parameters.InstanceID);
		parameter.SourceColumn = _Sip2InstanceMessages.ColumnNames.InstanceID;
		parameter.SourceVersion = System.Data.DataRowVersion.Current;

		parameter = command.Parameters.Add(_Sip2InstanceMessages.Parameters.MessageNumber);
		parameter.SourceColumn = _Sip2InstanceMessages.ColumnNames.MessageNumber;
		parameter.SourceVersion = System.Data.DataRowVersion.Current;

		parameter = command.Parameters.Add(_Sip2InstanceMessages.Parameters.InstanceID);
		parameter.SourceColumn = _Sip2InstanceMessages.ColumnNames.InstanceID;
		parameter.SourceVersion = System.Data.DataRowVersion.Original;

		parameter = command.Parameters.Add(_Sip2InstanceMessages.Parameters.MessageNumber);
		parameter.SourceColumn = _Sip2InstanceMessages.ColumnNames.MessageNumber;
		parameter.SourceVersion = System.Data.DataRowVersion.Original;
		return command;
		}
		
		/// <summary>
		/// Matches on the Original values of both key columns, which a deleted DataRow still
		/// carries.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
		OleDbCommand command = new OleDbCommand();
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		sb.AppendLine("Delete From " + base.Table);
		sb.AppendLine("Where");
		sb.AppendLine("INSTANCEID = ? and");
		sb.AppendLine("MESSAGENUMBER = ?");
		command.CommandText = sb.ToString();

        OleDbParameter parameter = null;
		parameter = command.Parameters.Add(_Sip2InstanceMessages.Parameters.InstanceID);
		parameter.SourceColumn = _Sip2InstanceMessages.ColumnNames.InstanceID;
		parameter.SourceVersion = System.Data.DataRowVersion.Original;

		parameter = command.Parameters.Add(_Sip2InstanceMessages.Parameters.MessageNumber);
		parameter.SourceColumn = _Sip2InstanceMessages.ColumnNames.MessageNumber;
		parameter.SourceVersion = System.Data.DataRowVersion.Original;
		return command;
		}
		
		/// <summary>
		/// Oracle form of the insert, with positional :1 and :2 markers. The parameters are added
		/// in marker order and are also held in the array.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
      OracleCommand command = new OracleCommand();
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		sb.AppendLine("Insert Into " + base.Table);
		sb.AppendLine("(INSTANCEID, MESSAGENUMBER)");
		sb.AppendLine("Values");
		sb.AppendLine("(:1, :2)");
		command.CommandText = sb.ToString();

		OracleParameter[] parameters = new OracleParameter[2]; 
		parameters[0] = command.Parameters.Add(_Sip2InstanceMessages.ParametersOracle.InstanceID);
		parameters[0].SourceColumn = _Sip2InstanceMessages.ColumnNames.InstanceID;
		parameters[0].SourceVersion = System.Data.DataRowVersion.Current;

		parameters[1] = command.Parameters.Add(_Sip2InstanceMessages.ParametersOracle.MessageNumber);
		parameters[1].SourceColumn = _Sip2InstanceMessages.ColumnNames.MessageNumber;
		parameters[1].SourceVersion = System.Data.DataRowVersion.Current;
		return command;
		}
		
		/// <summary>
		/// Uses the same layout as the OLE DB update: :1 and :2 carry the new Current values, and
		/// :3 and :4 carry the Original key.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
      OracleCommand command = new OracleCommand();
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		sb.AppendLine("Update " + base.Table);
		sb.AppendLine("Set ");
		sb.AppendLine("INSTANCEID = :1,");
		sb.AppendLine("MESSAGENUMBER = :2");
		sb.AppendLine("Where");
		sb.AppendLine("INSTANCEID = :3 and");
		sb.AppendLine("MESSAGENUMBER = :4");
		command.CommandText = sb.ToString();

		OracleParameter[] parameters = new OracleParameter[4]; 
		parameters[0] = command.Parameters.Add(_Sip2InstanceMessages.ParametersOracle.InstanceID);
		parameters[0].SourceColumn = _Sip2InstanceMessages.ColumnNames.InstanceID;
		parameters[0].SourceVersion = System.Data.DataRowVersion.Current;

		parameters[1] = command.Parameters.Add(_Sip2InstanceMessages.ParametersOracle.MessageNumber);
		parameters[1].SourceColumn = _Sip2InstanceMessages.ColumnNames.MessageNumber;
		parameters[1].SourceVersion = System.Data.DataRowVersion.Current;

		parameters[2] = command.Parameters.Add(_Sip2InstanceMessages.ParametersOracle.InstanceID);
		parameters[2].SourceColumn = _Sip2InstanceMessages.ColumnNames.InstanceID;
		parameters[2].SourceVersion = System.Data.DataRowVersion.Original;

		parameters[3] = command.Parameters.Add(_Sip2InstanceMessages.ParametersOracle.MessageNumber);
		parameters[3].SourceColumn = _Sip2InstanceMessages.ColumnNames.MessageNumber;
		parameters[3].SourceVersion = System.Data.DataRowVersion.Original;
		return command;
		}
		
		/// <summary>
		/// Deletes the row matching the Original key values bound to :1 and :2.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
      OracleCommand command = new OracleCommand();
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		sb.AppendLine("Delete From " + base.Table);
		sb.AppendLine("Where");
		sb.AppendLine("INSTANCEID = :1 and");
		sb.AppendLine("MESSAGENUMBER = :2");
		command.CommandText = sb.ToString();

		OracleParameter[] parameters = new OracleParameter[2]; 
		parameters[0] = command.Parameters.Add(_Sip2InstanceMessages.ParametersOracle.InstanceID);
		parameters[0].SourceColumn = _Sip2InstanceMessages.ColumnNames.InstanceID;
		parameters[0].SourceVersion = System.Data.DataRowVersion.Original;

		parameters[1] = command.Parameters.Add(_Sip2InstanceMessages.ParametersOracle.MessageNumber);
		parameters[1].SourceColumn = _Sip2InstanceMessages.ColumnNames.MessageNumber;
		parameters[1].SourceVersion = System.Data.DataRowVersion.Original;
		return command;
		}
		/// <summary>
		/// Maps friendly names to database column names. Its property names must equal those of
		/// Parameters and _Sip2InstanceMessagesCodes, because GetTable and GetCodeColumn look them
		/// up by the same string.
		/// </summary>
		public class ColumnNames
		{	
			public static System.String InstanceID
			{
				get
				{
					return "INSTANCEID";
				}
			}
			public static System.String MessageNumber
			{
				get
				{
					return "MESSAGENUMBER";
				}
			}
		}
		
		/// <summary>
		/// Reverse map used by GetColumnFriendlyName when renaming loaded DataTable columns; the
		/// property names here are the database names.
		/// </summary>
		public class ColumnDBNames
		{
			public static System.String INSTANCEID
			{
				get
				{
					return "InstanceID";
				}
			}
			public static System.String MESSAGENUMBER
			{
				get
				{
					return "MessageNumber";
				}
			}
		}
		
		/// <summary>
		/// Each read returns a new OleDbParameter, so no two commands share a parameter object. The
		/// property names double as the column list that GetTable walks.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.OleDb.OleDbParameter InstanceID
			{
				get
				{
            return new System.Data.OleDb.OleDbParameter("@INSTANCEID" ,OleDbType.Integer);
				}
			}
			public static System.Data.OleDb.OleDbParameter MessageNumber
			{
				get
				{
            return new System.Data.OleDb.OleDbParameter("@MESSAGENUMBER" ,OleDbType.Integer);
				}
			}
		}
		
		/// <summary>
		/// Oracle counterparts to Parameters. WhereParameterTearOff chooses them when the
		/// connection string contains CONNECT_DATA=, and the O-suffixed command builders use them.
		/// </summary>
		protected  class ParametersOracle
    {
    public static OracleParameter InstanceID
    {
      get
      {
          return new OracleParameter("@INSTANCEID" ,OracleDbType.Int32);
      }
    }
    public static OracleParameter MessageNumber
    {
      get
      {
          return new OracleParameter("@MESSAGENUMBER" ,OracleDbType.Int32);
      }
    }
    }
		/// <summary>
		/// Holds per-column lookup metadata: which database, table, key column and description
		/// column hold the codes, in both friendly and database spellings. Each read builds a new
		/// dictionary, so changes to a returned one do not persist.
		/// </summary>
		public class _Sip2InstanceMessagesCodes
		{
			public static Dictionary<String, String> InstanceID
			{
				get
				{
					return new Dictionary<String, String> 
					{ 
						{"Db", "LOCAL"},
						{"Table", "Sip2Instances"},
						{"Column", "InstanceID"},
						{"ColumnDesc", "Description"},
						{"TableDb", "SIP2INSTANCES"},
						{"ColumnDb", "INSTANCEID"},
						{"ColumnDescDb", "DESCRIPTION"}
					};
				}
			}
			public static Dictionary<String, String> MessageNumber
			{
				get
				{
					return new Dictionary<String, String> 
					{ 
						{"Db", "LOCAL"},
						{"Table", "Sip2MasterMessages"},
						{"Column", "MessageNumber"},
						{"ColumnDesc", "Description"},
						{"TableDb", "SIP2MASTERMESSAGES"},
						{"ColumnDb", "MESSAGENUMBER"},
						{"ColumnDescDb", "DESCRIPTION"}
					};
				}
			}
		}

		/// <summary>
		/// Loads code-to-description maps on demand, one property per coded column, using the
		/// connection strings stored on the base DataEntityCodes.
		/// </summary>
		public class _Sip2InstanceMessagesCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			public _Sip2InstanceMessagesCodeValues()
			{
            db = string.Empty;
			}
			
			/// <summary>
			/// GetCodeColumnData creates instances through this constructor by reflection. Its
			/// parameter list must therefore stay as four strings, in CAT, LIB, LOCAL, STATS order.
			/// </summary>
			public _Sip2InstanceMessagesCodeValues(String connectionStringCAT, String connectionStringLIB, String connectionStringLOCAL, String connectionStringSTATS)
			{
				db = String.Empty;
                
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
			}
			
			private Dictionary<Object, Object> instanceIDValues;
			private Dictionary<Object, Object> messageNumberValues;
			private String db = string.Empty;
			/// <summary>
			/// On first read, queries SIP2INSTANCES through the LOCAL connection, using the key and
			/// description column names from _Sip2InstanceMessagesCodes. A non-null result is kept,
			/// so later reads on the same instance skip the query. GetCodeColumnData builds a new
			/// instance on each call, so this caching does not carry across calls.
			/// </summary>
			public Dictionary<Object, Object> InstanceID
			{
				get
				{
					if(instanceIDValues == null)
					{
							_Sip2InstanceMessages_CodesLookup codeTable = new _Sip2InstanceMessages_CodesLookup("SIP2INSTANCES");
                        instanceIDValues = codeTable.GetLookup(base.GetConnectString("LOCAL"), _Sip2InstanceMessages._Sip2InstanceMessagesCodes.InstanceID["ColumnDb"], _Sip2InstanceMessages._Sip2InstanceMessagesCodes.InstanceID["ColumnDescDb"]);
					}
					return instanceIDValues;
				}
			}
			/// <summary>
			/// Follows the same pattern against SIP2MASTERMESSAGES, keyed by MESSAGENUMBER.
			/// </summary>
			public Dictionary<Object, Object> MessageNumber
			{
				get
				{
					if(messageNumberValues == null)
					{
							_Sip2InstanceMessages_CodesLookup codeTable = new _Sip2InstanceMessages_CodesLookup("SIP2MASTERMESSAGES");
                        messageNumberValues = codeTable.GetLookup(base.GetConnectString("LOCAL"), _Sip2InstanceMessages._Sip2InstanceMessagesCodes.MessageNumber["ColumnDb"], _Sip2InstanceMessages._Sip2InstanceMessagesCodes.MessageNumber["ColumnDescDb"]);
					}
					return messageNumberValues;
				}
			}
		}
	}
}
