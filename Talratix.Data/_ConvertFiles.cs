/*
 * Maps the CONVERTFILES table in the LIB database onto a typed entity derived from DataEntity.
 * Each property reads or writes one column through the base getters and setters, keyed by the
 * database names in ColumnNames. The Where, Aggregate and Having clause objects hand out
 * parameters that register themselves with the entity's Query, and WHERE parameters take OLE DB or
 * Oracle types depending on the connection string. Insert, update and delete commands are built
 * for both providers and all match rows on CONVFILENAME. Reflection over Parameters, ColumnNames
 * and ColumnDBNames describes the table schema and renames DataTable columns to friendly names.
 */
#region Using directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Reflection;
using System.Text;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
#endregion
namespace Talratix.Data {
/// <summary>
/// The class is abstract, so it is used through a derived class. The base DataEntity supplies the
/// row storage, Query, ConnectionString, DataTable and FlushData that every member here relies on.
/// </summary>
public abstract class _ConvertFiles : Talratix.Data.Core.DataEntity{　				
#region Constructors
		/// <summary>
		/// The constructor fixes the settings the rest of the class reads: Table is spliced into
		/// every command's SQL text, and CodeColumns gates all code-value work.
		/// </summary>
		public _ConvertFiles(){
			this.Table = "CONVERTFILES";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results and
			// SetCodeColumns only renames columns, unless a caller sets the flag to true later.
			this.CodeColumns = false;

		}
#endregion
	//Properties
		public string AveragePrice {
		get {
				// The value is stored under the database name CONV_AVEPRICE. The command
				// parameters bind this column as a one-character string.
				return base.GetString(ColumnNames.AveragePrice);
			}
		set { 
				base.SetString(ColumnNames.AveragePrice, value);
			}
		}
	//Properties
		public string DeprciateItem {
		get {
				return base.GetString(ColumnNames.DeprciateItem);
			}
		set { 
				base.SetString(ColumnNames.DeprciateItem, value);
			}
		}
	//Properties
		public int? Done {
		get {
				// A nullable int, so a missing value can be represented. It is bound as OLE DB
				// Integer or Oracle Int32 when saved.
				return base.GetInt(ColumnNames.Done);
			}
		set { 
				base.SetInt(ColumnNames.Done, value);
			}
		}
	//Properties
		public int? DoThisMany {
		get {
				return base.GetInt(ColumnNames.DoThisMany);
			}
		set { 
				base.SetInt(ColumnNames.DoThisMany, value);
			}
		}
	//Properties
		public DateTime? EndTime {
		get {
				// A nullable DateTime bound as OLE DB DBTimeStamp, while the Oracle commands bind
				// it as Date.
				return base.GetDateTime(ColumnNames.EndTime);
			}
		set { 
				base.SetDateTime(ColumnNames.EndTime, value);
			}
		}
	//Properties
		public string InProcess {
		get {
				// One of the one-character string columns, along with AveragePrice, DeprciateItem,
				// ItemOnly and Order.
				return base.GetString(ColumnNames.InProcess);
			}
		set { 
				base.SetString(ColumnNames.InProcess, value);
			}
		}
	//Properties
		public string ItemOnly {
		get {
				return base.GetString(ColumnNames.ItemOnly);
			}
		set { 
				base.SetString(ColumnNames.ItemOnly, value);
			}
		}
	//Properties
		public string Order {
		get {
				return base.GetString(ColumnNames.Order);
			}
		set { 
				base.SetString(ColumnNames.Order, value);
			}
		}
	//Properties
		public int? StartFrom {
		get {
				return base.GetInt(ColumnNames.StartFrom);
			}
		set { 
				base.SetInt(ColumnNames.StartFrom, value);
			}
		}
	//Properties
		public DateTime? StartTime {
		get {
				return base.GetDateTime(ColumnNames.StartTime);
			}
		set { 
				base.SetDateTime(ColumnNames.StartTime, value);
			}
		}
	//Properties
		public string Filename {
		get {
				// Filename is the key that the update and delete commands match on, and it is
				// bound with size 76. Changing it on a loaded row still updates that row, because
				// the key placeholder reads the Original version.
				return base.GetString(ColumnNames.Filename);
			}
		set { 
				base.SetString(ColumnNames.Filename, value);
			}
		}
	//Properties
		public string Path {
		get {
				// Stored in CONVPATH and bound with size 50.
				return base.GetString(ColumnNames.Path);
			}
		set { 
				base.SetString(ColumnNames.Path, value);
			}
		}

	#region Where Clause
	/// <summary>
	/// Wraps the owning entity and exposes one WHERE parameter per column. Each property is filled
	/// once from TearOff and then reused until the entity's FlushData discards the whole clause.
	/// </summary>
	public class WhereClause {
		public WhereClause(DataEntity entity){
			this.entity = entity;
		}

		private DataEntity entity;
			/// <summary>
			/// Each of these fields stays null until its property is first read.
			/// </summary>
			WhereParameter averagePrice;
		public WhereParameter AveragePrice {
			get {
				// The parameter is cached after the first read, so repeated reads of
				// Where.AveragePrice reuse one condition instead of registering more through the
				// tear-off.
				if(averagePrice == null)
					averagePrice = TearOff.AveragePrice;
				return averagePrice;
			}
		}

		WhereParameter deprciateItem;
		public WhereParameter DeprciateItem {
			get {
				// Follows the same read-once caching as AveragePrice, and every other column
				// property below does the same.
				if(deprciateItem == null)
					deprciateItem = TearOff.DeprciateItem;
				return deprciateItem;
			}
		}

		WhereParameter done;
		public WhereParameter Done {
			get {
				if(done == null)
					done = TearOff.Done;
				return done;
			}
		}

		WhereParameter doThisMany;
		public WhereParameter DoThisMany {
			get {
				if(doThisMany == null)
					doThisMany = TearOff.DoThisMany;
				return doThisMany;
			}
		}

		WhereParameter endTime;
		public WhereParameter EndTime {
			get {
				if(endTime == null)
					endTime = TearOff.EndTime;
				return endTime;
			}
		}

		WhereParameter inProcess;
		public WhereParameter InProcess {
			get {
				if(inProcess == null)
					inProcess = TearOff.InProcess;
				return inProcess;
			}
		}

		WhereParameter itemOnly;
		public WhereParameter ItemOnly {
			get {
				if(itemOnly == null)
					itemOnly = TearOff.ItemOnly;
				return itemOnly;
			}
		}

		WhereParameter order;
		public WhereParameter Order {
			get {
				if(order == null)
					order = TearOff.Order;
				return order;
			}
		}

		WhereParameter startFrom;
		public WhereParameter StartFrom {
			get {
				if(startFrom == null)
					startFrom = TearOff.StartFrom;
				return startFrom;
			}
		}

		WhereParameter startTime;
		public WhereParameter StartTime {
			get {
				if(startTime == null)
					startTime = TearOff.StartTime;
				return startTime;
			}
		}

