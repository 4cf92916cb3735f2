/*
 * Maps the DCPROCESSLOG table onto a data entity with nullable typed properties, provider-specific
 * parameter definitions for OLE DB and Oracle, and Where, Aggregate and Having clause builders
 * that register parameters on the entity's query. Two lookup classes tie the names together:
 * ColumnNames maps a property name to its upper-case column, and ColumnDBNames maps the column
 * back to the property. Reflection over these classes drives GetColumnFriendlyName,
 * GetColumnDBName and the table descriptors. SetCodeColumns renames the columns of a loaded
 * DataTable to property names and can append description columns filled from code values. The
 * insert, update and delete builders for both providers share one column order and match the key
 * on the row's Original ID, and FlushData discards the cached clause builders so they are rebuilt
 * on next use.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;

using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
/// <summary>
/// Each column property reads and writes through the base class's typed accessors, keyed by the
/// ColumnNames entry of the same name. The three clause builders are created on demand for each
/// instance and held in the private fields at the end of the class.
/// </summary>
public abstract class _DcProcessLog : DataEntity
{
	public _DcProcessLog()
	{
		// Table metadata used by the base class to build SQL; IDs for new rows are taken from the
		// PROCESSLOGID column of DC_SYSTAB.
		base.Table="DCPROCESSLOG";
		base.IsView = false;
		base.DatabaseValue = TalratixDatabase.LOCAL;
		// While CodeColumns stays false, GetCodeColumn returns an empty dictionary and
		// GetCodeColumnData returns an empty CodeValues. SetCodeColumns then only renames columns
		// and adds no Desc columns.
		base.CodeColumns = false;
		// ID is named as the unique column, and it is also the only column matched in every update
		// and delete command built below.
		this.UniqueIdColumn = "ID";
		this.SystabTable = "DC_SYSTAB";
		this.SystabColumn = "PROCESSLOGID";
	}
	
	#region DB Property
	/// <summary>
	/// Each property passes the upper-case name from ColumnNames to the base accessor, so a
	/// property here and the ColumnNames entry with the same name must stay paired.
	/// </summary>
	public string FileName
	{
		get { return base.GetString(ColumnNames.FileName); }
		set { base.SetString(ColumnNames.FileName, value); }
	}

	/// <summary>
	/// Nullable int for the ID column, which is the key that the update and delete commands match
	/// on.
	/// </summary>
	public int? Id
	{
		get { return base.GetInt(ColumnNames.Id); }
		set { base.SetInt(ColumnNames.Id, value); }
	}

	/// <summary>
	/// Backed by the MESSAGE column. The property and its ColumnNames entry share the Massage
	/// spelling, and ColumnDBNames.MESSAGE maps the column back to it.
	/// </summary>
	public string Massage
	{
		get { return base.GetString(ColumnNames.Massage); }
		set { base.SetString(ColumnNames.Massage, value); }
	}

	public int? Process
	{
		get { return base.GetInt(ColumnNames.Process); }
		set { base.SetInt(ColumnNames.Process, value); }
	}

	public int? ProcessId
	{
		get { return base.GetInt(ColumnNames.ProcessId); }
		set { base.SetInt(ColumnNames.ProcessId, value); }
	}

	/// <summary>
	/// Goes through the DateTime accessor. Its OLE DB parameter is typed DBTimeStamp and its Oracle
	/// parameter is typed Date.
	/// </summary>
	public DateTime? RunDate
	{
		get { return base.GetDateTime(ColumnNames.RunDate); }
		set { base.SetDateTime(ColumnNames.RunDate, value); }
	}

	public int? Status
	{
		get { return base.GetInt(ColumnNames.Status); }
		set { base.SetInt(ColumnNames.Status, value); }
	}
	#endregion 
	
	#region Parameters
	
	/// <summary>
	/// Each getter builds a new OleDbParameter on every read, so a parameter added to one command
	/// is never shared with another. GetTable and GetTableAndCodeValues enumerate these properties
	/// by reflection, so adding or removing a property here changes the columns they report.
	/// </summary>
	protected class Parameters
	{
		public static OleDbParameter FileName 
		{
			// The 254-character size here is also the size that GetTable reports for this column.
			get { return new OleDbParameter("@FILENAME", OleDbType.VarWChar, 254); }
		}

		/// <summary>
		/// Integer with no size given. The update command reads this getter twice, once for the SET
		/// list and once for the WHERE key, and gets a separate instance each time.
		/// </summary>
		public static OleDbParameter Id 
		{
			get { return new OleDbParameter("@ID", OleDbType.Integer); }
		}

		public static OleDbParameter Massage 
		{
			get { return new OleDbParameter("@MESSAGE", OleDbType.VarWChar, 254); }
		}

		public static OleDbParameter Process 
		{
			get { return new OleDbParameter("@PROCESS", OleDbType.Integer); }
		}

		public static OleDbParameter ProcessId 
		{
			get { return new OleDbParameter("@PROCESSID", OleDbType.Integer); }
		}

		/// <summary>
		/// No size, precision or scale is given, so GetTable reports the OleDbParameter defaults
		/// for RunDate.
		/// </summary>
		public static OleDbParameter RunDate 
		{
			get { return new OleDbParameter("@RUNDATE", OleDbType.DBTimeStamp); }
		}

		public static OleDbParameter Status 
		{
			get { return new OleDbParameter("@STATUS", OleDbType.Integer); }
		}

	}
	
	/// <summary>
	/// Oracle counterpart of Parameters, used by the three Oracle command builders and by the Where
	/// tear-off when the connection string is taken as Oracle. It is not read by reflection, so the
	/// table descriptors never report these Oracle types.
	/// </summary>
	protected class ParametersOracle
	{
		public static OracleParameter FileName 
		{
			// Oracle names keep the "@" prefix, but the commands bind by the :n position, so the
			// name is not matched against the SQL text.
			get { return new OracleParameter("@FILENAME", OracleDbType.NVarchar2, 254); }
		}

		public static OracleParameter Id 
		{
			get { return new OracleParameter("@ID", OracleDbType.Int32); }
		}

		public static OracleParameter Massage 
		{
			get { return new OracleParameter("@MESSAGE", OracleDbType.NVarchar2, 254); }
		}

		public static OracleParameter Process 
		{
			get { return new OracleParameter("@PROCESS", OracleDbType.Int32); }
		}

		public static OracleParameter ProcessId 
		{
			get { return new OracleParameter("@PROCESSID", OracleDbType.Int32); }
		}

		public static OracleParameter RunDate 
		{
			// OracleDbType.Date stands against DBTimeStamp on the OLE DB side. The Oracle DATE
			// type keeps the time of day to the second.
			get { return new OracleParameter("@RUNDATE", OracleDbType.Date); }
		}

		public static OracleParameter Status 
		{
			get { return new OracleParameter("@STATUS", OracleDbType.Int32); }
		}

	}	
	#endregion
	
	#region ColumnNames
	/// <summary>
	/// Maps a property name to its upper-case database column. GetColumnDBName finds an entry by
	/// reflection on the exact property name, so these names must match the entity and Parameters
	/// property names letter for letter.
	/// </summary>
	public class ColumnNames
	{ 
		public static string FileName
		{
			get { return "FILENAME"; }
		}
		public static string Id
		{
			get { return "ID"; }
		}
		public static string Massage
		{
			get { return "MESSAGE"; }
		}
		public static string Process
		{
			get { return "PROCESS"; }
		}
		public static string ProcessId
		{
			get { return "PROCESSID"; }
		}
		public static string RunDate
		{
			get { return "RUNDATE"; }
		}
		public static string Status
		{
			get { return "STATUS"; }
		}
	}
	#endregion
	
	#region ColumnDBNames
	/// <summary>
	/// Inverse of ColumnNames. The property names are the upper-case column names, so
	/// GetColumnFriendlyName can look up a DataTable column name directly; for example, ID gives
	/// "Id".
	/// </summary>
	public class ColumnDBNames
	{ 
		public static string FILENAME
		{
			get { return "FileName"; }
		}
		public static string ID
		{
			get { return "Id"; }
		}
		public static string MESSAGE
		{
			get { return "Massage"; }
		}
		public static string PROCESS
		{
			get { return "Process"; }
		}
		public static string PROCESSID
		{
			get { return "ProcessId"; }
		}
		public static string RUNDATE
		{
			get { return "RunDate"; }
		}
		public static string STATUS
		{
			get { return "Status"; }
		}
	}
	#endregion
	
	
	#region Where Clause
	/// <summary>
	/// Builds filters on the owning entity's query. Each column property hands back one cached
	/// parameter per clause instance, created through TearOff on first access. The stored entity
	/// supplies both the connection string that picks the provider and the Query that receives the
	/// parameter.
	/// </summary>
	public class WhereClause
	{
		public WhereClause(DataEntity entity)
		{
			this.entity = entity;
		}
		
		public WhereParameter FileName 
		{
			get
			{
				// Cached so repeated access to Where.FileName configures one filter instead of
				// adding a new WHERE parameter each time. The other column properties follow the
				// same pattern.
				if(whereFileName == null)
				{
					whereFileName = TearOff.FileName;
				}
				
				return whereFileName;
			}
		}

		/// <summary>
		/// On the first read of Id the tear-off registers an ID filter on the query, and every
		/// later read returns that same object without adding another.
		/// </summary>
		public WhereParameter Id 
		{
			get
			{
				if(whereId == null)
				{
					whereId = TearOff.Id;
				}
				
				return whereId;
			}
		}

		public WhereParameter Massage 
		{
			get
			{
				if(whereMassage == null)
				{
					whereMassage = TearOff.Massage;
				}
				
				return whereMassage;
			}
		}

		public WhereParameter Process 
		{
			get
			{
				if(whereProcess == null)
				{
					whereProcess = TearOff.Process;
				}
				
				return whereProcess;
			}
		}

		public WhereParameter ProcessId 
		{
			get
			{
				if(whereProcessId == null)
				{
					whereProcessId = TearOff.ProcessId;
				}
				
				return whereProcessId;
			}
		}

		public WhereParameter RunDate 
		{
			get
			{
				if(whereRunDate == null)
				{
					whereRunDate = TearOff.RunDate;
				}
				
				return whereRunDate;
			}
		}

		/// <summary>
		/// Same caching as the other columns. Reading Status and then TearOff.Status leaves two
		/// STATUS filters registered on the query.
		/// </summary>
		public WhereParameter Status 
		{
			get
			{
				if(whereStatus == null)
				{
					whereStatus = TearOff.Status;
				}
				
				return whereStatus;
			}
		}

		/// <summary>
		/// Reading a property on TearOff directly, rather than the cached column property, adds a
		/// further parameter on each access; this allows the same column to be filtered more than
		/// once.
		/// </summary>
		public _DcProcessLog.WhereClause.WhereParameterTearOff TearOff
		{
			get
			{
				if(tearOff == null)
				{
					tearOff = new _DcProcessLog.WhereClause.WhereParameterTearOff(this);
				}
				
				return tearOff;
			}
		}

		#region WhereParameterTearOff Class
		/// <summary>
		/// Each getter builds and registers a fresh parameter, choosing the provider parameter type
		/// from the entity's connection string at the moment of the read. Changing the connection
		/// string after a filter was created does not change the type of that earlier parameter.
		/// </summary>
		public class WhereParameterTearOff
		{
			public WhereParameterTearOff(WhereClause whereClause)
			{
				this.whereClause = whereClause;
			}

			public WhereParameter FileName
			{
				get
				{
				 	WhereParameter where;
				 	
				 	// A connection string containing "CONNECT_DATA=" is taken as Oracle and gets
				 	// an OracleParameter; every other string gets an OleDbParameter. The same test
				 	// is repeated in each tear-off getter below.
				 	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new WhereParameter(ColumnNames.FileName, ParametersOracle.FileName); 
					}
					else
					{
						where = new WhereParameter(ColumnNames.FileName, Parameters.FileName);
					}
					
					// Every read of a tear-off property creates a new parameter and registers it
					// on the query. The cached properties on WhereClause read it once, so a column
					// filter is added one time per clause instance.
					whereClause.entity.Query.AddWhereParameter(where);

					return where;
				}
			}

			public WhereParameter Id
			{
				get
				{
				 	WhereParameter where;
				 	
				 	// Uses the same provider test as FileName, so the ID filter gets an Int32
				 	// parameter for Oracle and an Integer parameter otherwise.
				 	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new WhereParameter(ColumnNames.Id, ParametersOracle.Id); 
					}
					else
					{
						where = new WhereParameter(ColumnNames.Id, Parameters.Id);
					}
					
					whereClause.entity.Query.AddWhereParameter(where);

					return where;
				}
			}

			public WhereParameter Massage
			{
				get
				{
				 	WhereParameter where;
				 	
				 	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new WhereParameter(ColumnNames.Massage, ParametersOracle.Massage); 
					}
					else
					{
						where = new WhereParameter(ColumnNames.Massage, Parameters.Massage);
					}
					
					whereClause.entity.Query.AddWhereParameter(where);

					return where;
				}
			}

			public WhereParameter Process
			{
				get
				{
				 	WhereParameter where;
				 	
				 	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new WhereParameter(ColumnNames.Process, ParametersOracle.Process); 
					}
					else
					{
						where = new WhereParameter(ColumnNames.Process, Parameters.Process);
					}
					
					whereClause.entity.Query.AddWhereParameter(where);

					return where;
				}
			}

			public WhereParameter ProcessId
			{
				get
				{
				 	WhereParameter where;
				 	
				 	// The ProcessId filter follows the same provider choice, taking the Int32 type
				 	// for Oracle or Integer otherwise.
				 	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new WhereParameter(ColumnNames.ProcessId, ParametersOracle.ProcessId); 
					}
					else
					{
						where = new WhereParameter(ColumnNames.ProcessId, Parameters.ProcessId);
					}
					
					whereClause.entity.Query.AddWhereParameter(where);

					return where;
				}
			}

			public WhereParameter RunDate
			{
				get
				{
				 	WhereParameter where;
				 	
				 	// For RunDate the test picks OracleDbType.Date or OleDbType.DBTimeStamp, so
				 	// date filters carry a type that fits the provider.
				 	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new WhereParameter(ColumnNames.RunDate, ParametersOracle.RunDate); 
					}
					else
					{
						where = new WhereParameter(ColumnNames.RunDate, Parameters.RunDate);
					}
					
					whereClause.entity.Query.AddWhereParameter(where);

					return where;
				}
			}

			public WhereParameter Status
			{
				get
				{
				 	WhereParameter where;
				 	
				 	if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new WhereParameter(ColumnNames.Status, ParametersOracle.Status); 
					}
					else
					{
						where = new WhereParameter(ColumnNames.Status, Parameters.Status);
					}
					
					whereClause.entity.Query.AddWhereParameter(where);

					return where;
				}
			}

			/// <summary>
			/// Public field holding the owning clause. The getters reach the entity as
			/// whereClause.entity; this works because a nested class may read the private members
			/// of the class that encloses it.
			/// </summary>
			public _DcProcessLog.WhereClause whereClause;
		}
		#endregion

		/// <summary>
		/// Each field is null until the matching property is first read. The fields are never reset
		/// one by one; they go only when FlushData discards the whole clause.
		/// </summary>
		private WhereParameter whereFileName;
		private WhereParameter whereId;
		private WhereParameter whereMassage;
		private WhereParameter whereProcess;
		private WhereParameter whereProcessId;
		private WhereParameter whereRunDate;
		private WhereParameter whereStatus;
		/// <summary>
		/// A single tear-off is shared by all seven cached properties of this clause.
		/// </summary>
		private _DcProcessLog.WhereClause.WhereParameterTearOff tearOff;

		/// <summary>
		/// The entity whose Query receives every registered parameter and whose ConnectionString
		/// decides the provider.
		/// </summary>
		private DataEntity entity;
	}

	/// <summary>
	/// Created on first access and kept until FlushData sets it to null. The entity passes itself
	/// in, so every where parameter lands on its own query.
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
	#endregion 
	
	#region Aggregate Clause
	/// <summary>
	/// Uses the same cached-property and tear-off pattern as WhereClause, but for aggregate
	/// parameters. Aggregates carry only a column name, so no provider test is made.
	/// </summary>
	public class AggregateClause
	{
		public AggregateClause(DataEntity entity)
		{
			this.entity = entity;
		}
		
		public AggregateParameter FileName 
		{
			get
			{
				if(aggregateFileName == null)
				{
					aggregateFileName = TearOff.FileName;
				}
				
				return aggregateFileName;
			}
		}

		public AggregateParameter Id 
		{
			get
			{
				if(aggregateId == null)
				{
					aggregateId = TearOff.Id;
				}
				
				return aggregateId;
			}
		}

		public AggregateParameter Massage 
		{
			get
			{
				if(aggregateMassage == null)
				{
					aggregateMassage = TearOff.Massage;
				}
				
				return aggregateMassage;
			}
		}

		public AggregateParameter Process 
		{
			get
			{
				if(aggregateProcess == null)
				{
					aggregateProcess = TearOff.Process;
				}
				
				return aggregateProcess;
			}
		}

		public AggregateParameter ProcessId 
		{
			get
			{
				if(aggregateProcessId == null)
				{
					aggregateProcessId = TearOff.ProcessId;
				}
				
				return aggregateProcessId;
			}
		}

		public AggregateParameter RunDate 
		{
			get
			{
				if(aggregateRunDate == null)
				{
					aggregateRunDate = TearOff.RunDate;
				}
				
				return aggregateRunDate;
			}
		}

		public AggregateParameter Status 
		{
			get
			{
				if(aggregateStatus == null)
				{
					aggregateStatus = TearOff.Status;
				}
				
				return aggregateStatus;
			}
		}

		public _DcProcessLog.AggregateClause.AggregateParameterTearOff TearOff
		{
			get
			{
				if(tearOff == null)
				{
					tearOff = new _DcProcessLog.AggregateClause.AggregateParameterTearOff(this);
				}
				
				return tearOff;
			}
		}

		#region AggregateParameterTearOff Class
		/// <summary>
		/// Each read adds a new AggregateParameter to the query, so reading TearOff.Id twice
		/// registers two aggregates over ID, for example to apply two different functions.
		/// </summary>
		public class AggregateParameterTearOff
		{
			public AggregateParameterTearOff(AggregateClause aggregateClause)
			{
				this.aggregateClause = aggregateClause;
			}

			public AggregateParameter FileName
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.FileName);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter Id
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.Id);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter Massage
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.Massage);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter Process
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.Process);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter ProcessId
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.ProcessId);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter RunDate
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.RunDate);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter Status
			{
				get
				{
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.Status);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			/// <summary>
			/// Private here, unlike the public whereClause field in the where tear-off, because
			/// nothing outside this class reads it.
			/// </summary>
			private _DcProcessLog.AggregateClause aggregateClause;
		}
		#endregion

		private AggregateParameter aggregateFileName;
		private AggregateParameter aggregateId;
		private AggregateParameter aggregateMassage;
		private AggregateParameter aggregateProcess;
		private AggregateParameter aggregateProcessId;
		private AggregateParameter aggregateRunDate;
		private AggregateParameter aggregateStatus;
		private _DcProcessLog.AggregateClause.AggregateParameterTearOff tearOff;

		private DataEntity entity;
	}

	/// <summary>
	/// Lazily created and cleared by FlushData like Where, and it registers on the same entity
	/// query.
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

	#endregion 
	
	#region Having Clause
	/// <summary>
	/// Uses the same pattern again for HAVING conditions; these parameters also carry only the
	/// column name.
	/// </summary>
	public class HavingClause
	{
		public HavingClause(DataEntity entity)
		{
			this.entity = entity;
		}
		
		public HavingParameter FileName 
		{
			get
			{
				if(havingFileName == null)
				{
					havingFileName = TearOff.FileName;
				}
				
				return havingFileName;
			}
		}

		public HavingParameter Id 
		{
			get
			{
				if(havingId == null)
				{
					havingId = TearOff.Id;
				}
				
				return havingId;
			}
		}

		public HavingParameter Massage 
		{
			get
			{
				if(havingMassage == null)
				{
					havingMassage = TearOff.Massage;
				}
				
				return havingMassage;
			}
		}

		public HavingParameter Process 
		{
			get
			{
				if(havingProcess == null)
				{
					havingProcess = TearOff.Process;
				}
				
				return havingProcess;
			}
		}

		public HavingParameter ProcessId 
		{
			get
			{
				if(havingProcessId == null)
				{
					havingProcessId = TearOff.ProcessId;
				}
				
				return havingProcessId;
			}
		}

		public HavingParameter RunDate 
		{
			get
			{
				if(havingRunDate == null)
				{
					havingRunDate = TearOff.RunDate;
				}
				
				return havingRunDate;
			}
		}

		public HavingParameter Status 
		{
			get
			{
				if(havingStatus == null)
				{
					havingStatus = TearOff.Status;
				}
				
				return havingStatus;
			}
		}

		public _DcProcessLog.HavingClause.HavingParameterTearOff TearOff
		{
			get
			{
				if(tearOff == null)
				{
					tearOff = new _DcProcessLog.HavingClause.HavingParameterTearOff(this);
				}
				
				return tearOff;
			}
		}

		#region HavingParameterTearOff Class
		/// <summary>
		/// Each read registers a new HavingParameter, so a column can carry more than one HAVING
		/// condition.
		/// </summary>
		public class HavingParameterTearOff
		{
			public HavingParameterTearOff(HavingClause havingClause)
			{
				this.havingClause = havingClause;
			}

			public HavingParameter FileName
			{
				get
				{
					HavingParameter having = new HavingParameter(ColumnNames.FileName);
					havingClause.entity.Query.AddHavingParameter(having);
					return having;
				}
			}

			public HavingParameter Id
			{
				get
				{
					HavingParameter having = new HavingParameter(ColumnNames.Id);
					havingClause.entity.Query.AddHavingParameter(having);
					return having;
				}
			}

			public HavingParameter Massage
			{
				get
				{
					HavingParameter having = new HavingParameter(ColumnNames.Massage);
					havingClause.entity.Query.AddHavingParameter(having);
					return having;
				}
			}

			public HavingParameter Process
			{
				get
				{
					HavingParameter having = new HavingParameter(ColumnNames.Process);
					havingClause.entity.Query.AddHavingParameter(having);
					return having;
				}
			}

			public HavingParameter ProcessId
			{
				get
				{
					HavingParameter having = new HavingParameter(ColumnNames.ProcessId);
					havingClause.entity.Query.AddHavingParameter(having);
					return having;
				}
			}

			public HavingParameter RunDate
			{
				get
				{
					HavingParameter having = new HavingParameter(ColumnNames.RunDate);
					havingClause.entity.Query.AddHavingParameter(having);
					return having;
				}
			}

			public HavingParameter Status
			{
				get
				{
					HavingParameter having = new HavingParameter(ColumnNames.Status);
					havingClause.entity.Query.AddHavingParameter(having);
					return having;
				}
			}

			private _DcProcessLog.HavingClause havingClause;
		}
		#endregion

		private HavingParameter havingFileName;
		private HavingParameter havingId;
		private HavingParameter havingMassage;
		private HavingParameter havingProcess;
		private HavingParameter havingProcessId;
		private HavingParameter havingRunDate;
		private HavingParameter havingStatus;
		private _DcProcessLog.HavingClause.HavingParameterTearOff tearOff;

		private DataEntity entity;
	}

	/// <summary>
	/// Lazily created and cleared by FlushData in the same way as Where and Aggregate.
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

	#endregion 
	
    /// <summary>
    /// The clause objects hold parameters registered on the current query, so they are dropped here
    /// and rebuilt lazily on next access against the reset state.
    /// </summary>
    public override void FlushData()
    {
		#region Nested Classes Initialization
		whereClause = null;
		aggregateClause = null;
		havingClause = null;
		#endregion
		
		// The base flush runs after the three clause fields have been cleared.
		base.FlushData();
    }
    
    /// <summary>
    /// Maps an upper-case database column such as "MESSAGE" to its property name "Massage". Returns
    /// an empty string when no ColumnDBNames property has that name, and the lookup is
    /// case-sensitive.
    /// </summary>
    public string GetColumnFriendlyName(string colName)
    {
    	// Reflection looks for a public property whose name equals colName. For "RUNDATE" it finds
    	// ColumnDBNames.RUNDATE and returns "RunDate"; for a name such as "rundate" it finds
    	// nothing because of the case.
    	Type columnNames = typeof(_DcProcessLog.ColumnDBNames);
		// GetProperty throws ArgumentNullException when colName is null, so a null name does not
		// reach the empty-string branch.
		PropertyInfo propery = columnNames.GetProperty(colName);
		if (propery == null)
		{
			return string.Empty;
		}
		else return propery.GetValue(null, null) as string;
    }

    /// <summary>
    /// Reverse of GetColumnFriendlyName: property name "Massage" gives column "MESSAGE", and an
    /// unknown name gives an empty string.
    /// </summary>
    public string GetColumnDBName(string colName)
    {
    	// For "ProcessId" this finds ColumnNames.ProcessId and returns "PROCESSID". GetTable calls
    	// it with each Parameters property name.
    	Type columnNames = typeof(_DcProcessLog.ColumnNames);
		PropertyInfo propery = columnNames.GetProperty(colName);
		if (propery == null)
		{
			return string.Empty;
		}
		else return propery.GetValue(null,null) as string;
    }
    
    /// <summary>
    /// Returns an empty dictionary, never null from its own branches, when code columns are off or
    /// the column has no code property. _DcProcessLogCodes declares no properties, so every lookup
    /// here finds nothing.
    /// </summary>
    public Dictionary<string, string> GetCodeColumn(string colName)
    {       
        // codes starts empty, so GetCodeColumnData can read codes.Count when neither branch below
        // replaces it.
        Dictionary<string, string> codes = new Dictionary<string, string>();
        
        if (base.CodeColumns)
        {
            // Code lookups go through _DcProcessLogCodes, a different class from the code-values
            // class that GetCodeColumnData builds.
            Type columnCodeNames = typeof(_DcProcessLog._DcProcessLogCodes);
		    PropertyInfo propery = columnCodeNames.GetProperty(colName);
		    if (propery != null)
		    {
    			// GetValue is called with a null target, so only a static property works here. Its
    			// value is taken as a map from code to description.
    			codes = propery.GetValue(null,null) as Dictionary<string, string>;
    		}		    
    	}
    	return codes;
    }
    
    /// <summary>
    /// Builds a descriptor with one Column per Parameters property, holding both names, the type,
    /// size, precision, scale and any code lookups. Its CodeValues stays empty, so no connection
    /// strings are involved.
    /// </summary>
    public Table GetTable()
    {
        List<Column> columns = new List<Column>();
        
        // The column list comes from the OLE DB Parameters class by reflection, so a column
        // appears in table metadata only if it has a property there. The property name must also
        // exist in ColumnNames, or GetColumnDBName returns an empty string.
        PropertyInfo[] columnInfo = typeof(_DcProcessLog.Parameters).GetProperties();
        // An empty property array leaves the column list empty, and a table is still returned.
        if (columnInfo.Length > 0)
        {
            for (int i = 0; i < columnInfo.Length; i++)
            {
                string columnName = columnInfo[i].Name;
                string columnDBName = GetColumnDBName(columnName);
                // Each property is static, so GetValue takes a null target, and every read yields
                // a new parameter from the getter.
                OleDbParameter parameters = (OleDbParameter) columnInfo[i].GetValue(null,null);
		    
                // DbType is the OleDbType mapped to System.Data.DbType, for example VarWChar
                // becomes String and DBTimeStamp becomes DateTime.
                string columnType = parameters.DbType.ToString();
                // Size is 254 for FileName and Massage and the parameter default for the other
                // five columns.
                int size = parameters.Size;
                int precision = parameters.Precision;
                int scale = parameters.Scale;
		    
                // Code lookups are attached here, but the CodeValues object stays empty;
                // GetTableAndCodeValues is the variant that fills it.
                Dictionary<string, string> codeValuesColumn = GetCodeColumn(columnName);
                CodeValues codeValues = new CodeValues();
                
                Column newColumn = new Column(columnDBName, columnName, columnType, size, precision, scale, codeValuesColumn, codeValues);
                columns.Add(newColumn);
            }
        }

        // The table descriptor always reports the LocalOnly database and not a view, matching the
        // constructor settings.
        Table table = new Table("DcProcessLog", "DCPROCESSLOG", TalratixDatabase.LOCAL.ToString(), false, columns);

        return table;
    }
    
    /// <summary>
    /// Same walk as GetTable, except each column's CodeValues is filled by GetCodeColumnData, which
    /// receives the four connection strings.
    /// </summary>
    public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {
        List<Column> columns = new List<Column>();
        
        PropertyInfo[] columnInfo = typeof(_DcProcessLog.Parameters).GetProperties();
        if (columnInfo.Length > 0)
        {
            for (int i = 0; i < columnInfo.Length; i++)
            {
                string columnName = columnInfo[i].Name;
                string columnDBName = GetColumnDBName(columnName);
                OleDbParameter parameters = (OleDbParameter) columnInfo[i].GetValue(null,null);
		    
                string columnType = parameters.DbType.ToString();
                int size = parameters.Size;
                int precision = parameters.Precision;
                int scale = parameters.Scale;
		    
                Dictionary<string, string> codeValuesColumn = GetCodeColumn(columnName);
                // Gets the lookup from the line above; with code columns off or no codes found,
                // this returns an empty CodeValues.
                CodeValues codeValues = GetCodeColumnData(columnName, codeValuesColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                
                Column newColumn = new Column(columnDBName, columnName, columnType, size, precision, scale, codeValuesColumn, codeValues);
                columns.Add(newColumn);
            }
        }

        Table table = new Table("DcProcessLog", "DCPROCESSLOG", TalratixDatabase.LOCAL.ToString(), false, columns);

        return table;
    }
    
    /// <summary>
    /// Returns a CodeValues with at most one entry, keyed by colName. The entry holds the map read
    /// from the matching property of a freshly built _DcProcessLogCodeValues.
    /// </summary>
    public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
    {       
        CodeValues codeValues = new CodeValues();
        
        // Code values are loaded only when code columns are enabled and the column has at least
        // one code; otherwise an empty CodeValues is returned without opening any connection.
        if (base.CodeColumns && codes.Count > 0)
        {
            Type entityType = typeof(_DcProcessLog);
            // The nested type is found by its name as a string, so the literal must be kept in
            // step with the class name declared below.
            Type codeValuesType = entityType.GetNestedType("_DcProcessLogCodeValues");
            object[] invokeParameters = {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
            Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };
            // The code-values object is built through its four-string constructor with the
            // connection strings in CAT, LIB, LOCAL, STATS order, which must match
            // _DcProcessLogCodeValues.
            object obj = codeValuesType.GetConstructor(types).Invoke(invokeParameters);

            Type columnCodeNames = typeof(_DcProcessLog._DcProcessLogCodeValues);
            PropertyInfo propertyInfo = columnCodeNames.GetProperty(colName);
            // This is an instance property read on obj, so its values come from the object built
            // with these connection strings. The cast expects a Dictionary<object, object>, unlike
            // the string map from GetCodeColumn.
            Dictionary<object, object> propertyValue = (Dictionary<object, object>) propertyInfo.GetValue(obj,null);

            // An empty map adds nothing, so the returned CodeValues stays empty for that column.
            if (propertyValue.Count > 0)
            {
                codeValues.Add(colName, propertyValue);
            }
        }
        
        return codeValues;
    }
    
    /// <summary>
    /// Renames DataTable columns to property names, then for code columns adds a "&lt;Name&gt;Desc"
    /// column filled with each row's description. Returns the row count.
    /// </summary>
    public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
    {
		// The first pass renames each DataTable column that has a friendly name; for example, ID
		// becomes Id and MESSAGE becomes Massage. The Contains check below tests for the
		// FriendlyName of each Column, so this renaming must come first.
		string friendlyName = string.Empty;
        for (int i = 0; i < base.DataTable.Columns.Count; i++)
        {
            friendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
            // Columns with no friendly name keep their database name.
            if (!string.IsNullOrEmpty(friendlyName))
            {
                base.DataTable.Columns[i].ColumnName = friendlyName;
            }
        }
        
        // Desc columns are built only when code columns are enabled and the caller asks for them.
        // Otherwise the method ends after the renaming pass.
        if (base.CodeColumns)
        {
            if (addCodes)
            {                
              	// A caller-supplied table descriptor avoids reloading code values from the four
              	// connections.
              	if (seletedTable == null)
                {
                    seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                }

                // Holds one CodeValues per Desc column added, keyed by the new column name, for
                // the row pass below.
                List<CodeValues> codes = new List<CodeValues>();                
	            for (int i = 0; i < seletedTable.Columns.Count; i++)
	            {
	                Column column = seletedTable.Columns[i];
	                bool columnHasCodes = false;
                        
                    // Skips columns with no codes and columns that the DataTable does not hold
                    // under their friendly name.
                    if (column.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                    {
                        // The flag is reset for each column, so a coded column earlier in the loop
                        // cannot mark a later one.
                        columnHasCodes = false;
                        foreach (KeyValuePair<string, string> pair in column.CodeValues.Codes)
                        {
                            // A column counts as coded only if some code differs from its
                            // description; when all keys equal their values a Desc column would
                            // just copy the data.
                            if (!pair.Key.Equals(pair.Value))
                            {
                                columnHasCodes = true;
                                break;
                            }
                        }
                        
                        if (columnHasCodes)
                        {
                            // For a column named Status this adds a string column named
                            // StatusDesc; Type.GetType("System.String") resolves to the string
                            // type.
                            DataColumn dataColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                            base.DataTable.Columns.Add(dataColumn);

                            CodeValues cd = new CodeValues();
                            cd.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                            codes.Add(cd);
                        }
                    }
	            }
                
                // Rows are visited only when at least one Desc column was added.
                if (codes.Count > 0)
                {
                    string codeValues = string.Empty;
                    string codeDesc = string.Empty; 
                    string colDesc = string.Empty;
                    // Every column of every row is scanned, so the work grows as rows times
                    // columns.
                    for (int i = 0; i < base.DataTable.Rows.Count; i++)
                    {
                        DataRow dataRow = base.DataTable.Rows[i];

                        for (int j = 0; j < base.DataTable.Columns.Count; j++)
                        {
                            colDesc = base.DataTable.Columns[j].ColumnName;

                            // Any column ending in "Desc" is checked, but only those found in the
                            // codes list built above are filled.
                            if (colDesc.EndsWith("Desc"))
                            {
                                CodeValues codeValue = codes.Find(delegate (CodeValues c) {
                                    // The match is case-insensitive because ToUpper is applied to
                                    // both names.
                                    return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
                                });
                                if (codeValue != null)
                                { 
                                    // Strips the 4-character "Desc" suffix to find the source
                                    // column, for example "StatusDesc" gives "Status".
                                    codeValues = colDesc.Remove(colDesc.Length - 4);
                                    try
                                    {
                                        // For example, a source cell holding the string "A" with a
                                        // map entry from "A" to "Alpha" puts "Alpha" in the Desc
                                        // cell.
                                        codeDesc = (string)dataRow[codeValues];
                                        dataRow[colDesc] = codeValue.Codes[codeDesc];
                                    }
                                    catch
                                    {
                                        // When the cast to string fails or the code is absent from
                                        // the dictionary, the raw value is copied so the Desc cell
                                        // is never left empty for a matched column.
                                        dataRow[colDesc] = dataRow[codeValues];
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
		// This method adds no rows, so the count returned is the row count of the DataTable as
		// loaded.
		return base.DataTable.Rows.Count;
    }
    
    #region Connection Commands 

    /// <summary>
    /// Every parameter reads the Current version of its SourceColumn, which suits rows being added.
    /// Each Add takes a new parameter from the Parameters getters.
    /// </summary>
    protected override OleDbCommand CreateInsertCommand()
    {
        OleDbCommand cmd = new OleDbCommand();
        StringBuilder sb = new StringBuilder();
        // base.Table is appended straight into the SQL text; the constructor sets it to
        // DCPROCESSLOG.
        sb.AppendLine("Insert Into " + base.Table);
        sb.AppendLine("(FILENAME, ID, MESSAGE, PROCESS, PROCESSID, RUNDATE, STATUS)");
        sb.AppendLine("Values");
        // OLE DB "?" markers carry no names; the "@NAME" on each parameter is ignored and values
        // bind purely by position. The seven Add calls below must follow this column order
        // exactly.
        sb.AppendLine("(?, ?, ?, ?, ?, ?, ?)");
        
        cmd.CommandText = sb.ToString();

        OleDbParameter param = null;
                
        param = cmd.Parameters.Add(Parameters.FileName);
        // SourceColumn names the DataTable column the value is read from, here the upper-case
        // FILENAME from ColumnNames.
        param.SourceColumn = ColumnNames.FileName;
        param.SourceVersion = DataRowVersion.Current;

        param = cmd.Parameters.Add(Parameters.Id);
        param.SourceColumn = ColumnNames.Id;
        param.SourceVersion = DataRowVersion.Current;

        param = cmd.Parameters.Add(Parameters.Massage);
        param.SourceColumn = ColumnNames.Massage;
        param.SourceVersion = DataRowVersion.Current;

        param = cmd.Parameters.Add(Parameters.Process);
        param.SourceColumn = ColumnNames.Process;
        param.SourceVersion = DataRowVersion.Current;

        param = cmd.Parameters.Add(Parameters.ProcessId);
        param.SourceColumn = ColumnNames.ProcessId;
        param.SourceVersion = DataRowVersion.Current;

        param = cmd.Parameters.Add(Parameters.RunDate);
        param.SourceColumn = ColumnNames.RunDate;
        param.SourceVersion = DataRowVersion.Current;

        param = cmd.Parameters.Add(Parameters.Status);
        param.SourceColumn = ColumnNames.Status;
        param.SourceVersion = DataRowVersion.Current;
        return cmd;
    }
	
    /// <summary>
    /// Writes all seven columns, ID included, in one statement. The SET values come from Current
    /// row values and the key comes from the Original ID.
    /// </summary>
    protected override OleDbCommand CreateUpdateCommand()
    {
        OleDbCommand cmd = new OleDbCommand();
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Update " + base.Table);
        sb.AppendLine("Set ");
        // The order of the SET list must match the order of the first seven Add calls, because the
        // "?" markers are filled by position.
        sb.AppendLine("FILENAME = ?,");
        sb.AppendLine("ID = ?,");
        sb.AppendLine("MESSAGE = ?,");
        sb.AppendLine("PROCESS = ?,");
        sb.AppendLine("PROCESSID = ?,");
        sb.AppendLine("RUNDATE = ?,");
        sb.AppendLine("STATUS = ?");
        sb.AppendLine("Where");
        // The key is matched against the row's original ID, which lets the SET list above change
        // ID itself.
        sb.AppendLine("ID = ?");

        cmd.CommandText = sb.ToString();

        OleDbParameter param = null;
                
        param = cmd.Parameters.Add(Parameters.FileName);
        param.SourceColumn = ColumnNames.FileName;
        param.SourceVersion = DataRowVersion.Current;

        // This first Id binding supplies the new ID value for the SET list.
        param = cmd.Parameters.Add(Parameters.Id);
        param.SourceColumn = ColumnNames.Id;
        param.SourceVersion = DataRowVersion.Current;

        param = cmd.Parameters.Add(Parameters.Massage);
        param.SourceColumn = ColumnNames.Massage;
        param.SourceVersion = DataRowVersion.Current;

        param = cmd.Parameters.Add(Parameters.Process);
        param.SourceColumn = ColumnNames.Process;
        param.SourceVersion = DataRowVersion.Current;

        param = cmd.Parameters.Add(Parameters.ProcessId);
        param.SourceColumn = ColumnNames.ProcessId;
        param.SourceVersion = DataRowVersion.Current;

        param = cmd.Parameters.Add(Parameters.RunDate);
        param.SourceColumn = ColumnNames.RunDate;
        param.SourceVersion = DataRowVersion.Current;

        param = cmd.Parameters.Add(Parameters.Status);
        param.SourceColumn = ColumnNames.Status;
        param.SourceVersion = DataRowVersion.Current;

        // Second Id binding for the WHERE clause: it reads the Original row version, so a row
        // whose ID was edited is still found by its old key. OLE DB placeholders are positional,
        // so this must stay the last parameter, matching the final "?".
        param = cmd.Parameters.Add(Parameters.Id);
        param.SourceColumn = ColumnNames.Id;
        param.SourceVersion = DataRowVersion.Original;
        return cmd;
    }
    
    /// <summary>
    /// Deletes by key alone; no other column values take part in the match.
    /// </summary>
    protected override OleDbCommand CreateDeleteCommand()
    {
        OleDbCommand cmd = new OleDbCommand();
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Delete From " + base.Table);
        sb.AppendLine("Where");
        sb.AppendLine("ID = ?");
        
        cmd.CommandText = sb.ToString();

        OleDbParameter param = null;
                
        // Delete matches on the Original ID so a row whose key was edited before deletion still
        // removes the stored record.
        param = cmd.Parameters.Add(Parameters.Id);
        param.SourceColumn = ColumnNames.Id;
        param.SourceVersion = DataRowVersion.Original;
        return cmd;
    }

    /// <summary>
    /// Oracle counterpart of CreateInsertCommand, with the same column order and Current row
    /// versions, using the ParametersOracle types.
    /// </summary>
    protected override OracleCommand CreateInsertCommandO()
    {
        OracleCommand cmd = new OracleCommand();
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Insert Into " + base.Table);
        sb.AppendLine("(FILENAME, ID, MESSAGE, PROCESS, PROCESSID, RUNDATE, STATUS)");
        sb.AppendLine("Values");
        // Oracle positional binds :1 to :7 are filled in the order the parameters are added below,
        // so this column list, the bind list and the Add calls must stay in the same order.
        sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7)");
        
        cmd.CommandText = sb.ToString();

        // The array only keeps typed references; the command's own parameter collection is what
        // gets executed.
        OracleParameter[] arrParam = new OracleParameter[7];
                
        // Add returns the parameter it was given, so setting SourceColumn through the array entry
        // configures the parameter held by the command.
        arrParam[0] = cmd.Parameters.Add(ParametersOracle.FileName);
        arrParam[0].SourceColumn = ColumnNames.FileName;
        arrParam[0].SourceVersion = DataRowVersion.Current;

        arrParam[1] = cmd.Parameters.Add(ParametersOracle.Id);
        arrParam[1].SourceColumn = ColumnNames.Id;
        arrParam[1].SourceVersion = DataRowVersion.Current;

        arrParam[2] = cmd.Parameters.Add(ParametersOracle.Massage);
        arrParam[2].SourceColumn = ColumnNames.Massage;
        arrParam[2].SourceVersion = DataRowVersion.Current;

        arrParam[3] = cmd.Parameters.Add(ParametersOracle.Process);
        arrParam[3].SourceColumn = ColumnNames.Process;
        arrParam[3].SourceVersion = DataRowVersion.Current;

        arrParam[4] = cmd.Parameters.Add(ParametersOracle.ProcessId);
        arrParam[4].SourceColumn = ColumnNames.ProcessId;
        arrParam[4].SourceVersion = DataRowVersion.Current;

        arrParam[5] = cmd.Parameters.Add(ParametersOracle.RunDate);
        arrParam[5].SourceColumn = ColumnNames.RunDate;
        arrParam[5].SourceVersion = DataRowVersion.Current;

        arrParam[6] = cmd.Parameters.Add(ParametersOracle.Status);
        arrParam[6].SourceColumn = ColumnNames.Status;
        arrParam[6].SourceVersion = DataRowVersion.Current;
        return cmd;
    }
	
    /// <summary>
    /// Oracle counterpart of CreateUpdateCommand, with eight numbered binds in place of positional
    /// markers.
    /// </summary>
    protected override OracleCommand CreateUpdateCommandO()
    {
        OracleCommand cmd = new OracleCommand();
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Update " + base.Table);
        sb.AppendLine("Set ");
        // The binds :1 to :7 correspond to the first seven Add calls, in order.
        sb.AppendLine("FILENAME = :1,");
        sb.AppendLine("ID = :2,");
        sb.AppendLine("MESSAGE = :3,");
        sb.AppendLine("PROCESS = :4,");
        sb.AppendLine("PROCESSID = :5,");
        sb.AppendLine("RUNDATE = :6,");
        sb.AppendLine("STATUS = :7");
        sb.AppendLine("Where");
        sb.AppendLine("ID = :8");

        cmd.CommandText = sb.ToString();

        // Eight slots hold the seven SET values plus the Original ID for the WHERE clause.
        OracleParameter[] arrParam = new OracleParameter[8];
                
        arrParam[0] = cmd.Parameters.Add(ParametersOracle.FileName);
        arrParam[0].SourceColumn = ColumnNames.FileName;
        arrParam[0].SourceVersion = DataRowVersion.Current;

        arrParam[1] = cmd.Parameters.Add(ParametersOracle.Id);
        arrParam[1].SourceColumn = ColumnNames.Id;
        arrParam[1].SourceVersion = DataRowVersion.Current;

        arrParam[2] = cmd.Parameters.Add(ParametersOracle.Massage);
        arrParam[2].SourceColumn = ColumnNames.Massage;
        arrParam[2].SourceVersion = DataRowVersion.Current;

        arrParam[3] = cmd.Parameters.Add(ParametersOracle.Process);
        arrParam[3].SourceColumn = ColumnNames.Process;
        arrParam[3].SourceVersion = DataRowVersion.Current;

        arrParam[4] = cmd.Parameters.Add(ParametersOracle.ProcessId);
        arrParam[4].SourceColumn = ColumnNames.ProcessId;
        arrParam[4].SourceVersion = DataRowVersion.Current;

        arrParam[5] = cmd.Parameters.Add(ParametersOracle.RunDate);
        arrParam[5].SourceColumn = ColumnNames.RunDate;
        arrParam[5].SourceVersion = DataRowVersion.Current;

        arrParam[6] = cmd.Parameters.Add(ParametersOracle.Status);
        arrParam[6].SourceColumn = ColumnNames.Status;
        arrParam[6].SourceVersion = DataRowVersion.Current;

        // Eighth parameter binds the Original ID to :8, so an update that changes ID still targets
        // the row stored under the old key. Parameters are added in the order of :1 to :8 and that
        // order must be kept.
        arrParam[7] = cmd.Parameters.Add(ParametersOracle.Id);
        arrParam[7].SourceColumn = ColumnNames.Id;
        arrParam[7].SourceVersion = DataRowVersion.Original;
        return cmd;
    }
    
    /// <summary>
    /// The single bind :1 takes the Original ID, as CreateDeleteCommand does for OLE DB.
    /// </summary>
    protected override OracleCommand CreateDeleteCommandO()
    {
        OracleCommand cmd = new OracleCommand();
        StringBuilder sb = new StringBuilder();
        sb.AppendLine("Delete From " + base.Table);
        sb.AppendLine("Where");
        sb.AppendLine("ID = :1");
        
        cmd.CommandText = sb.ToString();

        OracleParameter[] arrParam = new OracleParameter[1];
                
        arrParam[0] = cmd.Parameters.Add(ParametersOracle.Id);
        arrParam[0].SourceColumn = ColumnNames.Id;
        arrParam[0].SourceVersion = DataRowVersion.Original;
        return cmd;
    }

	#endregion
	
	/// <summary>
	/// These are created by the Where, Aggregate and Having properties and set to null by
	/// FlushData.
	/// </summary>
	private _DcProcessLog.WhereClause whereClause;
	private _DcProcessLog.AggregateClause aggregateClause;
	private _DcProcessLog.HavingClause havingClause;



	/// <summary>
	/// An empty holder that GetCodeColumn searches by column property name. Because that lookup
	/// passes a null target, only a static Dictionary&lt;string, string&gt; property named after a
	/// column would supply codes for it.
	/// </summary>
	public class _DcProcessLogCodes
	{
		public _DcProcessLogCodes()
		{

		}		
	}

    /// <summary>
    /// A code-values holder built by GetCodeColumnData through its four-string constructor. It
    /// keeps the connection strings on the DataEntityCodes base and declares no per-column
    /// properties.
    /// </summary>
    public class _DcProcessLogCodeValues : DataEntityCodes
    {
        private string connectionString = string.Empty;

        public _DcProcessLogCodeValues()
        {
            connectionString = string.Empty;
        }

        public _DcProcessLogCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)        
        {
            connectionString = string.Empty;
            // Each string goes to the base property with the same suffix, so the argument order
            // decides which connection string lands in which property.
            base.ConnectStringCAT = connectionStringCAT;
            base.ConnectStringLIB = connectionStringLIB;
            base.ConnectStringLOCAL = connectionStringLOCAL;
            base.ConnectStringSTATS = connectionStringSTATS;
        }

    }
}

}
