/*
 * Maps the NCIP_VERSIONS table of the LIB database onto a data entity with five typed column
 * properties, and builds the SQL and parameters used to read and write it over either OleDb or
 * Oracle. Query conditions come from the Where, Aggregate and Having clause objects, each created
 * lazily once per entity. Their tear-off properties create a new parameter for a column and
 * register it on the entity's Query, while the clause's own properties cache the first one.
 * ColumnNames and ColumnDBNames translate between property names and column names in both
 * directions, and GetTable and SetCodeColumns use them through reflection.
 */
namespace Talratix.Data
{

	/// <summary>
	/// Encapsulates the '_NcipVersions' table
	/// </summary>
	public abstract class _NcipVersions : Talratix.Data.Core.DataEntity
	{		
		/// <summary>
		/// Sets the table metadata the base entity works from; NV_ID is the key column that the
		/// update and delete commands also use in their Where clause.
		/// </summary>
		public _NcipVersions()
		{
			this.Table = "NCIP_VERSIONS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			// With this false, GetCodeColumn always returns an empty dictionary, GetCodeColumnData
			// an empty CodeValues, and SetCodeColumns stops after renaming columns.
			this.CodeColumns = false;
			this.UniqueIdColumn = "NV_ID";
			this.SystabTable = "NCIP_SYSTAB";
			this.SystabColumn = "NV_ID";
		}
	
		#region Properties
		