		WhereParameter filename;
		public WhereParameter Filename {
			get {
				if(filename == null)
					filename = TearOff.Filename;
				return filename;
			}
		}

		WhereParameter path;
		public WhereParameter Path {
			get {
				if(path == null)
					path = TearOff.Path;
				return path;
			}
		}

		/// <summary>
		/// Unlike the cached properties on WhereClause, every getter here builds and registers a
		/// brand-new parameter. Reading TearOff directly is how a caller adds a second condition on
		/// the same column.
		/// </summary>
		public class WhereParameterTearOff {
			public WhereParameterTearOff(WhereClause whereClause){
				this.whereClause = whereClause;
			}

		public WhereParameter AveragePrice {
			get {
				WhereParameter parameter = null;
				// A connection string containing "CONNECT_DATA=" is taken as Oracle and gets an
				// OracleParameter; any other string gets an OleDbParameter.
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.AveragePrice, ParametersOracle.AveragePrice); 
				else
					parameter = new WhereParameter(ColumnNames.AveragePrice, Parameters.AveragePrice);
				// Every read of a tear-off property creates a new parameter and registers it with
				// the query, so reading it twice adds two conditions.
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}

		public WhereParameter DeprciateItem {
			get {
				WhereParameter parameter = null;
				// The Oracle test runs again on every read. If ConnectionString changes between
				// reads, later parameters use the other provider's type.
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.DeprciateItem, ParametersOracle.DeprciateItem); 
				else
					parameter = new WhereParameter(ColumnNames.DeprciateItem, Parameters.DeprciateItem);
				// Registration happens before the parameter is returned, so the condition is in
				// the query even if the caller never sets a value on it.
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}

		public WhereParameter Done {
			get {
				WhereParameter parameter = null;
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.Done, ParametersOracle.Done); 
				else
					parameter = new WhereParameter(ColumnNames.Done, Parameters.Done);
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}

		public WhereParameter DoThisMany {
			get {
				WhereParameter parameter = null;
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.DoThisMany, ParametersOracle.DoThisMany); 
				else
					parameter = new WhereParameter(ColumnNames.DoThisMany, Parameters.DoThisMany);
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}

		public WhereParameter EndTime {
			get {
				WhereParameter parameter = null;
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.EndTime, ParametersOracle.EndTime); 
				else
					parameter = new WhereParameter(ColumnNames.EndTime, Parameters.EndTime);
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}

		public WhereParameter InProcess {
			get {
				WhereParameter parameter = null;
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.InProcess, ParametersOracle.InProcess); 
				else
					parameter = new WhereParameter(ColumnNames.InProcess, Parameters.InProcess);
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}

		public WhereParameter ItemOnly {
			get {
				WhereParameter parameter = null;
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.ItemOnly, ParametersOracle.ItemOnly); 
				else
					parameter = new WhereParameter(ColumnNames.ItemOnly, Parameters.ItemOnly);
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}

		public WhereParameter Order {
			get {
				WhereParameter parameter = null;
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.Order, ParametersOracle.Order); 
				else
					parameter = new WhereParameter(ColumnNames.Order, Parameters.Order);
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}

		public WhereParameter StartFrom {
			get {
				WhereParameter parameter = null;
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.StartFrom, ParametersOracle.StartFrom); 
				else
					parameter = new WhereParameter(ColumnNames.StartFrom, Parameters.StartFrom);
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}

		public WhereParameter StartTime {
			get {
				WhereParameter parameter = null;
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.StartTime, ParametersOracle.StartTime); 
				else
					parameter = new WhereParameter(ColumnNames.StartTime, Parameters.StartTime);
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}

		public WhereParameter Filename {
			get {
				WhereParameter parameter = null;
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.Filename, ParametersOracle.Filename); 
				else
					parameter = new WhereParameter(ColumnNames.Filename, Parameters.Filename);
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}

		public WhereParameter Path {
			get {
				WhereParameter parameter = null;
				if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) 
					parameter = new WhereParameter(ColumnNames.Path, ParametersOracle.Path); 
				else
					parameter = new WhereParameter(ColumnNames.Path, Parameters.Path);
				whereClause.entity.Query.AddWhereParameter(parameter);
				return parameter;
			}
		}
			/// <summary>
			/// The tear-off reaches the private entity field of WhereClause through this reference.
			/// Nested classes may read their container's private members, so no accessor is needed.
			/// </summary>
			public WhereClause whereClause;
		}

		private WhereParameterTearOff tearOff;
		public WhereParameterTearOff TearOff {
			get {
				// Only one tear-off is created per WhereClause. It holds no per-column state, so
				// sharing it is enough.
				if(tearOff == null)
					tearOff = new WhereParameterTearOff(this);
				return tearOff;
			}
		}
	}

	private WhereClause whereClause;
	public WhereClause Where {
		get {
			// The clause is created on first use and bound to this entity. FlushData sets the
			// field back to null so the next read starts fresh.
			if(whereClause == null)
				whereClause = new WhereClause(this);

			return whereClause;
		}
	}
	#endregion
	#region Aggregate Clause
	/// <summary>
	/// Mirrors WhereClause for aggregates: cached properties on the clause, fresh registered
	/// parameters on the tear-off. AggregateParameter takes only the column name, so no provider
	/// test is made here.
	/// </summary>
	public class AggregateClause {
		public AggregateClause(DataEntity entity){
			this.entity = entity;
		}

		private DataEntity entity;
			AggregateParameter averagePrice;
		public AggregateParameter AveragePrice {
			get {
				// The first read creates the aggregate and adds it to the query. Later reads
				// return that same object without adding another.
				if(averagePrice == null)
					averagePrice = TearOff.AveragePrice;
				return averagePrice;
			}
		}

		AggregateParameter deprciateItem;
		public AggregateParameter DeprciateItem {
			get {
				if(deprciateItem == null)
					deprciateItem = TearOff.DeprciateItem;
				return deprciateItem;
			}
		}

		AggregateParameter done;
		public AggregateParameter Done {
			get {
				if(done == null)
					done = TearOff.Done;
				return done;
			}
		}

		AggregateParameter doThisMany;
		public AggregateParameter DoThisMany {
			get {
				if(doThisMany == null)
					doThisMany = TearOff.DoThisMany;
				return doThisMany;
			}
		}

		AggregateParameter endTime;
		public AggregateParameter EndTime {
			get {
				if(endTime == null)
					endTime = TearOff.EndTime;
				return endTime;
			}
		}

		AggregateParameter inProcess;
		public AggregateParameter InProcess {
			get {
				if(inProcess == null)
					inProcess = TearOff.InProcess;
				return inProcess;
			}
		}

		AggregateParameter itemOnly;
		public AggregateParameter ItemOnly {
			get {
				if(itemOnly == null)
					itemOnly = TearOff.ItemOnly;
				return itemOnly;
			}
		}

		AggregateParameter order;
		public AggregateParameter Order {
			get {
				if(order == null)
					order = TearOff.Order;
				return order;
			}
		}

