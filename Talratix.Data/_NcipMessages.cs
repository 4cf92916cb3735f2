/*
 * Binds rows of the NCIP_MESSAGES table to a DataEntity subclass with typed properties for four
 * columns, and builds query filters, aggregates and having conditions plus insert, update and
 * delete commands for both OLE DB and Oracle. The Where, Aggregate and Having clause objects are
 * created on first access and dropped by FlushData. Each tear-off getter creates a new parameter
 * and registers it on the entity's Query, while the clause properties keep the first one they get.
 * Column metadata is read by reflection over the nested Parameters, ColumnNames and ColumnDBNames
 * classes to describe the table. SetCodeColumns renames DataTable columns to friendly names and,
 * when code columns are enabled, adds and fills "Desc" columns.
 */
using System;
using System.Collections.Generic;




using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;



using System.Reflection;
using System.Text;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so only a subclass can be created; everything needed to read, filter and save
	/// NCIP_MESSAGES rows is defined here on top of DataEntity.
	/// </summary>
	public abstract class _NcipMessages : DataEntity
	{		
		/// <summary>
		/// The settings below are plain values handed to the base class; the UniqueIdColumn NM_ID
		/// is the same key the update and delete commands filter on.
		/// </summary>
		public _NcipMessages()
		{
			this.Table = "NCIP_MESSAGES";
			this.IsView	= false;
			this.DatabaseValue = TalratixDatabase.LOCAL;
			// With CodeColumns false, GetCodeColumn returns an empty dictionary and both
			// GetCodeColumnData and the code part of SetCodeColumns do nothing, unless the flag is
			// changed after construction.
			this.CodeColumns = false;
			
			this.UniqueIdColumn = "NM_ID";
			this.SystabTable = "NCIP_SYSTAB";
			this.SystabColumn = "NM_ID";	
		}

		  		
		#region RegularProperties
		/// <summary>
		/// Each property reads or writes the current row's value through the base
		/// GetInt/GetString/SetInt/SetString, keyed by the database column name from ColumnNames;
		/// the integer columns are nullable so a database null reads back as null.
		/// </summary>
		public System.Nullable<System.Int32> Cached
		{
			get
			{
				return this.GetInt(ColumnNames.Cached);
			}
			
			set
			{
				this.SetInt(ColumnNames.Cached, value);
			}
		}
		
		public System.Nullable<System.Int32> Id
		{
			get
			{
				return this.GetInt(ColumnNames.Id);
			}
			
			set
			{
				this.SetInt(ColumnNames.Id, value);
			}
		}
		
		public System.String Message
		{
			get
			{
				return this.GetString(ColumnNames.Message);
			}
			
			set
			{
				this.SetString(ColumnNames.Message, value);
			}
		}
		
		public System.Nullable<System.Int32> VersionId
		{
			get
			{
				return this.GetInt(ColumnNames.VersionId);
			}
			
			set
			{
				this.SetInt(ColumnNames.VersionId, value);
			}
		}
		
		/// <summary>
		/// Created on first access and then reused by this entity until FlushData sets it back to
		/// null.
		/// </summary>
		public WhereClause Where { get { if (whereClause == null) { whereClause=new WhereClause(this); } return whereClause; } }	
		public AggregateClause Aggregate { get { if (aggregateClause == null) { aggregateClause=new AggregateClause(this); } return aggregateClause; } }
		public HavingClause Having { get { if (havingClause == null) { havingClause=new HavingClause(this); } return havingClause; } }
		
		private WhereClause whereClause = null;
		private AggregateClause aggregateClause = null;
		private HavingClause havingClause = null;
		
		/// <summary>
		/// Clearing the clause objects drops their cached parameters too, so the next query starts
		/// with fresh clause objects instead of parameters tied to the previous one.
		/// </summary>
		public override void FlushData()
		{
			whereClause=null;
			aggregateClause=null;
			havingClause=null;
			base.FlushData();
		}

		
		#region WhereParameter TearOff's
		/// <summary>
		/// The properties on this class return the same WhereParameter on every read, created
		/// through TearOff the first time; TearOff itself makes a new one on each read, which is
		/// how a second condition on the same column can be added.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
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
			/// Reading any property here has a side effect: it builds a new WhereParameter and adds
			/// it to the entity's Query, so even an unused read adds a filter.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public _NcipMessages.WhereClause whereClause;
			
				public WhereParameter Cached
				{
					get
					{
						WhereParameter parm = null;
						
                        // A connection string containing "CONNECT_DATA=" is taken as an Oracle
                        // connect descriptor, so the OracleParameter definition is used; any other
                        // string gets the OLE DB definition.
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
						    parm = new WhereParameter(_NcipMessages.ColumnNames.Cached,_NcipMessages.ParametersOracle.Cached);
						}
						else
						{
						    parm = new WhereParameter(_NcipMessages.ColumnNames.Cached,_NcipMessages.Parameters.Cached);
						}
						
						// The parameter joins the query as soon as the property is read, before
						// the caller gets it back.
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Id
				{
					get
					{
						WhereParameter parm = null;
						
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
						    parm = new WhereParameter(_NcipMessages.ColumnNames.Id,_NcipMessages.ParametersOracle.Id);
						}
						else
						{
						    parm = new WhereParameter(_NcipMessages.ColumnNames.Id,_NcipMessages.Parameters.Id);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter Message
				{
					get
					{
						WhereParameter parm = null;
						
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
						    parm = new WhereParameter(_NcipMessages.ColumnNames.Message,_NcipMessages.ParametersOracle.Message);
						}
						else
						{
						    parm = new WhereParameter(_NcipMessages.ColumnNames.Message,_NcipMessages.Parameters.Message);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public WhereParameter VersionId
				{
					get
					{
						WhereParameter parm = null;
						
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
						    parm = new WhereParameter(_NcipMessages.ColumnNames.VersionId,_NcipMessages.ParametersOracle.VersionId);
						}
						else
						{
						    parm = new WhereParameter(_NcipMessages.ColumnNames.VersionId,_NcipMessages.Parameters.VersionId);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
			}
			#endregion
			
			/// <summary>
			/// Shared by all tear-off getters to reach the entity's Query; each cached field below
			/// stays null until its property is first read.
			/// </summary>
			private DataEntity entity = null;
			private WhereParameter cached = null;
			/// <summary>
			/// Only the first read calls TearOff.Cached, so repeated reads add a single parameter
			/// to the query.
			/// </summary>
			public WhereParameter Cached
			{
				get
				{
					if(cached == null)
					{
						cached = TearOff.Cached;
					}
					return cached;
				}
			}
			
			private WhereParameter id = null;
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
			
			private WhereParameter message = null;
			public WhereParameter Message
			{
				get
				{
					if(message == null)
					{
						message = TearOff.Message;
					}
					return message;
				}
			}
			
			private WhereParameter versionId = null;
			public WhereParameter VersionId
			{
				get
				{
					if(versionId == null)
					{
						versionId = TearOff.VersionId;
					}
					return versionId;
				}
			}
			
			private WhereParameterTearOff tearOff;
		}
		#endregion
		
		#region AggregateParameter TearOff's
		/// <summary>
		/// Follows the same caching pattern as WhereClause; aggregate parameters carry only the
		/// column name, so no Oracle or OLE DB choice is made here.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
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
			/// <summary>
			/// Each getter creates a new AggregateParameter and registers it on the entity's Query,
			/// so every read adds another aggregate.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				private _NcipMessages.AggregateClause aggregateClause;
			
				public AggregateParameter Cached
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_NcipMessages.ColumnNames.Cached);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter Id
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_NcipMessages.ColumnNames.Id);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter Message
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_NcipMessages.ColumnNames.Message);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				public AggregateParameter VersionId
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_NcipMessages.ColumnNames.VersionId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
			}
			#endregion		
		
			private DataEntity entity = null;
			private AggregateParameter cached = null;
			public AggregateParameter Cached
			{
				get
				{
					if(cached == null)
					{
						cached = TearOff.Cached;
					}
					return cached;
				}
			}
			
			private AggregateParameter id = null;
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
			
			private AggregateParameter message = null;
			public AggregateParameter Message
			{
				get
				{
					if(message == null)
					{
						message = TearOff.Message;
					}
					return message;
				}
			}
			
			private AggregateParameter versionId = null;
			public AggregateParameter VersionId
			{
				get
				{
					if(versionId == null)
					{
						versionId = TearOff.VersionId;
					}
					return versionId;
				}
			}
			
			private AggregateParameterTearOff tearOff;
		}
		#endregion

		#region HavingParmeter TearOff's
		/// <summary>
		/// Same pattern again: the clause properties cache one HavingParameter per column, the
		/// tear-off makes a new one per read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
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
			/// <summary>
			/// Each getter adds a new HavingParameter for its column to the entity's Query before
			/// returning it.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				private _NcipMessages.HavingClause havingClause;
			
				public HavingParameter Cached
				{
					get
					{
						HavingParameter having = new HavingParameter(_NcipMessages.ColumnNames.Cached);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				public HavingParameter Id
				{
					get
					{
						HavingParameter having = new HavingParameter(_NcipMessages.ColumnNames.Id);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				public HavingParameter Message
				{
					get
				{
					HavingParameter having = new HavingParameter(_NcipMessages.ColumnNames.Message);
					this.havingClause.entity.Query.AddHavingParameter(having);
					return having;
				}
				}
				public HavingParameter VersionId
				{
					get
					{
						HavingParameter having = new HavingParameter(_NcipMessages.ColumnNames.VersionId);
						this.havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
			}
			#endregion

			private DataEntity entity = null;

			private HavingParameter cached = null;
			public HavingParameter Cached
			{
				get
				{
					if(cached == null)
					{
						cached = TearOff.Cached;
					}
					return cached;
				}
			}
			
			private HavingParameter id = null;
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
			
			private HavingParameter message = null;
			public HavingParameter Message
			{
				get
				{
					if(message == null)
					{
						message = TearOff.Message;
					}
					return message;
				}
			}
			
			private HavingParameter versionId = null;
			public HavingParameter VersionId
			{
				get
				{
					if(versionId == null)
					{
						versionId = TearOff.VersionId;
					}
					return versionId;
				}
			}
			
			private HavingParameterTearOff tearOff;
		}
		#endregion
		
		/// <summary>
		/// Looks up a static property on ColumnDBNames whose name is the database column, e.g.
		/// "NM_MESSAGE" gives "Message"; an unknown name gives an empty string, which
		/// SetCodeColumns treats as "keep the name". The lookup is case-sensitive.
		/// </summary>
		public  string GetColumnFriendlyName(string colName)
		{
			PropertyInfo fi = typeof(ColumnDBNames).GetProperty(colName);
			if (fi == null)
			{
				return string.Empty;
			}
			return (string)fi.GetValue(null,null);
		}
		
		/// <summary>
		/// The reverse mapping through ColumnNames, e.g. "VersionId" gives "NM_VERSION_ID"; an
		/// unknown property name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo fi = typeof(ColumnNames).GetProperty(colName);
			if (fi == null)
			{
				return string.Empty;
			}
			return (string)fi.GetValue(null, null);
		}

		/// <summary>
		/// _NcipMessagesCodes declares no properties, so the reflection lookup finds nothing and a
		/// new empty dictionary is returned for any name.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();

			if (this.CodeColumns)
			{
				PropertyInfo fi = typeof(_NcipMessages._NcipMessagesCodes).GetProperty(colName);
				if (fi != null)
				{
					codes = (Dictionary<string, string>)fi.GetValue(null, null);
					return codes;
				}
			}

			return codes;
		}
		
		/// <summary>
		/// Describes the table by reflecting over the public static properties of Parameters; each
		/// getter returns a fresh OleDbParameter whose DbType, Size, Precision and Scale fill the
		/// Column. For example, Message yields DbType String with size 100. Column order follows
		/// reflection order, which .NET does not guarantee.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			List<Talratix.Data.Core.Column> columns = new List<Column>();

			PropertyInfo[] properties = typeof(_NcipMessages.Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string parameter = properties[i].Name;
					string colName = this.GetColumnDBName(parameter);
					// The cast holds because every property of Parameters returns an
					// OleDbParameter.
					System.Data.OleDb.OleDbParameter parm = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					string colType = parm.DbType.ToString();
					int size = parm.Size;
					int prec = parm.Precision;
					int scale = parm.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(parameter);
					// Left empty here; GetTableAndCodeValues is the variant that loads code values
					// from the database.
					CodeValues codeValues = new CodeValues();

					Column col = new Column(colName, parameter, colType, size, prec, scale, codes, codeValues);

					columns.Add(col);
				}
			}

			// The database is recorded as the LOCAL name, and false matches the IsView setting in
			// the constructor.
			Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("NcipMessages", "NCIP_MESSAGES", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
			return tbl;
		}

        /// <summary>
        /// Same walk as GetTable, but each column's CodeValues comes from GetCodeColumnData using
        /// the four connection strings; with CodeColumns false every column still ends up with
        /// empty CodeValues.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT,string connectionStringLIB,string connectionStringLOCAL,string connectionStringSTATS)
        {
            List<Talratix.Data.Core.Column> columns = new List<Column>();

            PropertyInfo[] properties = typeof(_NcipMessages.Parameters).GetProperties();
            if(properties.Length > 0)
            {
                for(int i = 0;i < properties.Length;i++)
                {
                    string parameter = properties[i].Name;
                    string colName = this.GetColumnDBName(parameter);
                    System.Data.OleDb.OleDbParameter parm = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null,null);
                    string colType = parm.DbType.ToString();
                    int size = parm.Size;
                    int prec = parm.Precision;
                    int scale = parm.Scale;
                    Dictionary<string,string> codes = this.GetCodeColumn(parameter);
                    CodeValues codeValues = GetCodeColumnData(parameter,codes,connectionStringCAT,connectionStringLIB,connectionStringLOCAL,connectionStringSTATS);

                    Column col = new Column(colName,parameter,colType,size,prec,scale,codes,codeValues);

                    columns.Add(col);
                }
            }

            Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("NcipMessages","NCIP_MESSAGES",Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(),false,columns);
            return tbl;
        }
        
        #region CodeValues

 		/// <summary>
 		/// Only does work when CodeColumns is on and the column has codes. It then builds a
 		/// _NcipMessagesCodeValues through its four-string constructor by reflection and reads the
 		/// property named after the column as a Dictionary&lt;object,object&gt;.
 		/// </summary>
 		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,string connectionStringCAT,string connectionStringLIB,string connectionStringLOCAL,string connectionStringSTATS)
		{
			CodeValues codeValues = new CodeValues();

			if (this.CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type type = typeof(_NcipMessages);
					Type nestClass = type.GetNestedType("_NcipMessagesCodeValues");

					object[] parameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};

					Type[] types = new Type[] { typeof(string), typeof(string) ,typeof(string) ,typeof(string) };

					// GetConstructor needs an exact (string, string, string, string) match, which
					// is the second constructor of _NcipMessagesCodeValues.
					object o = nestClass.GetConstructor(types).Invoke(parameters);

					PropertyInfo CodeColumn = typeof(_NcipMessages._NcipMessagesCodeValues).GetProperty(colName);
					Dictionary<object,object> oCodeValues = (Dictionary<object,object>)CodeColumn.GetValue(o, null);
					
					// An empty result leaves CodeValues empty, so SetCodeColumns later adds no
					// description column for it.
					if (oCodeValues.Count > 0)
					{
						codeValues.Add(colName, oCodeValues);
					}
				}
			}

			return codeValues;
		}

		/// <summary>
		/// Renames every DataTable column that has a friendly name, e.g. NM_VERSION_ID becomes
		/// VersionId, and leaves other names alone. Then, only if CodeColumns and addCodes are both
		/// true, it adds a "&lt;FriendlyName&gt;Desc" text column for each code column and fills it
		/// row by row. A null seletedTable is built through GetTableAndCodeValues. The return value
		/// is the row count whether or not any columns were added.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			//Set Friendly Column Names
			string friendlyName = string.Empty;
			// Renaming comes first because the Contains check below looks columns up by
			// FriendlyName.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{				
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					List<CodeValues> codeColumns = new List<CodeValues>();

					//Add Description Columns
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						bool hasValues = false;

						// Columns without any codes are skipped, as are code columns missing from
						// the DataTable.
						if (col.CodeValues.Codes.Count > 0)
						{
							if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
							{
								hasValues = false;
								// A description column is only worth adding if at least one code
								// maps to something other than itself: {"A":"A"} adds nothing,
								// {"A":"Active"} adds a column.
								foreach (KeyValuePair<string, string> codePair in col.CodeValues.Codes)
								{
									if (!codePair.Key.Equals(codePair.Value))
									{
										hasValues = true;
										break;
									}
								}

								if (hasValues)
								{
									// The new column is appended after all existing columns and
									// starts out null in every row.
									DataColumn newCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
									this.DataTable.Columns.Add(newCol);
									CodeValues codeVal = new CodeValues();
									codeVal.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
									codeColumns.Add(codeVal);
								}
							}
						}
					}

					//set description column
					if (codeColumns.Count > 0)
					{
						string columnName = string.Empty;
						string colDesc = string.Empty;
						string val = string.Empty;
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								// Every column is checked in each row, and the match against
								// codeColumns ignores case through ToUpper; a column that ends in
								// "Desc" but has no code list is skipped by the null check.
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues codeVal = codeColumns.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if (codeVal != null)
									{
										// Drops the four characters of "Desc" to recover the
										// source column, e.g. "StatusDesc" gives "Status".
										columnName = colDesc.Remove(colDesc.Length - 4);
										//Fix for Code columns that also have actual values
										try
										{
											// The cast throws for DBNull or non-string values, and
											// the dictionary indexer throws KeyNotFoundException
											// for an unmapped code; in either case the catch
											// copies the raw value, so unmapped values show as
											// themselves.
											val = (string)row[columnName];
											row[colDesc] = codeVal.Codes[val];
										}
										catch
										{
											row[colDesc] = row[columnName];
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
		#endregion

		/// <summary>
		/// OLE DB binds "?" placeholders by position, not by name, so the Add order must match the
		/// column list: Cached, Id, Message, VersionId.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(NM_CACHED, NM_ID, NM_MESSAGE, NM_VERSION_ID)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?)");
			command.CommandText = sb.ToString();

			OleDbParameter param = null;
			param = command.Parameters.Add(_NcipMessages.Parameters.Cached);
			// SourceColumn ties the parameter to the DataRow column with this name when an adapter
			// runs the command, so the DataTable must still carry the NM_ names at that point;
			// Current takes the row's new values.
			param.SourceColumn = ColumnNames.Cached;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipMessages.Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipMessages.Parameters.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipMessages.Parameters.VersionId);
			param.SourceColumn = ColumnNames.VersionId;
			param.SourceVersion = DataRowVersion.Current;
			
			return command;
		}
		
		/// <summary>
		/// Sets all four columns, including NM_ID, and finds the row with a fifth parameter bound
		/// to the Original version of NM_ID. For example, if Id changed from 7 to 9, the command
		/// runs SET NM_ID = 9 ... WHERE NM_ID = 7.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("NM_CACHED = ?,");
			sb.AppendLine("NM_ID = ?,");
			sb.AppendLine("NM_MESSAGE = ?,");
			sb.AppendLine("NM_VERSION_ID = ?");
			sb.AppendLine("Where");
			sb.AppendLine("NM_ID = ?");
			command.CommandText = sb.ToString();

			OleDbParameter param = null;
			param = command.Parameters.Add(_NcipMessages.Parameters.Cached);
			param.SourceColumn = ColumnNames.Cached;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipMessages.Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipMessages.Parameters.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = DataRowVersion.Current;
			param = command.Parameters.Add(_NcipMessages.Parameters.VersionId);
			param.SourceColumn = ColumnNames.VersionId;
			param.SourceVersion = DataRowVersion.Current;
			// Parameters.Id returns a new instance on every read, so the key can be added a second
			// time without sharing an object between two positions.
			param = command.Parameters.Add(_NcipMessages.Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return command;
		}
		
		/// <summary>
		/// Uses the Original version because a deleted DataRow keeps only its original values;
		/// asking for Current on it throws.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand command = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("NM_ID = ?");
			command.CommandText = sb.ToString();

			OleDbParameter param = null;
			param = command.Parameters.Add(_NcipMessages.Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			return command;
		}

		/// <summary>
		/// ODP.NET binds by position by default, so ":1" to ":4" match the Add order here; the "@"
		/// names on ParametersOracle do not match the placeholders.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(NM_CACHED, NM_ID, NM_MESSAGE, NM_VERSION_ID)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4)");
			command.CommandText = sb.ToString();
			
			// The array only keeps references so their properties can be set; the command's
			// Parameters collection holds the ones that are used.
			OracleParameter[] param = new OracleParameter[4];
			param[0] = command.Parameters.Add(_NcipMessages.ParametersOracle.Cached);
			param[0].SourceColumn = ColumnNames.Cached;
			param[0].SourceVersion = DataRowVersion.Current;
			
			param[1] = command.Parameters.Add(_NcipMessages.ParametersOracle.Id);
			param[1].SourceColumn = ColumnNames.Id;
			param[1].SourceVersion = DataRowVersion.Current;
			
			param[2] = command.Parameters.Add(_NcipMessages.ParametersOracle.Message);
			param[2].SourceColumn = ColumnNames.Message;
			param[2].SourceVersion = DataRowVersion.Current;
			
			param[3] = command.Parameters.Add(_NcipMessages.ParametersOracle.VersionId);
			param[3].SourceColumn = ColumnNames.VersionId;
			param[3].SourceVersion = DataRowVersion.Current;
			
			return command;
		}
		
		/// <summary>
		/// Oracle counterpart of CreateUpdateCommand: ":5" is the Original NM_ID, so a changed key
		/// is found by its old value.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("NM_CACHED = :1,");
			sb.AppendLine("NM_ID = :2,");
			sb.AppendLine("NM_MESSAGE = :3,");
			sb.AppendLine("NM_VERSION_ID = :4");
			sb.AppendLine("Where");
			sb.AppendLine("NM_ID = :5");
			command.CommandText = sb.ToString();
			
			OracleParameter[] param = new OracleParameter[5];
			param[0] = command.Parameters.Add(_NcipMessages.ParametersOracle.Cached);
			param[0].SourceColumn = ColumnNames.Cached;
			param[0].SourceVersion = DataRowVersion.Current;
			
			param[1] = command.Parameters.Add(_NcipMessages.ParametersOracle.Id);
			param[1].SourceColumn = ColumnNames.Id;
			param[1].SourceVersion = DataRowVersion.Current;
			
			param[2] = command.Parameters.Add(_NcipMessages.ParametersOracle.Message);
			param[2].SourceColumn = ColumnNames.Message;
			param[2].SourceVersion = DataRowVersion.Current;
			
			param[3] = command.Parameters.Add(_NcipMessages.ParametersOracle.VersionId);
			param[3].SourceColumn = ColumnNames.VersionId;
			param[3].SourceVersion = DataRowVersion.Current;
			
			param[4] = command.Parameters.Add(_NcipMessages.ParametersOracle.Id);
			param[4].SourceColumn = ColumnNames.Id;
			param[4].SourceVersion = DataRowVersion.Original;
			return command;
		}
		
		/// <summary>
		/// Like the OLE DB delete, the key is bound to the Original version because the row has
		/// been deleted.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand command = new OracleCommand();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("NM_ID = :1");
			command.CommandText = sb.ToString();
			
			OracleParameter[] param = new OracleParameter[1];
			param[0] = command.Parameters.Add(_NcipMessages.ParametersOracle.Id);
			param[0].SourceColumn = ColumnNames.Id;
			param[0].SourceVersion = DataRowVersion.Original;
			return command;
		}

		#endregion	
		
		#region Parameters
		
		/// <summary>
		/// Each getter builds a new OleDbParameter, so each command owns its own instances; one
		/// parameter object cannot be added to two parameter collections.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Cached
			{
				get
				{
					return new OleDbParameter("@NM_CACHED", OleDbType.Integer);
				}
			}
			public static OleDbParameter Id
			{
				get
				{
					return new OleDbParameter("@NM_ID", OleDbType.Integer);
				}
			}
			public static OleDbParameter Message
			{
				get
				{
					// The size of 100 is also what GetTable reports as the column size for
					// Message.
					return new OleDbParameter("@NM_MESSAGE", OleDbType.VarWChar,100);
				}
			}
			public static OleDbParameter VersionId
			{
				get
				{
					return new OleDbParameter("@NM_VERSION_ID", OleDbType.Integer);
				}
			}
		}

		/// <summary>
		/// Oracle equivalents of Parameters with the same fresh-instance rule; GetTable never reads
		/// these, only the OLE DB set.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Cached
			{
				get
				{
					return new OracleParameter("@NM_CACHED", OracleDbType.Int32);
				}
			}
			public static OracleParameter Id
			{
				get
				{
					return new OracleParameter("@NM_ID", OracleDbType.Int32);
				}
			}
			public static OracleParameter Message
			{
				get
				{
					return new OracleParameter("@NM_MESSAGE", OracleDbType.NVarchar2,100);
				}
			}
			public static OracleParameter VersionId
			{
				get
				{
					return new OracleParameter("@NM_VERSION_ID", OracleDbType.Int32);
				}
			}
		}
		
		#endregion

		#region ColumnNames
		
		/// <summary>
		/// Maps property names to database column names. The properties, SourceColumn bindings and
		/// GetColumnDBName all use it, so its property names must match those of Parameters for
		/// GetTable to resolve each column.
		/// </summary>
		public class ColumnNames
		{
			public static string Cached
			{
				get
				{
					return "NM_CACHED";
				}
			}
			public static string Id
			{
				get
				{
					return "NM_ID";
				}
			}
			public static string Message
			{
				get
				{
					return "NM_MESSAGE";
				}
			}
			public static string VersionId
			{
				get
				{
					return "NM_VERSION_ID";
				}
			}
		}
		
		/// <summary>
		/// The reverse of ColumnNames: property names here are database column names, so
		/// GetColumnFriendlyName can look them up directly from DataTable column names.
		/// </summary>
		public  class ColumnDBNames
		{
			public static string NM_CACHED
			{
				get
				{
					return "Cached";
				}
			}
			public static string NM_ID
			{
				get
				{
					return "Id";
				}
			}
			public static string NM_MESSAGE
			{
				get
				{
					return "Message";
				}
			}
			public static string NM_VERSION_ID
			{
				get
				{
					return "VersionId";
				}
			}
		}
		#endregion

		#region _NcipMessagesCodes
		
		/// <summary>
		/// No code lists are declared, which is why GetCodeColumn always returns an empty
		/// dictionary.
		/// </summary>
		public class _NcipMessagesCodes
		{
		}
		#endregion

		#region _NcipMessagesCodeValues
		
        /// <summary>
        /// GetCodeColumnData creates this class through reflection, then reads a property named
        /// after the column from the new object.
        /// </summary>
        public class _NcipMessagesCodeValues : DataEntityCodes
		{
			private string currentDB = string.Empty;

			public _NcipMessagesCodeValues()
			{
				this.currentDB = string.Empty;
			}

			/// <summary>
			/// This is the constructor GetCodeColumnData invokes; it stores the four connection
			/// strings on the DataEntityCodes base properties.
			/// </summary>
			public _NcipMessagesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
                this.currentDB = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
        }
		#endregion

	}
}