		/// <summary>
		/// Maps to 'NV_ID' in the database
		/// </summary>
		/// <value>System.Int32</value>
		public System.Nullable<System.Int32> Id
		{
			get
			{
				// Reads through the base entity under the column name NV_ID from ColumnNames; the
				// same name is the SourceColumn of every Id command parameter.
				return this.GetInt(ColumnNames.Id);
			}
			
			set
			{
				this.SetInt(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to 'NV_VALID' in the database
		/// </summary>
		/// <value>System.Int32</value>
		public System.Nullable<System.Int32> Valid
		{
			get
			{
				// NV_VALID is bound as Int32 on Oracle and Integer on OleDb, matching this
				// nullable int type.
				return this.GetInt(ColumnNames.Valid);
			}
			
			set
			{
				this.SetInt(ColumnNames.Valid, value);
			}
		}
		
		/// <summary>
		/// Maps to 'NV_VERSION' in the database
		/// </summary>
		/// <value>System.String</value>
		public string Version
		{
			get
			{
				// The parameter definitions give Version a size of 30, while VersionDtd and
				// VersionXsd get 254.
				return this.GetString(ColumnNames.Version);
			}
			
			set
			{
				this.SetString(ColumnNames.Version, value);
			}
		}
		
		/// <summary>
		/// Maps to 'NV_VERSION_DTD' in the database
		/// </summary>
		/// <value>System.String</value>
		public string VersionDtd
		{
			get
			{
				return this.GetString(ColumnNames.VersionDtd);
			}
			
			set
			{
				this.SetString(ColumnNames.VersionDtd, value);
			}
		}
		
		/// <summary>
		/// Maps to 'NV_VERSION_XSD' in the database
		/// </summary>
		/// <value>System.String</value>
		public string VersionXsd
		{
			get
			{
				return this.GetString(ColumnNames.VersionXsd);
			}
			
			set
			{
				this.SetString(ColumnNames.VersionXsd, value);
			}
		}		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// One WhereClause per entity, created on first use of Where and dropped by FlushData.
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
		/// Exposes one condition parameter per column. Its plain properties cache the first
		/// parameter created, so repeated reads of Where.Version give the same object and register
		/// it only once. Reading TearOff.Version instead creates and registers a further parameter
		/// on each read, which allows two conditions on one column, such as a lower and an upper
		/// bound.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Private, yet still read by the nested WhereParameterTearOff, since a nested type can
			/// reach its container's private members; it supplies the connection string and the
			/// Query.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			#region WhereParameter Properties
			
			private Talratix.Data.Core.WhereParameter id;
			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{
					if(id == null)
					{
						// The first read both creates the parameter and adds it to the entity's
						// Query, as a side effect of the tear-off getter.
						id = TearOff.Id;
					}
					
					return id;
				}
			}
			
			private Talratix.Data.Core.WhereParameter valid;
			public Talratix.Data.Core.WhereParameter Valid
			{
				get
				{
					if(valid == null)
					{
						valid = TearOff.Valid;
					}
					
					return valid;
				}
			}
			
			private Talratix.Data.Core.WhereParameter version;
			public Talratix.Data.Core.WhereParameter Version
			{
				get
				{
					if(version == null)
					{
						version = TearOff.Version;
					}
					
					return version;
				}
			}
			
			private Talratix.Data.Core.WhereParameter versionDtd;
			public Talratix.Data.Core.WhereParameter VersionDtd
			{
				get
				{
					if(versionDtd == null)
					{
						versionDtd = TearOff.VersionDtd;
					}
					
					return versionDtd;
				}
			}
			
			private Talratix.Data.Core.WhereParameter versionXsd;
			public Talratix.Data.Core.WhereParameter VersionXsd
			{
				get
				{
					if(versionXsd == null)
					{
						versionXsd = TearOff.VersionXsd;
					}
					
					return versionXsd;
				}
			}
			
			/// <summary>
			/// Created once per WhereClause; the tear-off itself caches nothing.
			/// </summary>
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
			
			/// <summary>
			/// Each getter builds a fresh WhereParameter for one column, picks the
			/// provider-specific parameter definition and registers it on the Query before
			/// returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereClause whereClause;
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}	
				
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						// A connection string containing CONNECT_DATA= gets the OracleParameter
						// definition and any other string gets the OleDb one. Contains is an
						// ordinal, case-sensitive test, so the text must appear in exactly this
						// case.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new Talratix.Data.Core.WhereParameter(_NcipVersions.ColumnNames.Id, _NcipVersions.ParametersOracle.Id);
						else
							parm = new Talratix.Data.Core.WhereParameter(_NcipVersions.ColumnNames.Id, _NcipVersions.Parameters.Id);					
						// Registration happens on every read of this getter, so reading it twice
						// adds two parameters to the query.
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
		
				public Talratix.Data.Core.WhereParameter Valid
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new Talratix.Data.Core.WhereParameter(_NcipVersions.ColumnNames.Valid, _NcipVersions.ParametersOracle.Valid);
						else
							parm = new Talratix.Data.Core.WhereParameter(_NcipVersions.ColumnNames.Valid, _NcipVersions.Parameters.Valid);					
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public Talratix.Data.Core.WhereParameter Version
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						// For string columns the chosen definition also carries the size: 30 for
						// Version, 254 for VersionDtd and VersionXsd.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new Talratix.Data.Core.WhereParameter(_NcipVersions.ColumnNames.Version, _NcipVersions.ParametersOracle.Version);
						else
							parm = new Talratix.Data.Core.WhereParameter(_NcipVersions.ColumnNames.Version, _NcipVersions.Parameters.Version);					
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public Talratix.Data.Core.WhereParameter VersionDtd
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new Talratix.Data.Core.WhereParameter(_NcipVersions.ColumnNames.VersionDtd, _NcipVersions.ParametersOracle.VersionDtd);
						else
							parm = new Talratix.Data.Core.WhereParameter(_NcipVersions.ColumnNames.VersionDtd, _NcipVersions.Parameters.VersionDtd);					
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}
				public Talratix.Data.Core.WhereParameter VersionXsd
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
							parm = new Talratix.Data.Core.WhereParameter(_NcipVersions.ColumnNames.VersionXsd, _NcipVersions.ParametersOracle.VersionXsd);
						else
							parm = new Talratix.Data.Core.WhereParameter(_NcipVersions.ColumnNames.VersionXsd, _NcipVersions.Parameters.VersionXsd);					
						whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}			
			}
			#endregion
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Created lazily like whereClause and also reset by FlushData.
		/// </summary>
		private AggregateClause aggregateClause = null;
		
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
		/// Follows the WhereClause pattern, with cached properties and a TearOff that creates and
		/// registers a new AggregateParameter on each read. Its parameters carry only the column
		/// name, so no provider test on the connection string is made.
		/// </summary>
		public class AggregateClause
		{	
			private Talratix.Data.Core.DataEntity entity;
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			#region AggregateParameter Properties	
			
			private Talratix.Data.Core.AggregateParameter id;
			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{
					if(id == null)
					{
						// The first read registers the parameter on Query; later reads return this
						// cached one without adding another.
						id = TearOff.Id;
					}
					
					return id;
				}
			}
			
			private Talratix.Data.Core.AggregateParameter valid;
			public Talratix.Data.Core.AggregateParameter Valid
			{
				get
				{
					if(valid == null)
					{
						valid = TearOff.Valid;
					}
					
					return valid;
				}
			}
			
			private Talratix.Data.Core.AggregateParameter version;
			public Talratix.Data.Core.AggregateParameter Version
			{
				get
				{
					if(version == null)
					{
						version = TearOff.Version;
					}
					
					return version;
				}
			}
			
			private Talratix.Data.Core.AggregateParameter versionDtd;
			public Talratix.Data.Core.AggregateParameter VersionDtd
			{
				get
				{
					if(versionDtd == null)
					{
						versionDtd = TearOff.VersionDtd;
					}
					
					return versionDtd;
				}
			}
			
			private Talratix.Data.Core.AggregateParameter versionXsd;
			public Talratix.Data.Core.AggregateParameter VersionXsd
			{
				get
				{
					if(versionXsd == null)
					{
						versionXsd = TearOff.VersionXsd;
					}
					
					return versionXsd;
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
			#endregion	
			
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// Read by the getters below to reach the private entity field of the owning
				/// AggregateClause.
				/// </summary>
				private AggregateClause aggregateClause;
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}	

				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parm = new Talratix.Data.Core.AggregateParameter(_NcipVersions.ColumnNames.Id);
						// Adds to the entity's Query on every read, not only the first.
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
		
				public Talratix.Data.Core.AggregateParameter Valid
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parm = new Talratix.Data.Core.AggregateParameter(_NcipVersions.ColumnNames.Valid);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				public Talratix.Data.Core.AggregateParameter Version
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parm = new Talratix.Data.Core.AggregateParameter(_NcipVersions.ColumnNames.Version);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				public Talratix.Data.Core.AggregateParameter VersionDtd
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parm = new Talratix.Data.Core.AggregateParameter(_NcipVersions.ColumnNames.VersionDtd);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				public Talratix.Data.Core.AggregateParameter VersionXsd
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parm = new Talratix.Data.Core.AggregateParameter(_NcipVersions.ColumnNames.VersionXsd);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}			
			}
		}
		#endregion
		
		#region Having Clause
		private HavingClause havingClause = null;
		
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
		/// Same pattern as AggregateClause, for HavingParameter objects registered through
		/// AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			private Talratix.Data.Core.DataEntity entity;
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			#region HavingParameter Properties
			
			private Talratix.Data.Core.HavingParameter id;
			public Talratix.Data.Core.HavingParameter Id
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
			
			private Talratix.Data.Core.HavingParameter valid;
			public Talratix.Data.Core.HavingParameter Valid
			{
				get
				{
					if(valid == null)
					{
						valid = TearOff.Valid;
					}
					
					return valid;
				}
			}
			
			private Talratix.Data.Core.HavingParameter version;
			public Talratix.Data.Core.HavingParameter Version
			{
				get
				{
					if(version == null)
					{
						version = TearOff.Version;
					}
					
					return version;
				}
			}
			
			private Talratix.Data.Core.HavingParameter versionDtd;
			public Talratix.Data.Core.HavingParameter VersionDtd
			{
				get
				{
					if(versionDtd == null)
					{
						versionDtd = TearOff.VersionDtd;
					}
					
					return versionDtd;
				}
			}
			
			private Talratix.Data.Core.HavingParameter versionXsd;
			public Talratix.Data.Core.HavingParameter VersionXsd
			{
				get
				{
					if(versionXsd == null)
					{
						versionXsd = TearOff.VersionXsd;
					}
					
					return versionXsd;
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
			
			public class HavingParameterTearOff
			{
			
				private HavingClause havingClause;
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}	

				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_NcipVersions.ColumnNames.Id);
						// Each read of this tear-off getter registers another HavingParameter on
						// the Query.
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
		
				public Talratix.Data.Core.HavingParameter Valid
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_NcipVersions.ColumnNames.Valid);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				public Talratix.Data.Core.HavingParameter Version
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_NcipVersions.ColumnNames.Version);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				public Talratix.Data.Core.HavingParameter VersionDtd
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_NcipVersions.ColumnNames.VersionDtd);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}
				public Talratix.Data.Core.HavingParameter VersionXsd
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_NcipVersions.ColumnNames.VersionXsd);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}			
			}

			#endregion
		}
		
		#endregion
		
		/// <summary>
		/// Drops the three cached clause objects before the base flush. After a flush, the next
		/// read of Where, Aggregate or Having builds a new clause whose cached properties create
		/// and register fresh parameters, rather than returning ones added to the earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;		
			base.FlushData();
		}
		
		#region String Properties
		
		/// <summary>
		/// Maps each property name to its column name; VersionDtd, for example, gives
		/// NV_VERSION_DTD. GetColumnDBName finds these properties by name through reflection, and
		/// GetTable passes it the property names of Parameters, so the two sets of names must stay
		/// equal.
		/// </summary>
		public class ColumnNames
		{ 
			
			public static string Id
			{
				get { return "NV_ID"; }
			}
			
			public static string Valid
			{
				get { return "NV_VALID"; }
			}
			
			public static string Version
			{
				get { return "NV_VERSION"; }
			}
			
			public static string VersionDtd
			{
				get { return "NV_VERSION_DTD"; }
			}
			
			public static string VersionXsd
			{
				get { return "NV_VERSION_XSD"; }
			}
			
		}
		
		/// <summary>
		/// The reverse map: each property is named after a column and returns the property name, so
		/// NV_VERSION_XSD gives VersionXsd. SetCodeColumns reads it through GetColumnFriendlyName
		/// when renaming DataTable columns.
		/// </summary>
		public class ColumnDBNames
		{ 
			
			public static string NV_ID 
			{
				get { return "Id"; }
			}
			
			public static string NV_VALID 
			{
				get { return "Valid"; }
			}
			
			public static string NV_VERSION 
			{
				get { return "Version"; }
			}
			
			public static string NV_VERSION_DTD 
			{
				get { return "VersionDtd"; }
			}
			
			public static string NV_VERSION_XSD 
			{
				get { return "VersionXsd"; }
			}
						
		}
		
		/// <summary>
		/// Finds a public property of ColumnDBNames whose name equals colName, matched
		/// case-sensitively, and reads its static value, which is why GetValue gets null as the
		/// instance. NV_VALID gives Valid, while nv_valid or any unknown name gives string.Empty. A
		/// null colName makes Type.GetProperty throw ArgumentNullException.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if(pi == null)
				return string.Empty;
			
			return (string)pi.GetValue(null, null);	
		}
		
		/// <summary>
		/// Same lookup against ColumnNames, in the other direction: Version gives NV_VERSION, and
		/// unknown names give string.Empty.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if(pi == null)
				return string.Empty;
			
			return (string)pi.GetValue(null, null);	
		}
		
		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is true and _NcipVersionsCodes has a
		/// property named colName. _NcipVersionsCodes declares no properties, so the result is
		/// empty for every column.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> codes = new System.Collections.Generic.Dictionary<string, string>();
			if(this.CodeColumns)
			{
				System.Reflection.PropertyInfo pi = typeof(_NcipVersionsCodes).GetProperty(colName);
				if(pi != null)
					codes = (System.Collections.Generic.Dictionary<string, string>)pi.GetValue(null, null);			
			}
			
			return codes; 
		}
		#endregion
		
		#region Parameters
		
		/// <summary>
		/// OleDb parameter definitions, one per column. Each getter returns a new OleDbParameter,
		/// so commands never share an instance. GetTable reads these by reflection for type and
		/// size, so the properties declared here are the column list of the table description.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.OleDb.OleDbParameter Id
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@NV_ID", System.Data.OleDb.OleDbType.Integer);
				}
			}
			public static System.Data.OleDb.OleDbParameter Valid
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@NV_VALID", System.Data.OleDb.OleDbType.Integer);
				}
			}
			public static System.Data.OleDb.OleDbParameter Version
			{
				get
				{
					// GetTable reports this 30 as the column size, and 254 for the two string
					// columns below.
					return new System.Data.OleDb.OleDbParameter("@NV_VERSION", System.Data.OleDb.OleDbType.VarWChar, 30);
				}
			}
			public static System.Data.OleDb.OleDbParameter VersionDtd
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@NV_VERSION_DTD", System.Data.OleDb.OleDbType.VarWChar, 254);
				}
			}
			public static System.Data.OleDb.OleDbParameter VersionXsd
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@NV_VERSION_XSD", System.Data.OleDb.OleDbType.VarWChar, 254);
				}
			}
			
		}
		
		/// <summary>
		/// Oracle counterparts of Parameters with the same property names, used by the Oracle
		/// command builders and by the where tear-off when the connection string matches. Int32 and
		/// NVarchar2 with sizes 30 and 254 mirror the OleDb definitions.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@NV_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Valid
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@NV_VALID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Version
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@NV_VERSION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter VersionDtd
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@NV_VERSION_DTD", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter VersionXsd
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@NV_VERSION_XSD", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
				}
			}
			
		}
		#endregion
		
		#region _NcipVersionsCodes Class
		/// <summary>
		/// Has no properties, so GetCodeColumn finds no code dictionary for any column.
		/// </summary>
		public class _NcipVersionsCodes
		{
			
		}
		#endregion
		
		#region Get Code Values
		/// <summary>
		/// GetCodeColumnData creates this through reflection, using the four-string constructor,
		/// and then reads a property named after the column from the instance.
		/// </summary>
		public class _NcipVersionsCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string sql = string.Empty;
			
			public _NcipVersionsCodeValues()
			{		
				sql = string.Empty;
			}
			
			public _NcipVersionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{				
				sql = string.Empty;
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}
			
		}
		
		/// <summary>
		/// Builds a column description for each property of Parameters, in the order reflection
		/// returns them, without touching the database. The property name becomes the friendly name
		/// and GetColumnDBName supplies the column name. A freshly created OleDbParameter supplies
		/// the type name, size, precision and scale, so Version yields NV_VERSION, String and 30.
		/// Code values stay empty here.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] columnParms = typeof(Parameters).GetProperties();
			
			if(columnParms.Length>0)
			{
				for(int i = 0; i < columnParms.Length; i++)
				{
					string columnName = columnParms[i].Name;
					string dbName = GetColumnDBName(columnName);
					System.Data.OleDb.OleDbParameter oleDbParm = (System.Data.OleDb.OleDbParameter)columnParms[i].GetValue(null, null);
					// OleDb derives DbType from the OleDbType: Integer gives Int32 and VarWChar
					// gives String, and that name is what the column stores.
					string columnDataType = oleDbParm.DbType.ToString();
					int size = oleDbParm.Size;
					int precision = oleDbParm.Precision;
					byte scale = oleDbParm.Scale;	
					System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(columnName);
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, columnName, columnDataType, size, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}
			
			// The table and database names repeat the constructor's Table and DatabaseValue, so a
			// change to one must be made in both places.
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("NcipVersions", "NCIP_VERSIONS", TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}
		
		/// <summary>
		/// Walks the columns the same way as GetTable, but fills each column's code values through
		/// GetCodeColumnData with the four connection strings; with CodeColumns false every column
		/// gets an empty CodeValues.
		/// </summary>
		public Talratix.Data.Core.Table  GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] columnParms = typeof(Parameters).GetProperties();
			
			if(columnParms.Length>0)
			{
				for(int i = 0; i < columnParms.Length; i++)
				{
					string columnName = columnParms[i].Name;
					string dbName = GetColumnDBName(columnName);
					System.Data.OleDb.OleDbParameter oleDbParm = (System.Data.OleDb.OleDbParameter)columnParms[i].GetValue(null, null);
					string columnDataType = oleDbParm.DbType.ToString();
					int size = oleDbParm.Size;
					int precision = oleDbParm.Precision;
					byte scale = oleDbParm.Scale;	
					System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(columnName);
					Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(columnName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, columnName, columnDataType, size, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}
			
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("NcipVersions", "NCIP_VERSIONS", TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}
		
		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is true and codes is non-empty. In that
		/// case it builds a _NcipVersionsCodeValues with the four connection strings, reads the
		/// property named colName from it as a dictionary, and adds that dictionary under colName
		/// only when it holds at least one entry.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues columnCodes = new Talratix.Data.Core.CodeValues();
			if(this.CodeColumns)
			{
				if(codes.Count > 0)
				{				
					System.Type thisType = typeof(_NcipVersions);
					System.Type innerType = thisType.GetNestedType("_NcipVersionsCodeValues");
					// The constructor is located by its exact signature of four strings, so the
					// nested class must keep that constructor for this call to find it.
					object ob = innerType.GetConstructor(new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) }).Invoke(new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS });
						
					System.Reflection.PropertyInfo pi = typeof(_NcipVersionsCodeValues).GetProperty(colName);
					System.Collections.Generic.Dictionary<object, object> codeValues = (System.Collections.Generic.Dictionary<object, object>)pi.GetValue(ob, null);
					if(codeValues.Count > 0)
					{
						columnCodes.Add(colName, codeValues);
					}	
				}
			}
			
			return columnCodes; 
		}
		
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First, each column
		/// named in ColumnDBNames is renamed to its friendly name (NV_VERSION becomes Version), and
		/// other columns keep their names. When CodeColumns and addCodes are both true, it also
		/// adds a string column named after the friendly name plus Desc for each coded column, then
		/// fills that column row by row. A non-null seletedTable is reused; null makes the method
		/// call GetTableAndCodeValues.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string friendlyName = string.Empty;
			for(int i=0; i < this.DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				// Renaming happens even when CodeColumns is false, so after this call the columns
				// carry property names rather than NV_ names.
				if(!string.IsNullOrEmpty(friendlyName))
					this.DataTable.Columns[i].ColumnName = friendlyName;
			}
			
			if(this.CodeColumns)
			{
				if(addCodes)
				{
					if(seletedTable == null)
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codeColumns = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						bool hasDiffCodes = false;
						// A column is considered only when it has codes and is present in the
						// renamed DataTable under its friendly name.
						if(col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							hasDiffCodes = false;
							// If every code equals its description, such as code 1 described as 1,
							// the column gets no Desc column. A single differing pair, such as 1
							// described as Yes, is enough to add one.
							foreach(System.Collections.Generic.KeyValuePair<string, string> kvp in col.CodeValues.Codes)
							{
								if(!kvp.Key.Equals(kvp.Value))
								{
									hasDiffCodes = true;
									break;
								}				
							}
							
							if(hasDiffCodes)
							{				
								System.Data.DataColumn dcDesc = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(dcDesc);		
								
								Talratix.Data.Core.CodeValues cv = new Talratix.Data.Core.CodeValues();
								// The recorded CodeValues is keyed by the Desc column name, which
								// the row loop below matches against.
								cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								codeColumns.Add(cv);
							}
						}
					}
					
					if(codeColumns.Count > 0)
					{
						string columName = string.Empty;
						string colDesc = string.Empty;
						string codeValue = string.Empty;
						for(int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							System.Data.DataRow drow = this.DataTable.Rows[i];
							for(int j=0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								// Desc columns are recognised by their suffix. A column that
								// merely ends in Desc but was not added above has no entry in
								// codeColumns and is skipped by the null check.
								if(colDesc.EndsWith("Desc"))
								{
									// Matched case-insensitively by upper-casing both names.
									Talratix.Data.Core.CodeValues cv = codeColumns.Find(delegate(Talratix.Data.Core.CodeValues c){  return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());});
									if(cv != null)
									{
										// Removing the last four characters drops the Desc suffix
										// to get the source column, so VersionDesc gives Version.
										columName = colDesc.Remove(colDesc.Length-4);
										try
										{
											// The string cast fails for a DBNull or non-string
											// cell, and the dictionary lookup throws for a code
											// with no entry. Both cases land in the catch, which
											// copies the raw value into the Desc column instead.
											// For example, code 2 with an entry Two yields Two,
											// while code 9 with no entry yields 9.
											codeValue = (string)drow[columName];									
											drow[colDesc] = cv.Codes[codeValue];	
										}
										catch
										{
											drow[colDesc]=drow[columName];
										}
									}
								}
							}
						}
					}
				}
			}
			
			// The count is returned whether or not any description columns were added.
			return this.DataTable.Rows.Count;
		}
	
		#endregion
		
		#region Insert Command
	
		/// <summary>
		/// Creates a command object
		/// </summary>
		/// <returns>System.Data.OleDb.OleDbCommand</returns>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			// OleDb binds ? markers by position, so the five parameters are added in the order of
			// the column list. Each one takes the row's Current value from the DataTable column
			// named in ColumnNames.
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();		
			
			sb.AppendLine("Insert Into " + Table);
			sb.AppendLine("(NV_ID, NV_VALID, NV_VERSION, NV_VERSION_DTD, NV_VERSION_XSD)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?, ?)");
			
			cmd.CommandText = sb.ToString();
			System.Data.OleDb.OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Valid);
			param.SourceColumn = ColumnNames.Valid;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Version);
			param.SourceColumn = ColumnNames.Version;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.VersionDtd);
			param.SourceColumn = ColumnNames.VersionDtd;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.VersionXsd);
			param.SourceColumn = ColumnNames.VersionXsd;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Creates a command object
		/// </summary>
		/// <returns>System.Data.OleDb.OleDbCommand</returns>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			// The SQL has six ? markers, five in Set and one in Where, and the parameters below
			// follow that order.
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();		
			
			sb.AppendLine("Update " + Table);
			sb.AppendLine("Set ");
			sb.AppendLine("NV_ID = ?,");
			sb.AppendLine("NV_VALID = ?,");
			sb.AppendLine("NV_VERSION = ?,");
			sb.AppendLine("NV_VERSION_DTD = ?,");
			sb.AppendLine("NV_VERSION_XSD = ?");
			sb.AppendLine("Where");
			sb.AppendLine("NV_ID = ?");
			
			cmd.CommandText = sb.ToString();
			
			System.Data.OleDb.OleDbParameter param = null;		
			// NV_ID is bound twice: this copy uses the Current value for the Set list, and the
			// last one uses the Original value for the Where clause. If a row loaded with NV_ID 5
			// is changed to 7, the command runs Set NV_ID = 7 Where NV_ID = 5, so the stored row
			// is still found.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Valid);
			param.SourceColumn = ColumnNames.Valid;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Version);
			param.SourceColumn = ColumnNames.Version;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.VersionDtd);
			param.SourceColumn = ColumnNames.VersionDtd;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.VersionXsd);
			param.SourceColumn = ColumnNames.VersionXsd;
			param.SourceVersion = System.Data.DataRowVersion.Current;
			// Original key value, bound to the sixth marker in the Where clause.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}
	
		/// <summary>
		/// Creates a command object
		/// </summary>
		/// <returns>System.Data.OleDb.OleDbCommand</returns>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			// Binds only the key, taking its Original version, because a row marked deleted in a
			// DataTable has no Current version to read.
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();		
			
			sb.AppendLine("Delete From " + Table);
			sb.AppendLine("Where");
			sb.AppendLine("NV_ID = ?");
			
			cmd.CommandText = sb.ToString();
			
			System.Data.OleDb.OleDbParameter param = null;		
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}
		#endregion
		
		#region Insert Command Oracle
	
		/// <summary>
		/// Creates a command object
		/// </summary>
		/// <returns></returns>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			// Oracle form of the insert. OracleCommand binds the :1 to :5 markers by position by
			// default, so the parameters are added in marker order, and their @ names do not
			// affect the binding.
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();		
			
			sb.AppendLine("Insert Into " + Table);
			sb.AppendLine("(NV_ID, NV_VALID, NV_VERSION, NV_VERSION_DTD, NV_VERSION_XSD)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4, :5)");
			
			cmd.CommandText = sb.ToString();
			
			// The array only holds references to the added parameters so SourceColumn and
			// SourceVersion can be set; cmd.Parameters holds them for execution.
			Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[5];			
			parms[0]= cmd.Parameters.Add(ParametersOracle.Id);
			parms[0].SourceColumn = ColumnNames.Id;
			parms[0].SourceVersion = System.Data.DataRowVersion.Current;
			parms[1]= cmd.Parameters.Add(ParametersOracle.Valid);
			parms[1].SourceColumn = ColumnNames.Valid;
			parms[1].SourceVersion = System.Data.DataRowVersion.Current;
			parms[2]= cmd.Parameters.Add(ParametersOracle.Version);
			parms[2].SourceColumn = ColumnNames.Version;
			parms[2].SourceVersion = System.Data.DataRowVersion.Current;
			parms[3]= cmd.Parameters.Add(ParametersOracle.VersionDtd);
			parms[3].SourceColumn = ColumnNames.VersionDtd;
			parms[3].SourceVersion = System.Data.DataRowVersion.Current;
			parms[4]= cmd.Parameters.Add(ParametersOracle.VersionXsd);
			parms[4].SourceColumn = ColumnNames.VersionXsd;
			parms[4].SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		
		/// <summary>
		/// Creates a command object
		/// </summary>
		/// <returns></returns>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			// Oracle form of the update, with markers :1 to :6. As with OleDb, NV_ID is bound
			// twice: Current for the Set list at :1 and Original for the Where clause at :6.
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();		
			
			sb.AppendLine("Update " + Table);
			sb.AppendLine("Set ");
			sb.AppendLine("NV_ID = :1,");
			sb.AppendLine("NV_VALID = :2,");
			sb.AppendLine("NV_VERSION = :3,");
			sb.AppendLine("NV_VERSION_DTD = :4,");
			sb.AppendLine("NV_VERSION_XSD = :5");
			sb.AppendLine("Where");
			sb.AppendLine("NV_ID = :6");
			
			cmd.CommandText = sb.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[6];		
			parms[0]= cmd.Parameters.Add(ParametersOracle.Id);
			parms[0].SourceColumn = ColumnNames.Id;
			parms[0].SourceVersion = System.Data.DataRowVersion.Current;
			parms[1]= cmd.Parameters.Add(ParametersOracle.Valid);
			parms[1].SourceColumn = ColumnNames.Valid;
			parms[1].SourceVersion = System.Data.DataRowVersion.Current;
			parms[2]= cmd.Parameters.Add(ParametersOracle.Version);
			parms[2].SourceColumn = ColumnNames.Version;
			parms[2].SourceVersion = System.Data.DataRowVersion.Current;
			parms[3]= cmd.Parameters.Add(ParametersOracle.VersionDtd);
			parms[3].SourceColumn = ColumnNames.VersionDtd;
			parms[3].SourceVersion = System.Data.DataRowVersion.Current;
			parms[4]= cmd.Parameters.Add(ParametersOracle.VersionXsd);
			parms[4].SourceColumn = ColumnNames.VersionXsd;
			parms[4].SourceVersion = System.Data.DataRowVersion.Current;
			// The Original key goes to :6, so a changed NV_ID still matches the stored row.
			parms[5]= cmd.Parameters.Add(ParametersOracle.Id);
			parms[5].SourceColumn = ColumnNames.Id;
			parms[5].SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}
	
		/// <summary>
		/// Creates a command object
		/// </summary>
		/// <returns></returns>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			// Oracle form of the delete, binding only the original NV_ID to :1.
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();		
			
			sb.AppendLine("Delete From " + Table);
			sb.AppendLine("Where");
			sb.AppendLine("NV_ID = :1");
			
			cmd.CommandText = sb.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter[] parms = new Oracle.ManagedDataAccess.Client.OracleParameter[1];		
			parms[0]= cmd.Parameters.Add(ParametersOracle.Id);
			parms[0].SourceColumn = ColumnNames.Id;
			parms[0].SourceVersion = System.Data.DataRowVersion.Original;
			
			return cmd;
		}
		#endregion
	}
}