		AggregateParameter startFrom;
		public AggregateParameter StartFrom {
			get {
				if(startFrom == null)
					startFrom = TearOff.StartFrom;
				return startFrom;
			}
		}

		AggregateParameter startTime;
		public AggregateParameter StartTime {
			get {
				if(startTime == null)
					startTime = TearOff.StartTime;
				return startTime;
			}
		}

		AggregateParameter filename;
		public AggregateParameter Filename {
			get {
				if(filename == null)
					filename = TearOff.Filename;
				return filename;
			}
		}

		AggregateParameter path;
		public AggregateParameter Path {
			get {
				if(path == null)
					path = TearOff.Path;
				return path;
			}
		}

		public class AggregateParameterTearOff {
			public AggregateParameterTearOff(AggregateClause aggregateClause){
			this.aggregateClause = aggregateClause;
		}

			public AggregateParameter AveragePrice {
				get {
					// Every read adds a new aggregate to the query, so two reads of this property
					// aggregate the column twice.
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.AveragePrice);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter DeprciateItem {
				get {
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.DeprciateItem);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter Done {
				get {
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.Done);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter DoThisMany {
				get {
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.DoThisMany);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter EndTime {
				get {
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.EndTime);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter InProcess {
				get {
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.InProcess);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter ItemOnly {
				get {
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemOnly);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter Order {
				get {
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.Order);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter StartFrom {
				get {
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.StartFrom);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter StartTime {
				get {
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.StartTime);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter Filename {
				get {
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.Filename);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public AggregateParameter Path {
				get {
					AggregateParameter aggregate = new AggregateParameter(ColumnNames.Path);
					aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}
			/// <summary>
			/// Set once by the constructor and used by every getter to reach the entity's Query.
			/// </summary>
			private AggregateClause aggregateClause;
		}

		private AggregateParameterTearOff tearOff;
		public AggregateParameterTearOff TearOff {
			get {
				if(tearOff == null)
					tearOff = new AggregateParameterTearOff(this);
				return tearOff;
			}
		}
	}

	private AggregateClause aggregateClause;
	public AggregateClause Aggregate {
		get {
			// Created lazily on first use and reset by FlushData, like Where.
			if(aggregateClause == null)
				aggregateClause = new AggregateClause(this);

			return aggregateClause;
		}
	}
	#endregion
	#region Having Clause
	/// <summary>
	/// Builds HAVING conditions with the same cache-then-tear-off pattern. HavingParameter takes
	/// only the column name.
	/// </summary>
	public class HavingClause {
		public HavingClause(DataEntity entity){
			this.entity = entity;
		}

		private DataEntity entity;
			HavingParameter averagePrice;
		public HavingParameter AveragePrice {
			get {
				// The cached parameter keeps repeated reads of Having.AveragePrice to a single
				// registered condition.
				if(averagePrice == null)
					averagePrice = TearOff.AveragePrice;
				return averagePrice;
			}
		}

		HavingParameter deprciateItem;
		public HavingParameter DeprciateItem {
			get {
				if(deprciateItem == null)
					deprciateItem = TearOff.DeprciateItem;
				return deprciateItem;
			}
		}

		HavingParameter done;
		public HavingParameter Done {
			get {
				if(done == null)
					done = TearOff.Done;
				return done;
			}
		}

		HavingParameter doThisMany;
		public HavingParameter DoThisMany {
			get {
				if(doThisMany == null)
					doThisMany = TearOff.DoThisMany;
				return doThisMany;
			}
		}

		HavingParameter endTime;
		public HavingParameter EndTime {
			get {
				if(endTime == null)
					endTime = TearOff.EndTime;
				return endTime;
			}
		}

		HavingParameter inProcess;
		public HavingParameter InProcess {
			get {
				if(inProcess == null)
					inProcess = TearOff.InProcess;
				return inProcess;
			}
		}

		HavingParameter itemOnly;
		public HavingParameter ItemOnly {
			get {
				if(itemOnly == null)
					itemOnly = TearOff.ItemOnly;
				return itemOnly;
			}
		}

		HavingParameter order;
		public HavingParameter Order {
			get {
				if(order == null)
					order = TearOff.Order;
				return order;
			}
		}

		HavingParameter startFrom;
		public HavingParameter StartFrom {
			get {
				if(startFrom == null)
					startFrom = TearOff.StartFrom;
				return startFrom;
			}
		}

		HavingParameter startTime;
		public HavingParameter StartTime {
			get {
				if(startTime == null)
					startTime = TearOff.StartTime;
				return startTime;
			}
		}

		HavingParameter filename;
		public HavingParameter Filename {
			get {
				if(filename == null)
					filename = TearOff.Filename;
				return filename;
			}
		}

		HavingParameter path;
		public HavingParameter Path {
			get {
				if(path == null)
					path = TearOff.Path;
				return path;
			}
		}

		/// <summary>
		/// Every getter creates a HavingParameter and adds it to the query before returning it.
		/// </summary>
		public class HavingParameterTearOff {
			private HavingClause havingClause;
			public HavingParameterTearOff(HavingClause havingClause){
				this.havingClause = havingClause;
			}

		public HavingParameter AveragePrice {
			get {
				// No provider test is made here, unlike the WHERE tear-off. The same
				// HavingParameter type is used for OLE DB and Oracle connections.
				HavingParameter parameter = new HavingParameter(ColumnNames.AveragePrice);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}

		public HavingParameter DeprciateItem {
			get {
				HavingParameter parameter = new HavingParameter(ColumnNames.DeprciateItem);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}

		public HavingParameter Done {
			get {
				HavingParameter parameter = new HavingParameter(ColumnNames.Done);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}

		public HavingParameter DoThisMany {
			get {
				HavingParameter parameter = new HavingParameter(ColumnNames.DoThisMany);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}

		public HavingParameter EndTime {
			get {
				HavingParameter parameter = new HavingParameter(ColumnNames.EndTime);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}

		public HavingParameter InProcess {
			get {
				HavingParameter parameter = new HavingParameter(ColumnNames.InProcess);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}

		public HavingParameter ItemOnly {
			get {
				HavingParameter parameter = new HavingParameter(ColumnNames.ItemOnly);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}

		public HavingParameter Order {
			get {
				HavingParameter parameter = new HavingParameter(ColumnNames.Order);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}

		public HavingParameter StartFrom {
			get {
				HavingParameter parameter = new HavingParameter(ColumnNames.StartFrom);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}

		public HavingParameter StartTime {
			get {
				HavingParameter parameter = new HavingParameter(ColumnNames.StartTime);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}

		public HavingParameter Filename {
			get {
				HavingParameter parameter = new HavingParameter(ColumnNames.Filename);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}

		public HavingParameter Path {
			get {
				HavingParameter parameter = new HavingParameter(ColumnNames.Path);
				havingClause.entity.Query.AddHavingParameter(parameter);
				return parameter;
			}
		}
		}

		private HavingParameterTearOff tearOff;
		public HavingParameterTearOff TearOff {
			get {
				if(tearOff == null)
					tearOff = new HavingParameterTearOff(this);
				return tearOff;
			}
		}
	}

	private HavingClause havingClause;
	public HavingClause Having {
		get {
			// Created lazily and cleared by FlushData, like Where and Aggregate.
			if(havingClause == null)
				havingClause = new HavingClause(this);
			return havingClause;
		}
	}
	#endregion

	// FlushData
	public override void FlushData(){
		// The cached clauses hold parameters already registered with the query, so they are
		// dropped here and rebuilt on next use once the base state is cleared.
		whereClause = null;
		aggregateClause = null;
		havingClause = null;

		// The three fields are already null when the base clears its own state. The next Where,
		// Aggregate or Having read then builds a new clause whose parameters go into the refreshed
		// query.
		base.FlushData();
	}

	#region Column Name Functions
	/// <summary>
	/// Maps a database column name such as CONV_DONE to its friendly name, here "Done"; an unknown
	/// name gives an empty string.
	/// </summary>
	public string GetColumnFriendlyName(string colName) {
        // Type.GetProperty with only a name is case-sensitive, so "conv_done" gives an empty
        // string while "CONV_DONE" gives "Done". The property is static, so GetValue is given a
        // null target.
        PropertyInfo fi = typeof(ColumnDBNames).GetProperty(colName);
        if (fi == null) return string.Empty;
        return (string)fi.GetValue(null, null);
	}

	/// <summary>
	/// Maps a friendly name such as "Filename" to its column name, here CONVFILENAME; an unknown
	/// name gives an empty string.
	/// </summary>
	public string GetColumnDBName(string colName){
        // For example, "Path" finds ColumnNames.Path and returns "CONVPATH", while "path" or an
        // unknown name returns an empty string.
        PropertyInfo fi = typeof(ColumnNames).GetProperty(colName);
        if (fi == null) return string.Empty;
        return (string)fi.GetValue(null, null);
	}

	/// <summary>
	/// Returns an empty dictionary when CodeColumns is false or no code property matches the
	/// column, so callers never get null.
	/// </summary>
	public Dictionary<string, string> GetCodeColumn(string colName) {
		// The dictionary starts empty and is replaced only when a matching static property exists.
		Dictionary<string, string> codes = new Dictionary<string, string>();
		if(this.CodeColumns == true) {
	        // _ConvertFilesCodes declares no properties, so this lookup finds nothing and the
	        // method returns the empty dictionary for every column name.
	        PropertyInfo fi = typeof(_ConvertFilesCodes).GetProperty(colName);
			if(fi != null)
				codes = (Dictionary<string, string>)fi.GetValue(null, null);
		}
		return codes;
	}

	/// <summary>
	/// Builds the column list by reflecting over Parameters, so each column needs a matching
	/// property there and in ColumnNames.
	/// </summary>
	public Table GetTable(){
		List<Column> Columns = new List<Column>();
        // The column order follows GetProperties, which the runtime does not promise to be
        // declaration order. Callers should look columns up by name rather than by index.
        PropertyInfo[] fi = typeof(Parameters).GetProperties();
		if(fi.Length > 0) {
			for(int ix = 0; ix < fi.Length; ix++) {
				string ParameterName = fi[ix].Name;
				// ParameterName is a Parameters property name such as "Filename". A matching
				// ColumnNames property is needed, or the column's database name comes back empty.
				string ColumnDBName = GetColumnDBName(ParameterName);
				// Each read of the property creates a new parameter, so size and type come from a
				// fresh instance with no shared state.
				OleDbParameter Parameter = (OleDbParameter)fi[ix].GetValue(null, null);
				// For Filename, VarWChar surfaces as DbType String, so the column is reported as
				// "String" with Length 76 and Precision and Scale 0. Integer and DBTimeStamp
				// parameters carry no size, so their Length is 0.
				string DataType = Parameter.DbType.ToString();
				int Length = Parameter.Size;
				int Precision = Parameter.Precision;
				int Scale = Parameter.Scale;
				Dictionary<string, string> codes = GetCodeColumn(ParameterName);
				CodeValues CodeValues = new CodeValues();
				Column column = new Column(ColumnDBName, ParameterName, DataType, Length, Precision, Scale, codes, CodeValues );
				Columns.Add(column);
			}
		}
		// The table schema from GetTable carries empty code values; GetTableAndCodeValues loads
		// them through the four connection strings.
		Table table = new Table("ConvertFiles", "CONVERTFILES", DataEntity.TalratixDatabase.LIB.ToString(), false, Columns);
		return table;
	}

	/// <summary>
	/// Does the same walk as GetTable, but asks GetCodeColumnData to load code values for each
	/// column. The four connection strings are passed through untouched.
	/// </summary>
	public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
		List<Column> Columns = new List<Column>();
        PropertyInfo[] fi = typeof(Parameters).GetProperties();
		if(fi.Length > 0) {
			for(int ix = 0; ix < fi.Length; ix++) {
				string ParameterName = fi[ix].Name;
				string ColumnDBName = GetColumnDBName(ParameterName);
				OleDbParameter Parameter = (OleDbParameter)fi[ix].GetValue(null, null);
				string DataType = Parameter.DbType.ToString();
				int Length = Parameter.Size;
				int Precision = Parameter.Precision;
				int Scale = Parameter.Scale;
				Dictionary<string, string> codes = GetCodeColumn(ParameterName);
				// Because GetCodeColumn returns an empty dictionary here, this call returns an
				// empty CodeValues and no database work is done for any column.
				CodeValues CodeValues = GetCodeColumnData(ParameterName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				Column column = new Column(ColumnDBName, ParameterName, DataType, Length, Precision, Scale, codes, CodeValues );
				Columns.Add(column);
			}
		}
		Table table = new Table("ConvertFiles", "CONVERTFILES", DataEntity.TalratixDatabase.LIB.ToString(), false, Columns);
		return table;
	}

	public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {
		CodeValues codeValues = new CodeValues();
        // Code values are only looked up when CodeColumns is on and the column has codes;
        // otherwise an empty set is returned.
        if(this.CodeColumns == true && codes.Count > 0) {
			Type t = typeof(_ConvertFiles);
			// The nested type is found by its name string, and GetNestedType with no flags finds
			// only public nested types. Renaming _ConvertFilesCodeValues or making it non-public
			// breaks this lookup.
			Type nt = t.GetNestedType("_ConvertFilesCodeValues");
			object[] param = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
			// Type.GetType("System.String") resolves to the same type as typeof(string), so this
			// array selects the constructor taking four strings.
			Type[] constructorParameters = new Type[] { System.Type.GetType("System.String"), System.Type.GetType("System.String"), System.Type.GetType("System.String"), System.Type.GetType("System.String") };
			// The nested code-values type is built through its four-string constructor, so that
			// constructor must stay public and keep this signature.
			object obj = nt.GetConstructor(constructorParameters).Invoke(param);		
	        // The property is looked up by the same column name on _ConvertFilesCodeValues and
	        // read from the instance just built. It must return a Dictionary<object, object> for
	        // the cast below.
	        PropertyInfo fi = typeof(_ConvertFilesCodeValues).GetProperty(colName);
			Dictionary<object, object> CodeValues = (Dictionary<object, object>)fi.GetValue(obj, null);	
			
	        // Only columns that return at least one code value are added.
	        if(CodeValues.Count > 0) codeValues.Add(colName, CodeValues);
		}

		return codeValues;
	}
	/// <summary>
	/// Renames the DataTable columns to friendly names, then optionally adds a "&lt;name&gt;Desc"
	/// column filled from the code map, and returns the row count.
	/// </summary>
	public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable) {
		string newColName = string.Empty;
		// Every column is renamed through ColumnDBNames, so "CONV_ORDER" becomes "Order" and
		// "CONVFILENAME" becomes "Filename".
		for(int ix = 0; ix < this.DataTable.Columns.Count; ix++) {
			newColName = GetColumnFriendlyName(this.DataTable.Columns[ix].ColumnName);
			// Columns with no friendly mapping keep their database name.
			if(!string.IsNullOrEmpty(newColName)) {
				this.DataTable.Columns[ix].ColumnName = newColName;				
			}				
		}
			
        // When CodeColumns is false, the method stops after renaming and only returns the row
        // count.
        if (this.CodeColumns == true) {
			if(addCodes) {
				// The table with code values is only built when the caller passes none.
				if(seletedTable == null) seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				List<CodeValues> CodesToAdd = new List<CodeValues>();
				// The first pass decides which columns get a description column. The second pass,
				// over the rows, fills those columns in.
				for(int ix = 0; ix < seletedTable.Columns.Count; ix++) {
					Column mycol = seletedTable.Columns[ix];
					bool addCode = false;
					// The friendly-name check relies on the rename loop above having run, since
					// the DataTable is searched by friendly names such as "Order", not
					// "CONV_ORDER".
					if(mycol.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[ix].FriendlyName)) {
						addCode = false;
						foreach( KeyValuePair<string, string> pair in mycol.CodeValues.Codes) {
							// A "Desc" column is only added when at least one code differs from
							// its value; a map where every key equals its value adds nothing.
							if(!pair.Key.Equals(pair.Value)) {
								addCode = true;
								break;
							}
						}
						if(addCode) {
							// The new column is typed as string and appended after the existing
							// columns, so it starts empty in every row.
							DataColumn desc_column = new DataColumn(mycol.FriendlyName + "Desc", System.Type.GetType("System.String"));
							this.DataTable.Columns.Add(desc_column);
							CodeValues cv = new CodeValues();
							// The code map is stored under the new column's name, such as
							// "OrderDesc", which the row pass later matches against.
							cv.Add(mycol.FriendlyName + "Desc", mycol.CodeValues.Codes);
							CodesToAdd.Add(cv);
						}
					}
				}
				if(CodesToAdd.Count > 0) {
					DataRow row;
					string CodeDesc = string.Empty;
					string CodeID = string.Empty;
					string colDesc = string.Empty;
					// Every row visits every column, and only columns ending in "Desc" with a
					// stored map are filled. Any other column whose name happens to end in "Desc"
					// is skipped by the Find returning null.
					for(int ix = 0; ix < this.DataTable.Rows.Count; ix++) {
						row = this.DataTable.Rows[ix];
						for(int jx = 0; jx < this.DataTable.Columns.Count; jx++) {
							colDesc = this.DataTable.Columns[jx].ColumnName;
							if(colDesc.EndsWith("Desc")) {
								// The code map is found by a case-insensitive match on the Desc
								// column name.
								CodeValues cv = CodesToAdd.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
								if(cv != null) {
									// Removing the last four characters strips "Desc" to get the
									// source column name, so "OrderDesc" reads from "Order".
									CodeDesc = colDesc.Remove(colDesc.Length - 4);
									try{
										// The source cell is cast to string and used as the key.
										// With a map of "A" to "Ascending", an Order cell holding
										// "A" gets "Ascending" in OrderDesc.
										CodeID = (string)row[CodeDesc];
										row[colDesc] = cv.Codes[CodeID]; 
									} catch {
										// Any failure in the cast or the lookup copies the raw
										// source value into the description cell, so the row keeps
										// a value rather than aborting the loop.
										row[colDesc] = row[CodeDesc];
									}
								}
							}
						}
					}
				}
			}
		}
		// The row count is returned whether or not description columns were added.
		return this.DataTable.Rows.Count;
	}
	#endregion

	#region Convertfiles SqlCommand / OleDbCommand
		#region INSERT
		// Insert Method
		protected override OleDbCommand CreateInsertCommand() {
			// The command carries SQL and parameters but no connection. SourceColumn and
			// SourceVersion let an adapter-style update fill each placeholder from a DataRow.
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
				sb.AppendLine("Insert Into " + this.Table);
				// The twelve columns listed here must match, in order, the twelve Add calls below.
				sb.AppendLine("(CONV_AVEPRICE, CONV_DEPRITEM, CONV_DONE, CONV_DOTHISMANY, CONV_ENDTIME, CONV_INPROCESS, CONV_ITEMONLY, CONV_ORDER, CONV_STARTFROM, CONV_STARTTIME, CONVFILENAME, CONVPATH)");
				sb.AppendLine("Values");
				// OLE DB placeholders are positional, so the parameters below must be added in
				// exactly the order of the column list above; reordering either one puts values in
				// the wrong columns.
				sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sb.ToString();
			OleDbParameter parm = null;
				// Parameters.AveragePrice returns a new object on each read, so this command owns
				// its parameter. The Add call returns that same object for the next two settings.
				parm = cmd.Parameters.Add(Parameters.AveragePrice);
				// SourceColumn uses the database column name, so saving relies on the DataTable
				// still using database names, as it does before SetCodeColumns renames them.
				parm.SourceColumn = ColumnNames.AveragePrice;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.DeprciateItem);
				parm.SourceColumn = ColumnNames.DeprciateItem;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.Done);
				parm.SourceColumn = ColumnNames.Done;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.DoThisMany);
				parm.SourceColumn = ColumnNames.DoThisMany;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.EndTime);
				parm.SourceColumn = ColumnNames.EndTime;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.InProcess);
				parm.SourceColumn = ColumnNames.InProcess;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.ItemOnly);
				parm.SourceColumn = ColumnNames.ItemOnly;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.Order);
				parm.SourceColumn = ColumnNames.Order;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.StartFrom);
				parm.SourceColumn = ColumnNames.StartFrom;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.StartTime);
				parm.SourceColumn = ColumnNames.StartTime;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.Filename);
				parm.SourceColumn = ColumnNames.Filename;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.Path);
				parm.SourceColumn = ColumnNames.Path;
				parm.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		#endregion
	
		#region UPDATE
		// Update Method
		protected override OleDbCommand CreateUpdateCommand() {
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
				// There are thirteen placeholders, twelve in SET and one in WHERE. That makes
				// thirteen Add calls, with Filename added twice.
				sb.AppendLine("Update " + this.Table);
				sb.AppendLine("Set ");
				sb.AppendLine("CONV_AVEPRICE = ?,");
				sb.AppendLine("CONV_DEPRITEM = ?,");
				sb.AppendLine("CONV_DONE = ?,");
				sb.AppendLine("CONV_DOTHISMANY = ?,");
				sb.AppendLine("CONV_ENDTIME = ?,");
				sb.AppendLine("CONV_INPROCESS = ?,");
				sb.AppendLine("CONV_ITEMONLY = ?,");
				sb.AppendLine("CONV_ORDER = ?,");
				sb.AppendLine("CONV_STARTFROM = ?,");
				sb.AppendLine("CONV_STARTTIME = ?,");
				// The file name is also written in SET, so a changed file name is stored while the
				// WHERE placeholder still finds the old row.
				sb.AppendLine("CONVFILENAME = ?,");
				sb.AppendLine("CONVPATH = ?");
				sb.AppendLine("Where");
				// The row is matched on the file name alone, so if two rows share a file name both
				// are updated together.
				sb.AppendLine("CONVFILENAME = ?");
			cmd.CommandText = sb.ToString();
			OleDbParameter parm = null;
				parm = cmd.Parameters.Add(Parameters.AveragePrice);
				parm.SourceColumn = ColumnNames.AveragePrice;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.DeprciateItem);
				parm.SourceColumn = ColumnNames.DeprciateItem;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.Done);
				parm.SourceColumn = ColumnNames.Done;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.DoThisMany);
				parm.SourceColumn = ColumnNames.DoThisMany;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.EndTime);
				parm.SourceColumn = ColumnNames.EndTime;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.InProcess);
				parm.SourceColumn = ColumnNames.InProcess;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.ItemOnly);
				parm.SourceColumn = ColumnNames.ItemOnly;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.Order);
				parm.SourceColumn = ColumnNames.Order;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.StartFrom);
				parm.SourceColumn = ColumnNames.StartFrom;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.StartTime);
				parm.SourceColumn = ColumnNames.StartTime;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.Filename);
				parm.SourceColumn = ColumnNames.Filename;
				parm.SourceVersion = DataRowVersion.Current;
				parm = cmd.Parameters.Add(Parameters.Path);
				parm.SourceColumn = ColumnNames.Path;
				parm.SourceVersion = DataRowVersion.Current;
				// The WHERE placeholder is bound last with Original, so a row whose file name was
				// edited is still found under the name it was loaded with; the twelve SET
				// placeholders take Current values.
				parm = cmd.Parameters.Add(Parameters.Filename);
				parm.SourceColumn = ColumnNames.Filename;
				parm.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		#endregion
	
