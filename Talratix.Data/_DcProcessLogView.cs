/*
 * Maps the DCPROCESSLOGVIEW view of the LOCAL database onto typed row properties and builds
 * filter, aggregate and having parameters for the entity's Query. Each clause object is created on
 * first use and caches one parameter per column. The first read of a column goes through a
 * tear-off object, which creates the parameter and registers it with Query. FlushData discards the
 * cached clause objects. Reflection over the nested name and parameter classes turns column names
 * into Table descriptors. SetCodeColumns renames DataTable columns to friendly names and, when
 * code columns are enabled, adds "Desc" columns filled from code dictionaries.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;

using Talratix.Data.Core;

#endregion

namespace Talratix.Data
{
	/// <summary>
	/// _DcProcessLogView
	/// </summary>
	public abstract class _DcProcessLogView : Talratix.Data.Core.DataEntity
	{
		#region Clauses

		#region WhereClause

		/// <summary>
		/// Created on first access and kept until FlushData sets whereClause back to null, so the
		/// cached parameters inside it persist across calls until then.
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

		/// <summary>
		/// Null means no where clause has been built since construction or the last FlushData.
		/// </summary>
		protected WhereClause whereClause;

		/// <summary>
		/// Holds one cached WhereParameter per column. The first read of a column property goes
		/// through TearOff, which registers the parameter with Query. Later reads return the cached
		/// object and register nothing new.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Because of the caching, reading Where.Description twice yields the same parameter
			/// and adds only one entry to Query. To put a second condition on the same column, read
			/// TearOff.Description directly.
			/// </summary>
			public WhereParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}

					return description;
				}
			}

			public WhereParameter FileName
			{
				get
				{
					if(fileName == null)
					{
						fileName = TearOff.FileName;
					}

					return fileName;
				}
			}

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

			public WhereParameter Process
			{
				get
				{
					if(process == null)
					{
						process = TearOff.Process;
					}

					return process;
				}
			}

			public WhereParameter ProcessId
			{
				get
				{
					if(processId == null)
					{
						processId = TearOff.ProcessId;
					}

					return processId;
				}
			}

			public WhereParameter RunDate
			{
				get
				{
					if(runDate == null)
					{
						runDate = TearOff.RunDate;
					}

					return runDate;
				}
			}

			public WhereParameter StatusCode
			{
				get
				{
					if(statusCode == null)
					{
						statusCode = TearOff.StatusCode;
					}

					return statusCode;
				}
			}

            /// <summary>
            /// One tear-off is created lazily per clause. Its properties are not cached, unlike the
            /// column properties above.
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
			/// Each property read creates a fresh WhereParameter and adds it to the owning entity's
			/// Query, so every read adds one more condition.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter Description
				{
					get
					{
						WhereParameter parameter = null;
						// A connection string containing "CONNECT_DATA=" is treated as Oracle and
						// gets an OracleParameter template from ParametersOracle. Any other string
						// gets an OleDbParameter template from Parameters. The check reads
						// ConnectionString at the moment of the property read, so it must already
						// be set; if it is null, the Contains call throws NullReferenceException.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.Description, _DcProcessLogView.ParametersOracle.Description);
                        }
						else
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.Description, _DcProcessLogView.Parameters.Description);
                        }
	
						// Registration happens on every read of this property, not only on the
						// first one.
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter FileName
				{
					get
					{
						WhereParameter parameter = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.FileName, _DcProcessLogView.ParametersOracle.FileName);
                        }
						else
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.FileName, _DcProcessLogView.Parameters.FileName);
                        }
	
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Message
				{
					get
					{
						WhereParameter parameter = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.Message, _DcProcessLogView.ParametersOracle.Message);
                        }
						else
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.Message, _DcProcessLogView.Parameters.Message);
                        }
	
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter Process
				{
					get
					{
						WhereParameter parameter = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.Process, _DcProcessLogView.ParametersOracle.Process);
                        }
						else
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.Process, _DcProcessLogView.Parameters.Process);
                        }
	
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter ProcessId
				{
					get
					{
						WhereParameter parameter = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.ProcessId, _DcProcessLogView.ParametersOracle.ProcessId);
                        }
						else
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.ProcessId, _DcProcessLogView.Parameters.ProcessId);
                        }
	
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter RunDate
				{
					get
					{
						WhereParameter parameter = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.RunDate, _DcProcessLogView.ParametersOracle.RunDate);
                        }
						else
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.RunDate, _DcProcessLogView.Parameters.RunDate);
                        }
	
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public WhereParameter StatusCode
				{
					get
					{
						WhereParameter parameter = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.StatusCode, _DcProcessLogView.ParametersOracle.StatusCode);
                        }
						else
                        {
							parameter = new WhereParameter(_DcProcessLogView.ColumnNames.StatusCode, _DcProcessLogView.Parameters.StatusCode);
                        }
	
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Back-reference used to reach the owning entity's Query and ConnectionString
				/// through the clause's private entity field.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion

			/// <summary>
			/// The data entity whose Query receives the parameters and whose ConnectionString picks
			/// the provider-specific template.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// The per-column caches are null until their property is first read. They are dropped
			/// only when FlushData discards the whole clause.
			/// </summary>
			private WhereParameter description;
			private WhereParameter fileName;
			private WhereParameter message;
			private WhereParameter process;
			private WhereParameter processId;
			private WhereParameter runDate;
			private WhereParameter statusCode;
			private WhereParameterTearOff tearOff;
		}

		#endregion

		#region AggregateClause

		/// <summary>
		/// Built lazily like Where and cleared by FlushData.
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

		protected AggregateClause aggregateClause;

		/// <summary>
		/// Follows the same caching pattern as WhereClause. The first read of a column registers an
		/// AggregateParameter with Query, and later reads return the cached one.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}

					return description;
				}
			}

			public AggregateParameter FileName
			{
				get
				{
					if(fileName == null)
					{
						fileName = TearOff.FileName;
					}

					return fileName;
				}
			}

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

			public AggregateParameter Process
			{
				get
				{
					if(process == null)
					{
						process = TearOff.Process;
					}

					return process;
				}
			}

			public AggregateParameter ProcessId
			{
				get
				{
					if(processId == null)
					{
						processId = TearOff.ProcessId;
					}

					return processId;
				}
			}

			public AggregateParameter RunDate
			{
				get
				{
					if(runDate == null)
					{
						runDate = TearOff.RunDate;
					}

					return runDate;
				}
			}

			public AggregateParameter StatusCode
			{
				get
				{
					if(statusCode == null)
					{
						statusCode = TearOff.StatusCode;
					}

					return statusCode;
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

			/// <summary>
			/// Unlike the where tear-off, this one builds parameters from the column name alone. It
			/// has no provider-specific template, so the connection string is not consulted.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public AggregateParameter Description
				{
					get
					{	
						AggregateParameter parameter = new AggregateParameter(_DcProcessLogView.ColumnNames.Description);
						// Every read of a tear-off property appends another aggregate parameter to
						// Query.
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter FileName
				{
					get
					{	
						AggregateParameter parameter = new AggregateParameter(_DcProcessLogView.ColumnNames.FileName);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter Message
				{
					get
					{	
						AggregateParameter parameter = new AggregateParameter(_DcProcessLogView.ColumnNames.Message);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter Process
				{
					get
					{	
						AggregateParameter parameter = new AggregateParameter(_DcProcessLogView.ColumnNames.Process);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter ProcessId
				{
					get
					{	
						AggregateParameter parameter = new AggregateParameter(_DcProcessLogView.ColumnNames.ProcessId);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter RunDate
				{
					get
					{	
						AggregateParameter parameter = new AggregateParameter(_DcProcessLogView.ColumnNames.RunDate);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public AggregateParameter StatusCode
				{
					get
					{	
						AggregateParameter parameter = new AggregateParameter(_DcProcessLogView.ColumnNames.StatusCode);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				private AggregateClause aggregateClause;
			}
			
			#endregion

			private Talratix.Data.Core.DataEntity entity;
			private AggregateParameter description;
			private AggregateParameter fileName;
			private AggregateParameter message;
			private AggregateParameter process;
			private AggregateParameter processId;
			private AggregateParameter runDate;
			private AggregateParameter statusCode;
			private AggregateParameterTearOff tearOff;
		}

		#endregion

		#region HavingClause

		/// <summary>
		/// Built lazily like Where and Aggregate and cleared by FlushData.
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

		protected HavingClause havingClause;

		/// <summary>
		/// Same caching pattern as the other clauses. A cached HavingParameter is registered once,
		/// on first read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}

					return description;
				}
			}

			public HavingParameter FileName
			{
				get
				{
					if(fileName == null)
					{
						fileName = TearOff.FileName;
					}

					return fileName;
				}
			}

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

			public HavingParameter Process
			{
				get
				{
					if(process == null)
					{
						process = TearOff.Process;
					}

					return process;
				}
			}

			public HavingParameter ProcessId
			{
				get
				{
					if(processId == null)
					{
						processId = TearOff.ProcessId;
					}

					return processId;
				}
			}

			public HavingParameter RunDate
			{
				get
				{
					if(runDate == null)
					{
						runDate = TearOff.RunDate;
					}

					return runDate;
				}
			}

			public HavingParameter StatusCode
			{
				get
				{
					if(statusCode == null)
					{
						statusCode = TearOff.StatusCode;
					}

					return statusCode;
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

			/// <summary>
			/// Builds HavingParameters from the ColumnNames value only, with no provider check.
			/// Each read adds a new entry to Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public HavingParameter Description
				{
					get
					{	
						HavingParameter parameter = new HavingParameter(_DcProcessLogView.ColumnNames.Description);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter FileName
				{
					get
					{	
						HavingParameter parameter = new HavingParameter(_DcProcessLogView.ColumnNames.FileName);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter Message
				{
					get
					{	
						HavingParameter parameter = new HavingParameter(_DcProcessLogView.ColumnNames.Message);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter Process
				{
					get
					{	
						HavingParameter parameter = new HavingParameter(_DcProcessLogView.ColumnNames.Process);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter ProcessId
				{
					get
					{	
						HavingParameter parameter = new HavingParameter(_DcProcessLogView.ColumnNames.ProcessId);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter RunDate
				{
					get
					{	
						HavingParameter parameter = new HavingParameter(_DcProcessLogView.ColumnNames.RunDate);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public HavingParameter StatusCode
				{
					get
					{	
						HavingParameter parameter = new HavingParameter(_DcProcessLogView.ColumnNames.StatusCode);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				private HavingClause havingClause;
			}
			#endregion

			private Talratix.Data.Core.DataEntity entity;
			private HavingParameter description;
			private HavingParameter fileName;
			private HavingParameter message;
			private HavingParameter process;
			private HavingParameter processId;
			private HavingParameter runDate;
			private HavingParameter statusCode;
			private HavingParameterTearOff tearOff;
		}

		#endregion

		/// <summary>
		/// Dropping the three clause objects discards every cached parameter, so the next Where,
		/// Aggregate or Having access builds new objects that register again with Query. The base
		/// class runs its own flush last.
		/// </summary>
		public override void FlushData() 
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Fixes the view name, marks the entity as a view and selects the LOCAL database. With
		/// CodeColumns false, GetCodeColumn returns empty dictionaries, and GetCodeColumnData and
		/// SetCodeColumns skip their code steps.
		/// </summary>
		public _DcProcessLogView()
		{
			base.Table = "DCPROCESSLOGVIEW";
			base.IsView = true;
			base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}

		#endregion

		#region Public Properties 

		/// <summary>
		/// Each row property reads and writes the current row's value under the database column
		/// name from ColumnNames; for example, Description uses "DESCRIPTION".
		/// </summary>
		public System.String Description
		{
			get
			{
				return base.GetString(ColumnNames.Description);
			}
			
			set
			{
				base.SetString(ColumnNames.Description, value);
			}
		}

		public System.String FileName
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

		public System.String Message
		{
			get
			{
				return base.GetString(ColumnNames.Message);
			}
			
			set
			{
				base.SetString(ColumnNames.Message, value);
			}
		}

		public System.String Process
		{
			get
			{
				return base.GetString(ColumnNames.Process);
			}
			
			set
			{
				base.SetString(ColumnNames.Process, value);
			}
		}

		/// <summary>
		/// The only integer column, read and written through the base class's nullable int
		/// accessors under "PROCESSID".
		/// </summary>
		public int? ProcessId
		{		
			get 
			{ 				
				return base.GetInt(ColumnNames.ProcessId);
			}
			
			set
			{
				base.SetInt(ColumnNames.ProcessId, value);
			}
		}

		/// <summary>
		/// Read and written through the nullable DateTime accessors under "RUNDATE".
		/// </summary>
		public System.DateTime? RunDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.RunDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.RunDate, value);
			}
		}

		/// <summary>
		/// Maps to database column "STATUS", not "STATUSCODE". It is the one column whose property
		/// name and database name differ beyond letter case.
		/// </summary>
		public System.String StatusCode
		{
			get
			{
				return base.GetString(ColumnNames.StatusCode);
			}
			
			set
			{
				base.SetString(ColumnNames.StatusCode, value);
			}
		}


		#endregion

		#region Get column friendly name method

		/// <summary>
		/// Looks up a static property of ColumnDBNames whose name is exactly colName and returns
		/// its value; for example, "STATUS" gives "StatusCode". The lookup is case-sensitive, so
		/// "FileName" finds nothing and gives an empty string, as does any unknown name. A null
		/// colName makes GetProperty throw ArgumentNullException.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
        {
			Type tp = typeof(_DcProcessLogView.ColumnDBNames);
			
			System.Reflection.PropertyInfo pi = tp.GetProperty(colName);
			if (pi == null)
				return string.Empty;
			else 
				return (string)pi.GetValue(null,null);
        }

		#endregion

		#region Get column database  name method

		/// <summary>
		/// The reverse lookup through ColumnNames: "StatusCode" gives "STATUS", and an unknown or
		/// wrongly cased name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			Type tp = typeof(_DcProcessLogView.ColumnNames);

			System.Reflection.PropertyInfo pi = tp.GetProperty(colName);
			if (pi == null)
				return string.Empty;
			else
				return (string)pi.GetValue(null, null);
		}

		#endregion

		#region Get code column method

		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is true and _DcProcessLogViewCodes
		/// exposes a property named colName. That nested class declares no properties, so every
		/// column yields an empty dictionary here.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
        {
			Dictionary<string, string> codes = new Dictionary<string, string>();

			if (this.CodeColumns)
            {
				Type tp = typeof(_DcProcessLogView._DcProcessLogViewCodes);

				System.Reflection.PropertyInfo pi = tp.GetProperty(colName);
				if (pi != null)
					codes = (Dictionary<string, string>)pi.GetValue(null, null);
            }

			return codes;
        }

		#endregion

		#region Get table method

		/// <summary>
		/// Builds one Column per public property of Parameters. Each getter returns a new
		/// OleDbParameter, whose DbType, Size, Precision and Scale describe the column. For
		/// example, Description gives dbName "DESCRIPTION", DbType String (from VarWChar) and size
		/// 254. Process gives AnsiString with size 0, and RunDate gives DateTime. Column order
		/// follows GetProperties, which .NET does not guarantee to be declaration order.
		/// </summary>
		public Table GetTable()
		{
			List<Column> cols = new List<Column>();
			System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
                {
					// The Parameters property name serves as the friendly name, so it must match a
					// ColumnNames property for dbName to be filled rather than left empty.
					string colName = properties[i].Name;
					// The value passed as dbName is the database name from ColumnNames, for
					// example "STATUS" for StatusCode.
					string dbName = GetColumnDBName(colName);

					OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
					string dbType = param.DbType.ToString();
					int sizeOf = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					// An empty CodeValues is used here. Only GetTableAndCodeValues loads code
					// data.
					CodeValues cvs = new CodeValues();

					Column col = new Column(dbName, colName, dbType, sizeOf, precision, scale, codes, cvs);
					cols.Add(col);
				}
			}
			
			// The friendly name, view name and database are fixed strings, independent of the
			// entity's Table and DatabaseValue settings.
			Table tbl = new Table("DcProcessLogView", "DCPROCESSLOGVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, cols);
			return tbl;
		}

		#endregion

		#region Get table with code method

		/// <summary>
		/// Same walk as GetTable, but it also loads each column's code data through
		/// GetCodeColumnData, passing the four connection strings on unchanged.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> cols = new List<Column>();
			System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
                {
					string colName = properties[i].Name;
					string dbName = GetColumnDBName(colName);

					OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
					string dbType = param.DbType.ToString();
					int sizeOf = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					CodeValues cvs = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column col = new Column(dbName, colName, dbType, sizeOf, precision, scale,codes, cvs);
					cols.Add(col);
				}
			}
			
			Table tbl = new Table("DcProcessLogView", "DCPROCESSLOGVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, cols);
			return tbl;
		}

		#endregion

		#region Get code column data method

		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and codes is non-empty. Otherwise
		/// it builds a _DcProcessLogViewCodeValues through its four-string constructor, found by
		/// reflection, and reads the property named colName as a Dictionary&lt;object, object&gt;.
		/// A non-empty result is stored under colName.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues cvs = new CodeValues();

			if (this.CodeColumns && codes.Count > 0)
            {
				Type tp = typeof(_DcProcessLogView);
				Type nestedType = tp.GetNestedType("_DcProcessLogViewCodeValues");
				
				object[] values = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				// GetConstructor matches the exact four-string signature, so changing that
				// constructor's parameters breaks this lookup.
				object obj = nestedType.GetConstructor(types).Invoke(values);
				
				System.Reflection.PropertyInfo pi = tp.GetNestedType("_DcProcessLogViewCodeValues").GetProperty(colName);

				Dictionary<object, object> cDatas = (Dictionary<object, object>)pi.GetValue(obj, null);
				
				if (cDatas.Count > 0)
                {
					cvs.Add(colName, cDatas);
                }
			}

			return cvs;
        }

		#endregion

		/// <summary>
		/// First renames DataTable columns from database names to friendly names, leaving unknown
		/// names unchanged. Only when CodeColumns and addCodes are both true does it add and fill
		/// "Desc" columns. It uses seletedTable when given, or otherwise builds one with code
		/// values loaded. The result is the DataTable row count in every case.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string friendlyName = string.Empty;
			for (int j = 0; j < this.DataTable.Columns.Count; j++)
			{
				// The renaming must come first, because the Contains check and the foreign-column
				// lookup below both use friendly names such as "StatusCode" rather than "STATUS".
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[j].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
                {
					this.DataTable.Columns[j].ColumnName = friendlyName;
                }
			}
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					List<CodeValues> lstCodeValues = new List<CodeValues>();
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];
						bool include = false;
						// A column gets a description only if it has codes and its friendly-named
						// column is present in the DataTable after the renaming.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							foreach (KeyValuePair<string, string> kvp in col.CodeValues.Codes)
							{
								// If every key equals its value, a Desc column would only repeat
								// the code, so it is skipped. A single differing pair is enough to
								// include the column.
								if (!kvp.Key.Equals(kvp.Value))
								{
									include = true;
									break;
								}
							}

							if (include)
							{
								// For example, a StatusCode column with codes gains a string
								// column "StatusCodeDesc". The matching CodeValues is registered
								// under that same name so the row loop can find it.
								DataColumn descCol = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(descCol);
								CodeValues cv = new CodeValues();
								cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								lstCodeValues.Add(cv);
							}
						}
					}
					if (lstCodeValues.Count > 0)
					{
						// Columns are only added above and values filled here, so every Desc
						// column exists before any row is written.
						foreach (DataRow r in this.DataTable.Rows)
						{
							string fk = string.Empty;
							string colDesc = string.Empty;
							string fkCode = string.Empty;
							for (int i = 0; i < this.DataTable.Columns.Count; i++)
							{
								colDesc = this.DataTable.Columns[i].ColumnName;
								// Any column name ending in "Desc" is checked. Only names matching
								// a registered CodeValues, compared case-insensitively, are
								// filled.
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues cv = lstCodeValues.Find(delegate (CodeValues c)
									{
										return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
									});
									if (cv != null)
									{
										// Removes the four-character "Desc" suffix to find the
										// source column; for example, "StatusCodeDesc" becomes
										// "StatusCode".
										fk = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// The cast throws InvalidCastException for non-string
											// values, including DBNull. The dictionary indexer
											// throws KeyNotFoundException for a code it does not
											// contain. Either way, the catch copies the raw code
											// into the Desc column.
											fkCode = (string)r[fk];
											r[colDesc] = cv.Codes[fkCode];
										}
										catch
										{
											r[colDesc] = r[fk];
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

		#region ColumnNames

		/// <summary>
		/// Shared variables
		/// </summary>
		public class ColumnNames
		{	
			/// <summary>
			/// Maps friendly property names to database column names. The row properties, the
			/// tear-offs and GetColumnDBName all read these values.
			/// </summary>
			public static string Description { get { return "DESCRIPTION"; } }
			public static string FileName { get { return "FILENAME"; } }
			public static string Message { get { return "MESSAGE"; } }
			public static string Process { get { return "PROCESS"; } }
			public static string ProcessId { get { return "PROCESSID"; } }
			public static string RunDate { get { return "RUNDATE"; } }
			public static string StatusCode { get { return "STATUS"; } }
		}

		#endregion

		#region ColumnDBNames

		/// <summary>
		/// The inverse map, keyed by database name and used to rename DataTable columns. Property
		/// names must match the database names exactly, because reflection looks them up by name.
		/// </summary>
		public class ColumnDBNames
		{
			public static string DESCRIPTION { get { return "Description"; } }
			public static string FILENAME { get { return "FileName"; } }
			public static string MESSAGE { get { return "Message"; } }
			public static string PROCESS { get { return "Process"; } }
			public static string PROCESSID { get { return "ProcessId"; } }
			public static string RUNDATE { get { return "RunDate"; } }
			public static string STATUS { get { return "StatusCode"; } }
		}

		#endregion

		#region Parameters
		/// <summary>
		/// Each getter returns a new OleDbParameter. Property names must match those in
		/// ColumnNames, because GetTable uses each name to find the database name. Only the three
		/// wide-text columns carry a size, 254; the other string parameters have size 0.
		/// </summary>
		protected class Parameters
		{			
			public static OleDbParameter Description
			{
				get
				{
					return new OleDbParameter("@DESCRIPTION", OleDbType.VarWChar, 254);
				}
			}
	
			public static OleDbParameter FileName
			{
				get
				{
					return new OleDbParameter("@FILENAME", OleDbType.VarWChar, 254);
				}
			}
	
			public static OleDbParameter Message
			{
				get
				{
					return new OleDbParameter("@MESSAGE", OleDbType.VarWChar, 254);
				}
			}
	
			public static OleDbParameter Process
			{
				get
				{
					return new OleDbParameter("@PROCESS", OleDbType.VarChar);
				}
			}
	
			public static OleDbParameter ProcessId
			{
				get
				{
					return new OleDbParameter("@PROCESSID", OleDbType.Integer);
				}
			}
	
			public static OleDbParameter RunDate
			{
				get
				{
					return new OleDbParameter("@RUNDATE", OleDbType.DBTimeStamp);
				}
			}
	
			public static OleDbParameter StatusCode
			{
				get
				{
					return new OleDbParameter("@STATUS", OleDbType.VarChar);
				}
			}		
		}
		#endregion

		#region ParametersOracle

		/// <summary>
		/// Same names and column set as Parameters, using Oracle types. Only WhereParameterTearOff
		/// reads them, when the connection string contains "CONNECT_DATA=".
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Description
			{
				get
				{
					return new OracleParameter("@DESCRIPTION", OracleDbType.NVarchar2, 254);
				}
			}
	
			public static OracleParameter FileName
			{
				get
				{
					return new OracleParameter("@FILENAME", OracleDbType.NVarchar2, 254);
				}
			}
	
			public static OracleParameter Message
			{
				get
				{
					return new OracleParameter("@MESSAGE", OracleDbType.NVarchar2, 254);
				}
			}
	
			public static OracleParameter Process
			{
				get
				{
					return new OracleParameter("@PROCESS", OracleDbType.Varchar2);
				}
			}
	
			public static OracleParameter ProcessId
			{
				get
				{
					return new OracleParameter("@PROCESSID", OracleDbType.Int32);
				}
			}
	
			public static OracleParameter RunDate
			{
				get
				{
					return new OracleParameter("@RUNDATE", OracleDbType.Date);
				}
			}
	
			public static OracleParameter StatusCode
			{
				get
				{
					return new OracleParameter("@STATUS", OracleDbType.Varchar2);
				}
			}		
		}
		#endregion

		#region Class _DcProcessLogViewCodes
		/// <summary>
		/// GetCodeColumn looks up a property here by column name. With none declared, no column has
		/// code dictionaries.
		/// </summary>
		public class _DcProcessLogViewCodes
		{
		}
		#endregion

		#region Class _DcProcessLogViewCodeValues
		/// <summary>
		/// GetCodeColumnData creates this class by reflection and reads a property named after the
		/// column from it, expecting a Dictionary&lt;object, object&gt;.
		/// </summary>
		public class _DcProcessLogViewCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string db = string.Empty;
			public _DcProcessLogViewCodeValues()
            {
				this.db = string.Empty;
			}

			/// <summary>
			/// Copies the four connection strings into the base class's properties, in the same
			/// order GetCodeColumnData passes them.
			/// </summary>
			public _DcProcessLogViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

			
		}
		#endregion
	}
}