		#region DELETE
		// Delete Method
		protected override OleDbCommand CreateDeleteCommand() {
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sb = new StringBuilder();
				// Only one placeholder is used, so exactly one parameter is added.
				sb.AppendLine("Delete From " + this.Table);
				sb.AppendLine("Where");
				sb.AppendLine("CONVFILENAME = ?");
			cmd.CommandText = sb.ToString();
			OleDbParameter parm = null;
				parm = cmd.Parameters.Add(Parameters.Filename);
				parm.SourceColumn = ColumnNames.Filename;
				// Deleted rows only keep Original values, so the key must be read from that
				// version.
				parm.SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		#endregion
		#endregion
	
	#region Convertfiles OracleCommand / OleDbCommand
		#region INSERT
		// Insert Method
		protected override OracleCommand CreateInsertCommandO() {
			// Builds the same insert for Oracle connections, using numbered placeholders and
			// OracleParameter types from ParametersOracle.
			OracleCommand cmd = new OracleCommand();
			StringBuilder sb = new StringBuilder();
				sb.AppendLine("Insert Into " + this.Table);
				sb.AppendLine("(CONV_AVEPRICE, CONV_DEPRITEM, CONV_DONE, CONV_DOTHISMANY, CONV_ENDTIME, CONV_INPROCESS, CONV_ITEMONLY, CONV_ORDER, CONV_STARTFROM, CONV_STARTTIME, CONVFILENAME, CONVPATH)");
				sb.AppendLine("Values");
				// The Oracle command binds by position, so parameter names are not matched to
				// these numbered placeholders and the Add order below decides which value goes
				// where.
				sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12)");
			cmd.CommandText = sb.ToString();
			// The array only keeps a handle on each added parameter while its source settings are
			// made. Its size must equal the number of Add calls, or an index goes out of range.
			OracleParameter[] parm = new OracleParameter[12];
				parm[0] = cmd.Parameters.Add(ParametersOracle.AveragePrice);
				parm[0].SourceColumn = ColumnNames.AveragePrice;
				parm[0].SourceVersion = DataRowVersion.Current;
				parm[1] = cmd.Parameters.Add(ParametersOracle.DeprciateItem);
				parm[1].SourceColumn = ColumnNames.DeprciateItem;
				parm[1].SourceVersion = DataRowVersion.Current;
				parm[2] = cmd.Parameters.Add(ParametersOracle.Done);
				parm[2].SourceColumn = ColumnNames.Done;
				parm[2].SourceVersion = DataRowVersion.Current;
				parm[3] = cmd.Parameters.Add(ParametersOracle.DoThisMany);
				parm[3].SourceColumn = ColumnNames.DoThisMany;
				parm[3].SourceVersion = DataRowVersion.Current;
				parm[4] = cmd.Parameters.Add(ParametersOracle.EndTime);
				parm[4].SourceColumn = ColumnNames.EndTime;
				parm[4].SourceVersion = DataRowVersion.Current;
				parm[5] = cmd.Parameters.Add(ParametersOracle.InProcess);
				parm[5].SourceColumn = ColumnNames.InProcess;
				parm[5].SourceVersion = DataRowVersion.Current;
				parm[6] = cmd.Parameters.Add(ParametersOracle.ItemOnly);
				parm[6].SourceColumn = ColumnNames.ItemOnly;
				parm[6].SourceVersion = DataRowVersion.Current;
				parm[7] = cmd.Parameters.Add(ParametersOracle.Order);
				parm[7].SourceColumn = ColumnNames.Order;
				parm[7].SourceVersion = DataRowVersion.Current;
				parm[8] = cmd.Parameters.Add(ParametersOracle.StartFrom);
				parm[8].SourceColumn = ColumnNames.StartFrom;
				parm[8].SourceVersion = DataRowVersion.Current;
				parm[9] = cmd.Parameters.Add(ParametersOracle.StartTime);
				parm[9].SourceColumn = ColumnNames.StartTime;
				parm[9].SourceVersion = DataRowVersion.Current;
				parm[10] = cmd.Parameters.Add(ParametersOracle.Filename);
				parm[10].SourceColumn = ColumnNames.Filename;
				parm[10].SourceVersion = DataRowVersion.Current;
				parm[11] = cmd.Parameters.Add(ParametersOracle.Path);
				parm[11].SourceColumn = ColumnNames.Path;
				parm[11].SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		#endregion
	
		#region UPDATE
		// Update Method
		protected override OracleCommand CreateUpdateCommandO() {
			// Mirrors the OLE DB update with thirteen numbered placeholders. :11 writes the
			// current file name and :13 matches on the original one.
			OracleCommand cmd = new OracleCommand();
			StringBuilder sb = new StringBuilder();
				sb.AppendLine("Update " + this.Table);
				sb.AppendLine("Set ");
				sb.AppendLine("CONV_AVEPRICE = :1,");
				sb.AppendLine("CONV_DEPRITEM = :2,");
				sb.AppendLine("CONV_DONE = :3,");
				sb.AppendLine("CONV_DOTHISMANY = :4,");
				sb.AppendLine("CONV_ENDTIME = :5,");
				sb.AppendLine("CONV_INPROCESS = :6,");
				sb.AppendLine("CONV_ITEMONLY = :7,");
				sb.AppendLine("CONV_ORDER = :8,");
				sb.AppendLine("CONV_STARTFROM = :9,");
				sb.AppendLine("CONV_STARTTIME = :10,");
				sb.AppendLine("CONVFILENAME = :11,");
				sb.AppendLine("CONVPATH = :12");
				sb.AppendLine("Where");
				sb.AppendLine("CONVFILENAME = :13");
			cmd.CommandText = sb.ToString();
			// Thirteen slots match the thirteen placeholders. Adding a column means growing this
			// array, the SET list and the Add sequence together.
			OracleParameter[] parm = new OracleParameter[13];
				parm[0] = cmd.Parameters.Add(ParametersOracle.AveragePrice);
				parm[0].SourceColumn = ColumnNames.AveragePrice;
				parm[0].SourceVersion = DataRowVersion.Current;
				parm[1] = cmd.Parameters.Add(ParametersOracle.DeprciateItem);
				parm[1].SourceColumn = ColumnNames.DeprciateItem;
				parm[1].SourceVersion = DataRowVersion.Current;
				parm[2] = cmd.Parameters.Add(ParametersOracle.Done);
				parm[2].SourceColumn = ColumnNames.Done;
				parm[2].SourceVersion = DataRowVersion.Current;
				parm[3] = cmd.Parameters.Add(ParametersOracle.DoThisMany);
				parm[3].SourceColumn = ColumnNames.DoThisMany;
				parm[3].SourceVersion = DataRowVersion.Current;
				parm[4] = cmd.Parameters.Add(ParametersOracle.EndTime);
				parm[4].SourceColumn = ColumnNames.EndTime;
				parm[4].SourceVersion = DataRowVersion.Current;
				parm[5] = cmd.Parameters.Add(ParametersOracle.InProcess);
				parm[5].SourceColumn = ColumnNames.InProcess;
				parm[5].SourceVersion = DataRowVersion.Current;
				parm[6] = cmd.Parameters.Add(ParametersOracle.ItemOnly);
				parm[6].SourceColumn = ColumnNames.ItemOnly;
				parm[6].SourceVersion = DataRowVersion.Current;
				parm[7] = cmd.Parameters.Add(ParametersOracle.Order);
				parm[7].SourceColumn = ColumnNames.Order;
				parm[7].SourceVersion = DataRowVersion.Current;
				parm[8] = cmd.Parameters.Add(ParametersOracle.StartFrom);
				parm[8].SourceColumn = ColumnNames.StartFrom;
				parm[8].SourceVersion = DataRowVersion.Current;
				parm[9] = cmd.Parameters.Add(ParametersOracle.StartTime);
				parm[9].SourceColumn = ColumnNames.StartTime;
				parm[9].SourceVersion = DataRowVersion.Current;
				parm[10] = cmd.Parameters.Add(ParametersOracle.Filename);
				parm[10].SourceColumn = ColumnNames.Filename;
				parm[10].SourceVersion = DataRowVersion.Current;
				parm[11] = cmd.Parameters.Add(ParametersOracle.Path);
				parm[11].SourceColumn = ColumnNames.Path;
				parm[11].SourceVersion = DataRowVersion.Current;
				// A second Filename parameter with Original version feeds :13 in the WHERE clause,
				// so a renamed file still updates its old row.
				parm[12] = cmd.Parameters.Add(ParametersOracle.Filename);
				parm[12].SourceColumn = ColumnNames.Filename;
				parm[12].SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		#endregion
	
		#region DELETE
		// Delete Method
		protected override OracleCommand CreateDeleteCommandO() {
			// Deletes by original file name, as in the OLE DB version, with one placeholder and
			// one parameter.
			OracleCommand cmd = new OracleCommand();
			StringBuilder sb = new StringBuilder();
				sb.AppendLine("Delete From " + this.Table);
				sb.AppendLine("Where");
				sb.AppendLine("CONVFILENAME = :1");
			cmd.CommandText = sb.ToString();
			OracleParameter[] parm = new OracleParameter[1];
				parm[0] = cmd.Parameters.Add(ParametersOracle.Filename);
				parm[0].SourceColumn = ColumnNames.Filename;
				// Deleted rows keep only their Original values, so this parameter reads that
				// version.
				parm[0].SourceVersion = DataRowVersion.Original;
			return cmd;
		}
		#endregion
		#endregion
	
	#region Parameters
	/// <summary>
	/// Property names here must equal the property names in Parameters, because GetTable resolves
	/// each Parameters name through GetColumnDBName. Each value is the column name used by the row
	/// accessors and SourceColumn settings.
	/// </summary>
	public class ColumnNames {

        public static string AveragePrice { get { return "CONV_AVEPRICE"; } }
        public static string DeprciateItem { get { return "CONV_DEPRITEM"; } }
        public static string Done { get { return "CONV_DONE"; } }
        public static string DoThisMany { get { return "CONV_DOTHISMANY"; } }
        public static string EndTime { get { return "CONV_ENDTIME"; } }
        public static string InProcess { get { return "CONV_INPROCESS"; } }
        public static string ItemOnly { get { return "CONV_ITEMONLY"; } }
        public static string Order { get { return "CONV_ORDER"; } }
        public static string StartFrom { get { return "CONV_STARTFROM"; } }
        public static string StartTime { get { return "CONV_STARTTIME"; } }
        public static string Filename { get { return "CONVFILENAME"; } }
        public static string Path { get { return "CONVPATH"; } }
	}
	
	/// <summary>
	/// This is the inverse of ColumnNames: property names are the database names and values are the
	/// friendly names. GetColumnFriendlyName and SetCodeColumns depend on the two classes staying
	/// in step.
	/// </summary>
	public class ColumnDBNames {

        public static string CONV_AVEPRICE { get { return "AveragePrice"; } }
        public static string CONV_DEPRITEM { get { return "DeprciateItem"; } }
        public static string CONV_DONE { get { return "Done"; } }
        public static string CONV_DOTHISMANY { get { return "DoThisMany"; } }
        public static string CONV_ENDTIME { get { return "EndTime"; } }
        public static string CONV_INPROCESS { get { return "InProcess"; } }
        public static string CONV_ITEMONLY { get { return "ItemOnly"; } }
        public static string CONV_ORDER { get { return "Order"; } }
        public static string CONV_STARTFROM { get { return "StartFrom"; } }
        public static string CONV_STARTTIME { get { return "StartTime"; } }
        public static string CONVFILENAME { get { return "Filename"; } }
        public static string CONVPATH { get { return "Path"; } }
	}
	
	/// <summary>
	/// Parameter sizes here set the bound length: the one-character flags take one character,
	/// Filename takes 76 and Path 50.
	/// </summary>
	protected class Parameters {

        public static OleDbParameter AveragePrice {
			get {
				// With "?" placeholders, OLE DB binds by position, so the "@" names are not
				// matched against the SQL text.
				return new OleDbParameter("@CONV_AVEPRICE", OleDbType.VarWChar, 1);
			}
		}
	
        public static OleDbParameter DeprciateItem {
			get {
				return new OleDbParameter("@CONV_DEPRITEM", OleDbType.VarWChar, 1);
			}
		}
	
        public static OleDbParameter Done {
			get {
				// Integer parameters get no size. GetTable therefore reports Length 0 and DbType
				// Int32 for this column.
				return new OleDbParameter("@CONV_DONE", OleDbType.Integer);
			}
		}
	
        public static OleDbParameter DoThisMany {
			get {
				return new OleDbParameter("@CONV_DOTHISMANY", OleDbType.Integer);
			}
		}
	
        public static OleDbParameter EndTime {
			get {
				// DBTimeStamp maps to DbType DateTime, which GetTable reports for both time
				// columns.
				return new OleDbParameter("@CONV_ENDTIME", OleDbType.DBTimeStamp);
			}
		}
	
        public static OleDbParameter InProcess {
			get {
				return new OleDbParameter("@CONV_INPROCESS", OleDbType.VarWChar, 1);
			}
		}
	
        public static OleDbParameter ItemOnly {
			get {
				return new OleDbParameter("@CONV_ITEMONLY", OleDbType.VarWChar, 1);
			}
		}
	
        public static OleDbParameter Order {
			get {
				return new OleDbParameter("@CONV_ORDER", OleDbType.VarWChar, 1);
			}
		}
	
        public static OleDbParameter StartFrom {
			get {
				return new OleDbParameter("@CONV_STARTFROM", OleDbType.Integer);
			}
		}
	
        public static OleDbParameter StartTime {
			get {
				return new OleDbParameter("@CONV_STARTTIME", OleDbType.DBTimeStamp);
			}
		}
	
        public static OleDbParameter Filename {
			get {
				// A new parameter is returned on each read. The insert, update and delete commands
				// and GetTable never share one instance.
				return new OleDbParameter("@CONVFILENAME", OleDbType.VarWChar, 76);
			}
		}
	
        public static OleDbParameter Path {
			get {
				return new OleDbParameter("@CONVPATH", OleDbType.VarWChar, 50);
			}
		}
	}
	
	/// <summary>
	/// Each property mirrors a Parameters entry with the matching Oracle type. The WHERE tear-off
	/// picks between the two classes, so a column added to one class must be added to the other.
	/// </summary>
	protected class ParametersOracle {

        public static OracleParameter AveragePrice {
			get {
				// The Oracle parameters use the same names as the OLE DB ones, but binding is by
				// position so the names do not have to match the placeholders.
				return new OracleParameter("@CONV_AVEPRICE",OracleDbType.NVarchar2,1);		
			}
		}
	
        public static OracleParameter DeprciateItem {
			get {
				return new OracleParameter("@CONV_DEPRITEM",OracleDbType.NVarchar2,1);		
			}
		}
	
        public static OracleParameter Done {
			get {
				// Int32 here pairs with OLE DB Integer for Done, DoThisMany and StartFrom.
				return new OracleParameter("@CONV_DONE",OracleDbType.Int32);		
			}
		}
	
        public static OracleParameter DoThisMany {
			get {
				return new OracleParameter("@CONV_DOTHISMANY",OracleDbType.Int32);		
			}
		}
	
        public static OracleParameter EndTime {
			get {
				// EndTime and StartTime use OracleDbType.Date here, while the OLE DB side binds
				// them as DBTimeStamp.
				return new OracleParameter("@CONV_ENDTIME",OracleDbType.Date);		
			}
		}
	
        public static OracleParameter InProcess {
			get {
				return new OracleParameter("@CONV_INPROCESS",OracleDbType.NVarchar2,1);		
			}
		}
	
        public static OracleParameter ItemOnly {
			get {
				return new OracleParameter("@CONV_ITEMONLY",OracleDbType.NVarchar2,1);		
			}
		}
	
        public static OracleParameter Order {
			get {
				return new OracleParameter("@CONV_ORDER",OracleDbType.NVarchar2,1);		
			}
		}
	
        public static OracleParameter StartFrom {
			get {
				return new OracleParameter("@CONV_STARTFROM",OracleDbType.Int32);		
			}
		}
	
        public static OracleParameter StartTime {
			get {
				return new OracleParameter("@CONV_STARTTIME",OracleDbType.Date);		
			}
		}
	
        public static OracleParameter Filename {
			get {
				// Size 76 matches the OLE DB Filename parameter, and size 50 for Path matches as
				// well.
				return new OracleParameter("@CONVFILENAME",OracleDbType.NVarchar2,76);		
			}
		}
	
        public static OracleParameter Path {
			get {
				return new OracleParameter("@CONVPATH",OracleDbType.NVarchar2,50);		
			}
		}
	}
	#endregion

	/// <summary>
	/// This class has only an empty constructor and no properties, so the property lookup in
	/// GetCodeColumn finds nothing for any column.
	/// </summary>
	public class _ConvertFilesCodes {
        public _ConvertFilesCodes() {
		}
	}

	/// <summary>
	/// This type is built through reflection by GetCodeColumnData and inherits the
	/// connection-string properties from DataEntityCodes.
	/// </summary>
	public class _ConvertFilesCodeValues : DataEntityCodes {
		string db = string.Empty;

        public _ConvertFilesCodeValues() {
			db = string.Empty;
		}
        /// <summary>
        /// GetCodeColumnData selects this four-string constructor by signature, so its parameter
        /// count, types and public access must stay as they are.
        /// </summary>
        public _ConvertFilesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) {			
			db = string.Empty;
			// The four connection strings are stored on the base DataEntityCodes properties in the
			// order CAT, LIB, LOCAL, STATS, the same order the callers pass them.
			this.ConnectStringCAT = connectionStringCAT;
			this.ConnectStringLIB = connectionStringLIB;
			this.ConnectStringLOCAL = connectionStringLOCAL;
			this.ConnectStringSTATS = connectionStringSTATS;
		}
	}
}

}
