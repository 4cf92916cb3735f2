/*
 * Maps rows of the SF_DATA table onto a typed entity and builds its query parameters and insert,
 * update and delete commands for either an OLE DB or an Oracle connection. The typed properties
 * read and write DataTable columns through the DataEntity helpers, keyed by the names in
 * ColumnNames, which the command builders also use as parameter source columns. Where, Aggregate
 * and Having clauses are created lazily and cache one parameter per column, passing each new
 * parameter to the entity's Query; FlushData discards them. Reflection over the nested name,
 * parameter and code classes ties property names, database columns and code lookups together for
 * GetTable, GetTableAndCodeValues and SetCodeColumns, which add description columns to a loaded
 * table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
using System.Text;
using System.Reflection;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract base for the subfield entity: the constructor fixes the table, database and key
	/// column, and the rest either maps properties onto DataTable columns or builds parameters
	/// keyed by the same column names.
	/// </summary>
	public abstract class _AuthoritySubfield : DataEntity
	{
		#region ColumnNames

		/// <summary>
		/// Maps each entity property name to its database column; GetColumnDBName reads these by
		/// reflection, so each property name here must match the entity property it serves, e.g.
		/// GetColumnDBName("Data") gives "SF_DATA".
		/// </summary>
		public class ColumnNames
		{
			public static string Subfield { get { return @"SF"; } }
			public static string AuthorityId { get { return @"SF_AUTH_NO"; } }
			public static string Data { get { return @"SF_DATA"; } }
			public static string Diacritic { get { return @"SF_DIACRITIC"; } }
			public static string Sequence { get { return @"SF_SEQUENCE"; } }
			public static string Id { get { return @"SF_UNIQUE_NO"; } }
		}

		#endregion  ColumnNames

		#region ColumnDBNames

		/// <summary>
		/// Inverse of ColumnNames: each property is named after a database column and returns the
		/// property name, so GetColumnFriendlyName("SF_DATA") gives "Data". A column added to one
		/// class needs its mirror here, or SetCodeColumns leaves it under its database name.
		/// </summary>
		public class ColumnDBNames
		{
			public static string SF { get { return @"Subfield"; } }
			public static string SF_AUTH_NO { get { return @"AuthorityId"; } }
			public static string SF_DATA { get { return @"Data"; } }
			public static string SF_DIACRITIC { get { return @"Diacritic"; } }
			public static string SF_SEQUENCE { get { return @"Sequence"; } }
			public static string SF_UNIQUE_NO { get { return @"Id"; } }
		}

		#endregion  ColumnDBNames

		#region Parameters

		/// <summary>
		/// Every getter returns a new OLE DB parameter, so each command owns its own objects and
		/// the update command can add Id twice; an ADO.NET parameter can belong to only one
		/// collection. GetTable and GetTableAndCodeValues enumerate these properties to describe
		/// the columns, so each name must also exist in ColumnNames.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Subfield
			{
				get
				{
					// Size 1 limits the subfield code to one character; the sizes set here are
					// also the column sizes GetTable reports.
					return new OleDbParameter("@SF", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter AuthorityId
			{
				get
				{
					return new OleDbParameter("@SF_AUTH_NO", OleDbType.Integer, 0);
				}
			}

			public static OleDbParameter Data
			{
				get
				{
					return new OleDbParameter("@SF_DATA", OleDbType.VarWChar, 254);
				}
			}

			public static OleDbParameter Diacritic
			{
				get
				{
					return new OleDbParameter("@SF_DIACRITIC", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter Sequence
			{
				get
				{
					return new OleDbParameter("@SF_SEQUENCE", OleDbType.Integer, 0);
				}
			}

			public static OleDbParameter Id
			{
				get
				{
					return new OleDbParameter("@SF_UNIQUE_NO", OleDbType.Integer, 0);
				}
			}
		}

		#endregion  Parameters

		#region ParametersOracle

		/// <summary>
		/// Oracle counterpart of Parameters with the same names, types and sizes. The Oracle
		/// commands below are created without setting BindByName, so ODP.NET binds these to the :1,
		/// :2 placeholders by the order in which they are added, not by their "@" names.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Subfield
			{
				get
				{
					return new OracleParameter("@SF", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter AuthorityId
			{
				get
				{
					return new OracleParameter("@SF_AUTH_NO", OracleDbType.Int32, 0);
				}
			}

			public static OracleParameter Data
			{
				get
				{
					return new OracleParameter("@SF_DATA", OracleDbType.NVarchar2, 254);
				}
			}

			public static OracleParameter Diacritic
			{
				get
				{
					return new OracleParameter("@SF_DIACRITIC", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter Sequence
			{
				get
				{
					return new OracleParameter("@SF_SEQUENCE", OracleDbType.Int32, 0);
				}
			}

			public static OracleParameter Id
			{
				get
				{
					return new OracleParameter("@SF_UNIQUE_NO", OracleDbType.Int32, 0);
				}
			}
		}

		#endregion  ParametersOracle

		#region Codes

		/// <summary>
		/// Static descriptors of which columns carry codes; GetCodeColumn returns one by property
		/// name, and a non-empty descriptor is what makes GetCodeColumnData fetch values for that
		/// column.
		/// </summary>
		public class _AuthoritySubfieldCodes
		{
			public static System.Collections.Generic.Dictionary<string, string> Subfield
			{
				get
				{
					// Keys without the Db suffix name the lookup's logical table and columns, keys
					// with it the physical ones; _AuthoritySubfieldCodeValues.Subfield reads only
					// ColumnDb and ColumnDescDb and passes the table name as its own literal.
					return new System.Collections.Generic.Dictionary<string, string>()
					{
						{"Db", "LOCAL"},
						{"Table", "TagSubfieldDefinitions"},
						{"Column", "TagNumber"},
						{"ColumnDesc", "Description"},

						{"TableDb", "TAG_SFDEF"},
						{"ColumnDb", "TS_TAGNO"},
						{"ColumnDescDb", "TS_SF_DESC"}
					};
				}
			}

			public static System.Collections.Generic.Dictionary<string, string> Diacritic
			{
				get
				{
					// Every key equals its value; SetCodeColumns adds a description column only
					// when some code differs from its value, so codes kept in this form get none.
					return new System.Collections.Generic.Dictionary<string, string>()
					{
						{"Y", "Y"},
						{"N", "N"}
					};
				}
			}
		}

		#endregion  Codes

		#region CodeValues

		/// <summary>
		/// Loads the values behind the coded columns. GetCodeColumnData creates one through the
		/// four-string constructor by reflection and reads the property named after the column, so
		/// property names here must match ColumnNames; each property fetches once per instance and
		/// then returns its cached dictionary.
		/// </summary>
		public class _AuthoritySubfieldCodeValues : DataEntityCodes
		{
			string db = string.Empty;
			System.Collections.Generic.Dictionary<object, object> subfieldValues;
			System.Collections.Generic.Dictionary<object, object> diacriticValues;

			/// <summary>
			/// Leaves the inherited connection strings at their defaults; GetCodeColumnData uses
			/// the four-string constructor instead.
			/// </summary>
			public _AuthoritySubfieldCodeValues()
			{
				db = string.Empty;
			}

			/// <summary>
			/// GetCodeColumnData locates this constructor by its exact signature of four strings;
			/// changing the parameter list makes GetConstructor return null there.
			/// </summary>
			public _AuthoritySubfieldCodeValues(string connectionStringCAT, string connectionStringLIB,  string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;

				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}

			#region Properties

			public System.Collections.Generic.Dictionary<object, object> Subfield
			{
				get
				{
					// Null means not loaded yet; a non-null result, even an empty one, is kept and
					// never fetched again by this instance.
					if (subfieldValues == null)
					{
						_AuthoritySubfield_CodesLookup lookup = new _AuthoritySubfield_CodesLookup("TAG_SFDEF");
						// Queries through the LOCAL connection string, keyed by TS_TAGNO with
						// TS_SF_DESC as the description, the columns named in the Codes
						// descriptor.
						subfieldValues = lookup.GetLookup(GetConnectString("LOCAL"), 
															_AuthoritySubfield._AuthoritySubfieldCodes.Subfield["ColumnDb"], 
															_AuthoritySubfield._AuthoritySubfieldCodes.Subfield["ColumnDescDb"]);
					}

					return subfieldValues;
				}
			}

			public System.Collections.Generic.Dictionary<object, object> Diacritic
			{
				get
				{
					if (diacriticValues == null)
					{
						// Built from the static Y/N dictionary through GetStaticLookup rather than
						// a lookup object.
						diacriticValues = GetStaticLookup(_AuthoritySubfield._AuthoritySubfieldCodes.Diacritic);
					}

					return diacriticValues;
				}
			}
			#endregion
		}

		#endregion  CodeValues

		/// <summary>
		/// Table is the name all six command builders write into their SQL, and UniqueIdColumn
		/// names SF_UNIQUE_NO, the same column the update and delete commands use as the row key.
		/// CodeColumns set to true enables GetCodeColumn, GetCodeColumnData and the description
		/// columns of SetCodeColumns.
		/// </summary>
		public _AuthoritySubfield()
		{
			this.Table = @"SF_DATA";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = true;
			this.UniqueIdColumn = @"SF_UNIQUE_NO";
			this.SystabTable = @"SF_SYSTAB";
			this.SystabColumn = @"SF_UNIQUE_NO";
		}

		#region Properties

		/// <summary>
		/// Each typed property reads and writes the DataTable column named in ColumnNames, here
		/// "SF", through the DataEntity helpers.
		/// </summary>
		public string Subfield
		{
			get
			{
				return base.GetString(ColumnNames.Subfield);
			}
			
			set
			{
				base.SetString(ColumnNames.Subfield, value);
			}
		}
		
		public int? AuthorityId
		{
			get
			{
				return base.GetInt(ColumnNames.AuthorityId);
			}
			
			set
			{
				base.SetInt(ColumnNames.AuthorityId, value);
			}
		}
		
		public string Data
		{
			get
			{
				return base.GetString(ColumnNames.Data);
			}
			
			set
			{
				base.SetString(ColumnNames.Data, value);
			}
		}
		
		public string Diacritic
		{
			get
			{
				return base.GetString(ColumnNames.Diacritic);
			}
			
			set
			{
				base.SetString(ColumnNames.Diacritic, value);
			}
		}
		
		public int? Sequence
		{
			get
			{
				return base.GetInt(ColumnNames.Sequence);
			}
			
			set
			{
				base.SetInt(ColumnNames.Sequence, value);
			}
		}
		
		public int? Id
		{
			get
			{
				return base.GetInt(ColumnNames.Id);
			}
			
			set
			{
				base.SetInt(ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Created on first read and kept until FlushData; reusing one WhereClause is what makes
		/// its per-column cache work, so reading Where.Subfield repeatedly yields one parameter,
		/// passed to the query once.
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
		/// NonSerialized, so a deserialized entity starts with null here and the getter rebuilds
		/// the clause on first read.
		/// </summary>
		[NonSerialized]
		private WhereClause whereClause = null;
		
		/// <summary>
		/// Same lazy pattern as Where, for aggregate parameters.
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

		[NonSerialized]
		private AggregateClause aggregateClause = null;
		
		/// <summary>
		/// Same lazy pattern as Where, for having parameters.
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

		[NonSerialized]
		private HavingClause havingClause = null;

		#endregion
		
		#region WhereParameter TearOff's
		
		/// <summary>
		/// Per-entity cache of where parameters: each column property asks TearOff once and keeps
		/// the result. Reading TearOff directly instead creates and registers a new parameter on
		/// every read, e.g. for two conditions on the same column.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Keeps the entity so the tear-off can reach its ConnectionString and Query; the
			/// nested tear-off class reads this private field through its enclosing class.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public WhereParameter Subfield
			{
				get
				{
					if (subfield == null)
					{
						subfield = TearOff.Subfield;
					}
					return subfield;
				}
			}

			public WhereParameter AuthorityId
			{
				get
				{
					if (authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}
					return authorityId;
				}
			}

			public WhereParameter Data
			{
				get
				{
					if (data == null)
					{
						data = TearOff.Data;
					}
					return data;
				}
			}

			public WhereParameter Diacritic
			{
				get
				{
					if (diacritic == null)
					{
						diacritic = TearOff.Diacritic;
					}
					return diacritic;
				}
			}

			public WhereParameter Sequence
			{
				get
				{
					if (sequence == null)
					{
						sequence = TearOff.Sequence;
					}
					return sequence;
				}
			}

			public WhereParameter Id
			{
				get
				{
					if (id == null)
					{
						id = TearOff.Id;
					}
					return id;
				}
			}
		
			/// <summary>
			/// Created once per clause; it holds no cache of its own.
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
	
			#region WhereParameterTearOff's
			/// <summary>
			/// Each getter builds a new WhereParameter for its column, picks the Oracle or OLE DB
			/// parameter by the entity's connection string, and hands it to the entity's Query
			/// before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				public WhereParameter Subfield
				{
					get 
					{
						WhereParameter parm;
						
						// A connection string containing "CONNECT_DATA=" gets an OracleParameter
						// and any other gets the OLE DB one; the test runs on every read, so it
						// follows the entity's current connection string, and a null connection
						// string throws here.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Subfield, ParametersOracle.Subfield);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Subfield, Parameters.Subfield);
						}

						// Registration happens on every read of this getter; only WhereClause's
						// cache limits it to once per column.
						whereClause.entity.Query.AddWhereParameter(parm);
						
						return parm; 
					}
				}
				
				public WhereParameter AuthorityId
				{
					get 
					{
						WhereParameter parm;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.AuthorityId, ParametersOracle.AuthorityId);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.AuthorityId, Parameters.AuthorityId);
						}

						whereClause.entity.Query.AddWhereParameter(parm);
						
						return parm; 
					}
				}
				
				public WhereParameter Data
				{
					get 
					{
						WhereParameter parm;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Data, ParametersOracle.Data);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Data, Parameters.Data);
						}

						whereClause.entity.Query.AddWhereParameter(parm);
						
						return parm; 
					}
				}
				
				public WhereParameter Diacritic
				{
					get 
					{
						WhereParameter parm;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Diacritic, ParametersOracle.Diacritic);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Diacritic, Parameters.Diacritic);
						}

						whereClause.entity.Query.AddWhereParameter(parm);
						
						return parm; 
					}
				}
				
				public WhereParameter Sequence
				{
					get 
					{
						WhereParameter parm;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Sequence, ParametersOracle.Sequence);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Sequence, Parameters.Sequence);
						}

						whereClause.entity.Query.AddWhereParameter(parm);
						
						return parm; 
					}
				}
				
				public WhereParameter Id
				{
					get 
					{
						WhereParameter parm;
						
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
						}
						else
						{
							parm = new WhereParameter(ColumnNames.Id, Parameters.Id);
						}

						whereClause.entity.Query.AddWhereParameter(parm);
						
						return parm; 
					}
				}
				
				/// <summary>
				/// Set by the constructor; every getter reaches entity.ConnectionString and
				/// entity.Query through it.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion Where Parameter TearOff's
	
			/// <summary>
			/// Cached parameters, one per column, null until first read and dropped together with
			/// the clause by FlushData.
			/// </summary>
			private Talratix.Data.Core.WhereParameter subfield;
			
			private Talratix.Data.Core.WhereParameter authorityId;
			
			private Talratix.Data.Core.WhereParameter data;
			
			private Talratix.Data.Core.WhereParameter diacritic;
			
			private Talratix.Data.Core.WhereParameter sequence;
			
			private Talratix.Data.Core.WhereParameter id;
			
			private DataEntity entity;
			private WhereParameterTearOff tearOff;
		}
		#endregion
		
		#region AggregateParameter TearOff's
		
		/// <summary>
		/// Aggregate counterpart of WhereClause with the same caching; aggregate parameters carry
		/// only the column name, so no Oracle or OLE DB choice is made.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public AggregateParameter Subfield
			{
				get
				{
					if (subfield == null)
					{
						subfield = TearOff.Subfield;
					}
					return subfield;
				}
			}

			public AggregateParameter AuthorityId
			{
				get
				{
					if (authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}
					return authorityId;
				}
			}

			public AggregateParameter Data
			{
				get
				{
					if (data == null)
					{
						data = TearOff.Data;
					}
					return data;
				}
			}

			public AggregateParameter Diacritic
			{
				get
				{
					if (diacritic == null)
					{
						diacritic = TearOff.Diacritic;
					}
					return diacritic;
				}
			}

			public AggregateParameter Sequence
			{
				get
				{
					if (sequence == null)
					{
						sequence = TearOff.Sequence;
					}
					return sequence;
				}
			}

			public AggregateParameter Id
			{
				get
				{
					if (id == null)
					{
						id = TearOff.Id;
					}
					return id;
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
	
			#region AggregateParameterTearOff's
			/// <summary>
			/// Each getter creates an AggregateParameter for one column and adds it to the entity's
			/// Query on every read.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				public AggregateParameter Subfield
				{
					get 
					{
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Subfield);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter; 
					}
				}
				
				public AggregateParameter AuthorityId
				{
					get 
					{
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.AuthorityId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter; 
					}
				}
				
				public AggregateParameter Data
				{
					get 
					{
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Data);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter; 
					}
				}
				
				public AggregateParameter Diacritic
				{
					get 
					{
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Diacritic);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter; 
					}
				}
				
				public AggregateParameter Sequence
				{
					get 
					{
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Sequence);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter; 
					}
				}
				
				public AggregateParameter Id
				{
					get 
					{
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter; 
					}
				}
				
				private AggregateClause aggregateClause;
			}
			#endregion AggregateParameterTearOff's
	
			private Talratix.Data.Core.AggregateParameter subfield;
			
			private Talratix.Data.Core.AggregateParameter authorityId;
			
			private Talratix.Data.Core.AggregateParameter data;
			
			private Talratix.Data.Core.AggregateParameter diacritic;
			
			private Talratix.Data.Core.AggregateParameter sequence;
			
			private Talratix.Data.Core.AggregateParameter id;
			
			private DataEntity entity;
			private AggregateParameterTearOff tearOff;
		}
		#endregion
		
		#region HavingParameter TearOff's
		
		/// <summary>
		/// Having counterpart of WhereClause with the same caching; like aggregates, having
		/// parameters carry only the column name.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public HavingParameter Subfield
			{
				get
				{
					if (subfield == null)
					{
						subfield = TearOff.Subfield;
					}
					return subfield;
				}
			}

			public HavingParameter AuthorityId
			{
				get
				{
					if (authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}
					return authorityId;
				}
			}

			public HavingParameter Data
			{
				get
				{
					if (data == null)
					{
						data = TearOff.Data;
					}
					return data;
				}
			}

			public HavingParameter Diacritic
			{
				get
				{
					if (diacritic == null)
					{
						diacritic = TearOff.Diacritic;
					}
					return diacritic;
				}
			}

			public HavingParameter Sequence
			{
				get
				{
					if (sequence == null)
					{
						sequence = TearOff.Sequence;
					}
					return sequence;
				}
			}

			public HavingParameter Id
			{
				get
				{
					if (id == null)
					{
						id = TearOff.Id;
					}
					return id;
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
	
			#region HavingParameterTearOff's
			/// <summary>
			/// Each getter creates and registers a new HavingParameter on every read.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				public HavingParameter Subfield
				{
					get 
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Subfield);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}
				
				public HavingParameter AuthorityId
				{
					get 
					{
						HavingParameter parm = new HavingParameter(ColumnNames.AuthorityId);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}
				
				public HavingParameter Data
				{
					get 
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Data);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}
				
				public HavingParameter Diacritic
				{
					get 
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Diacritic);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}
				
				public HavingParameter Sequence
				{
					get 
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Sequence);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}
				
				public HavingParameter Id
				{
					get 
					{
						HavingParameter parm = new HavingParameter(ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}
				private HavingClause havingClause;
			}
			#endregion AggregateParameterTearOff's
	
			private Talratix.Data.Core.HavingParameter subfield;
			
			private Talratix.Data.Core.HavingParameter authorityId;
			
			private Talratix.Data.Core.HavingParameter data;
			
			private Talratix.Data.Core.HavingParameter diacritic;
			
			private Talratix.Data.Core.HavingParameter sequence;
			
			private Talratix.Data.Core.HavingParameter id;
			
			private DataEntity entity;
			private HavingParameterTearOff tearOff;
		}
		#endregion

		#region Helper Functions
		/// <summary>
		/// Dropping the three clause objects discards their cached parameters, so after a flush the
		/// next Where, Aggregate or Having read builds and registers fresh ones; the base class
		/// then flushes its own state.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;

			base.FlushData();
		}
	
		/// <summary>
		/// Turns a database column name into its property name through ColumnDBNames, e.g.
		/// "SF_DATA" gives "Data"; an unknown name gives an empty string, which SetCodeColumns
		/// takes as leave unchanged. GetProperty matches case-sensitively here, so "sf_data" also
		/// gives an empty string.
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
		/// Turns a property name into its database column through ColumnNames, e.g. "Sequence"
		/// gives "SF_SEQUENCE"; unknown names give an empty string.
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
		/// Returns the _AuthoritySubfieldCodes descriptor for a column, e.g. the Y/N pair for
		/// "Diacritic"; a column without one, or any column when CodeColumns is false, gets a new
		/// empty dictionary, which callers read as no codes.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> values = 
				new System.Collections.Generic.Dictionary<string, string>();

			if (CodeColumns)
			{
				PropertyInfo pi = typeof(_AuthoritySubfieldCodes).GetProperty(colName);
				if (pi != null)
				{
					values = (System.Collections.Generic.Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			return values;
		}

		/// <summary>
		/// Describes the table without any database access: one Column per Parameters property,
		/// carrying its type name, size, precision, scale, code descriptor and an empty CodeValues.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns= new System.Collections.Generic.List<Talratix.Data.Core.Column>();
		
			// Columns come from the OLE DB Parameters class only, in whatever order reflection
			// returns, which .NET does not promise to be declaration order.
			PropertyInfo[] piList = typeof(Parameters).GetProperties();

			for (int i = 0; i < piList.Length; i++)
			{
				string column = piList[i].Name;
				
				string dbColumn = GetColumnDBName(column);
				// The getter builds a fresh parameter, used here only to read its metadata.
				OleDbParameter param = (OleDbParameter)piList[i].GetValue(null, null);

				// DbType follows from the OleDbType, e.g. VarWChar gives "String" and Integer
				// gives "Int32"; Precision and Scale stay 0 because the factories never set them.
				string dbType = param.DbType.ToString();
				int colSize = param.Size;
				int precision = param.Precision;
				int scale = param.Scale;

				System.Collections.Generic.Dictionary<string, string> codeColumn = GetCodeColumn(column);
				Talratix.Data.Core.CodeValues codevalues = new Talratix.Data.Core.CodeValues(); ;

				Talratix.Data.Core.Column newColumn = new Talratix.Data.Core.Column(dbColumn, column, dbType, colSize, precision, scale, codeColumn, codevalues);
				columns.Add(newColumn);
			}

			// Friendly name AuthoritySubfield, physical table SF_DATA, in the LIB database.
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("AuthoritySubfield", "SF_DATA", TalratixDatabase.LIB.ToString(), true, columns);

			return table;
		}

		/// <summary>
		/// Same walk as GetTable, but each coded column also gets its values, which may query the
		/// databases behind the four connection strings; columns without a descriptor get an empty
		/// CodeValues.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();

			PropertyInfo[] piList = typeof(Parameters).GetProperties();

			for (int i = 0; i < piList.Length; i++)
			{
				string column = piList[i].Name;

				string dbColumn = GetColumnDBName(column);
				OleDbParameter param = (OleDbParameter)piList[i].GetValue(null, null);

				string dbType = param.DbType.ToString();
				int colSize = param.Size;
				int precision = param.Precision;
				int scale = param.Scale;

				System.Collections.Generic.Dictionary<string, string> codeColumn = GetCodeColumn(column);
				Talratix.Data.Core.CodeValues codevalues = 
					GetCodeColumnData(column, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
				

				Talratix.Data.Core.Column newColumn = new Talratix.Data.Core.Column(dbColumn, column, dbType, colSize, precision, scale, codeColumn, codevalues);
				columns.Add(newColumn);
			}

			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("AuthoritySubfield", "SF_DATA", TalratixDatabase.LIB.ToString(), true, columns);

			return table;
		}

		/// <summary>
		/// For a coded column, constructs a fresh _AuthoritySubfieldCodeValues with the four
		/// connection strings and reads the property named colName, so each call repeats any
		/// lookup. An empty descriptor, CodeColumns false or an empty result all return a
		/// CodeValues holding nothing.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

			if (CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type derivedType = typeof(_AuthoritySubfield);

					string child = "_AuthoritySubfieldCodeValues";
					// Found by name among the public nested types, so renaming the class breaks
					// this lookup.
					Type codeValuesType = derivedType.GetNestedType(child);

					object[] constructorParms = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] constructorTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

					object _codeValues = codeValuesType.GetConstructor(constructorTypes).Invoke(constructorParms);

					// Needs a code-values property for every column that has a descriptor;
					// Subfield and Diacritic both have one.
					PropertyInfo pi = typeof(_AuthoritySubfieldCodeValues).GetProperty(colName);

					Dictionary<object, object> values = (Dictionary<object, object>)pi.GetValue(_codeValues, null);

					// Only a non-empty result is stored under the column name, so SetCodeColumns
					// skips columns whose lookup came back empty.
					if (values.Count > 0)
					{
						codeValues.Add(colName, values);
					}
				}
			}

			return codeValues;
		}
		#endregion

		#region SetCodeColumns
		/// <summary>
		/// Prepares the loaded DataTable for display: renames its columns to property names, adds a
		/// string column named after each coded column plus "Desc", fills it from the codes, and
		/// returns the row count. A non-null seletedTable is reused; null builds one, with its
		/// database lookups.
		/// </summary>
		public Int32 SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string friendlyName = string.Empty;

			// Renaming must come first, because the later steps find columns by friendly name; a
			// column with no ColumnDBNames entry keeps its name.
			for (int i = 0; i < DataTable.Columns.Count; i++)
			{
				friendlyName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}

			if (CodeColumns)
			{
				if (addCodes)
				{
					if (seletedTable == null)
					{
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codeValues = new System.Collections.Generic.List<CodeValues>();

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						bool addCodeColumn = false;

						// A column qualifies only if it has codes and its friendly-named column is
						// present in the loaded table.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							addCodeColumn = false;
							// Only codes that differ from their values justify a description
							// column; e.g. {"1":"One"} qualifies, while {"Y":"Y","N":"N"} would
							// only copy the column and is skipped.
							foreach (System.Collections.Generic.KeyValuePair<string, string> code in col.CodeValues.Codes)
							{
								if (!code.Key.Equals(code.Value))
								{
									addCodeColumn = true;
									break;
								}
							}

							if (addCodeColumn)
							{
								// A new column that displays the code description 
								DataColumn dt = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								DataTable.Columns.Add(dt);

								Talratix.Data.Core.CodeValues codevalue = new Talratix.Data.Core.CodeValues();
								// Filed under the description column's name, so the fill loop can
								// find it by that name.
								codevalue.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

								codeValues.Add(codevalue);
							}
						}
					}

					if (codeValues.Count > 0)
					{
						string codeValue = string.Empty;
						string colDesc = string.Empty;
						string codeColumn = string.Empty;

						// Visits every cell of every row, but only columns ending in "Desc" whose
						// name matches a collected CodeValues, ignoring case, are filled.
						for (int row = 0; row < DataTable.Rows.Count; row++)
						{
							DataRow dr = DataTable.Rows[row];

							for (int col = 0; col < DataTable.Columns.Count; col++)
							{
								colDesc = DataTable.Columns[col].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues cv = codeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

									if (cv != null)
									{
										// Removing the four characters of "Desc" gives the source
										// column, e.g. "SubfieldDesc" gives "Subfield".
										codeValue = colDesc.Remove(colDesc.Length - 4);

										try
										{
											// If the source value is not a string, DBNull for
											// example, or the code lookup throws, the catch copies
											// the raw source value into the description cell
											// instead.
											codeColumn = (string)dr[codeValue];
											dr[colDesc] = cv.Codes[codeColumn];
										}
										catch
										{
											dr[colDesc] = dr[codeValue];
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
		#endregion

		#region CreateInsertCommand
		/// <summary>
		/// OLE DB binds the unnamed ? placeholders by position, so parameters must be added in the
		/// column-list order SF, SF_AUTH_NO, SF_DATA, SF_DIACRITIC, SF_SEQUENCE, SF_UNIQUE_NO; each
		/// SourceColumn names the DataTable column the adapter reads, using Current row values.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlInsert = new StringBuilder();
			sqlInsert.AppendLine("Insert Into " + this.Table);
			// SF_UNIQUE_NO is inserted from the row's own Id value like every other column.
			sqlInsert.AppendLine("(SF, SF_AUTH_NO, SF_DATA, SF_DIACRITIC, SF_SEQUENCE, SF_UNIQUE_NO)");
			sqlInsert.AppendLine("Values");
			sqlInsert.AppendLine("(?, ?, ?, ?, ?, ?)");

			cmd.CommandText = sqlInsert.ToString();

			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.Subfield);
			parameter.SourceColumn = ColumnNames.Subfield;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.AuthorityId);
			parameter.SourceColumn = ColumnNames.AuthorityId;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Data);
			parameter.SourceColumn = ColumnNames.Data;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Diacritic);
			parameter.SourceColumn = ColumnNames.Diacritic;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Sequence);
			parameter.SourceColumn = ColumnNames.Sequence;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion

		#region CreateUpdateCommand
		/// <summary>
		/// Seven placeholders: six new values, then the key. The key parameter reads the Original
		/// Id, so a row whose Id changed is still found by its old value, e.g. an Id changed from
		/// 10 to 12 runs SET SF_UNIQUE_NO = 12 WHERE SF_UNIQUE_NO = 10.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlInsert = new StringBuilder();
			sqlInsert.AppendLine("Update " + this.Table);
			sqlInsert.AppendLine("Set ");
			sqlInsert.AppendLine("SF = ?,");
			sqlInsert.AppendLine("SF_AUTH_NO = ?,");
			sqlInsert.AppendLine("SF_DATA = ?,");
			sqlInsert.AppendLine("SF_DIACRITIC = ?,");
			sqlInsert.AppendLine("SF_SEQUENCE = ?,");
			sqlInsert.AppendLine("SF_UNIQUE_NO = ?");
			sqlInsert.AppendLine("Where");
			sqlInsert.AppendLine("SF_UNIQUE_NO = ?");

			cmd.CommandText = sqlInsert.ToString();

			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.Subfield);
			parameter.SourceColumn = ColumnNames.Subfield;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.AuthorityId);
			parameter.SourceColumn = ColumnNames.AuthorityId;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Data);
			parameter.SourceColumn = ColumnNames.Data;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Diacritic);
			parameter.SourceColumn = ColumnNames.Diacritic;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Sequence);
			parameter.SourceColumn = ColumnNames.Sequence;
			parameter.SourceVersion = DataRowVersion.Current;

			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Current;

			// A second, separate Id parameter, possible because Parameters.Id returns a new
			// instance on each read.
			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion

		#region CreateDeleteCommand
		/// <summary>
		/// The key is read from the Original version, the only version a deleted DataRow still has.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlInsert = new StringBuilder();
			sqlInsert.AppendLine("Delete From " + this.Table);
			sqlInsert.AppendLine("Where");
			sqlInsert.AppendLine("SF_UNIQUE_NO = ?");

			cmd.CommandText = sqlInsert.ToString();

			OleDbParameter parameter = null;
			parameter = cmd.Parameters.Add(Parameters.Id);
			parameter.SourceColumn = ColumnNames.Id;
			parameter.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		#region CreateInsertCommand
		/// <summary>
		/// Oracle insert with numbered placeholders :1 to :6, bound in the order of Add, which
		/// matches the column list; the array only keeps the references Add returns.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sqlInsert = new StringBuilder();
			sqlInsert.AppendLine("Insert Into " + this.Table);
			sqlInsert.AppendLine("(SF, SF_AUTH_NO, SF_DATA, SF_DIACRITIC, SF_SEQUENCE, SF_UNIQUE_NO)");
			sqlInsert.AppendLine("Values");
			sqlInsert.AppendLine("(:1, :2, :3, :4, :5, :6)");

			cmd.CommandText = sqlInsert.ToString();

			OracleParameter[] parameters = new OracleParameter[6];

			parameters[0] = cmd.Parameters.Add(ParametersOracle.Subfield);
			parameters[0].SourceColumn = ColumnNames.Subfield;
			parameters[0].SourceVersion = DataRowVersion.Current;

			parameters[1] = cmd.Parameters.Add(ParametersOracle.AuthorityId);
			parameters[1].SourceColumn = ColumnNames.AuthorityId;
			parameters[1].SourceVersion = DataRowVersion.Current;

			parameters[2] = cmd.Parameters.Add(ParametersOracle.Data);
			parameters[2].SourceColumn = ColumnNames.Data;
			parameters[2].SourceVersion = DataRowVersion.Current;

			parameters[3] = cmd.Parameters.Add(ParametersOracle.Diacritic);
			parameters[3].SourceColumn = ColumnNames.Diacritic;
			parameters[3].SourceVersion = DataRowVersion.Current;

			parameters[4] = cmd.Parameters.Add(ParametersOracle.Sequence);
			parameters[4].SourceColumn = ColumnNames.Sequence;
			parameters[4].SourceVersion = DataRowVersion.Current;

			parameters[5] = cmd.Parameters.Add(ParametersOracle.Id);
			parameters[5].SourceColumn = ColumnNames.Id;
			parameters[5].SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		#endregion

		#region CreateUpdateCommand
		/// <summary>
		/// Same layout as the OLE DB update: :1 to :6 take Current values and :7 the Original Id.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sqlInsert = new StringBuilder();
			sqlInsert.AppendLine("Update " + this.Table);
			sqlInsert.AppendLine("Set ");
			sqlInsert.AppendLine("SF = :1,");
			sqlInsert.AppendLine("SF_AUTH_NO = :2,");
			sqlInsert.AppendLine("SF_DATA = :3,");
			sqlInsert.AppendLine("SF_DIACRITIC = :4,");
			sqlInsert.AppendLine("SF_SEQUENCE = :5,");
			sqlInsert.AppendLine("SF_UNIQUE_NO = :6");
			sqlInsert.AppendLine("Where");
			sqlInsert.AppendLine("SF_UNIQUE_NO = :7");

			cmd.CommandText = sqlInsert.ToString();

			OracleParameter[] parameters = new OracleParameter[7];

			parameters[0] = cmd.Parameters.Add(ParametersOracle.Subfield);
			parameters[0].SourceColumn = ColumnNames.Subfield;
			parameters[0].SourceVersion = DataRowVersion.Current;

			parameters[1] = cmd.Parameters.Add(ParametersOracle.AuthorityId);
			parameters[1].SourceColumn = ColumnNames.AuthorityId;
			parameters[1].SourceVersion = DataRowVersion.Current;

			parameters[2] = cmd.Parameters.Add(ParametersOracle.Data);
			parameters[2].SourceColumn = ColumnNames.Data;
			parameters[2].SourceVersion = DataRowVersion.Current;

			parameters[3] = cmd.Parameters.Add(ParametersOracle.Diacritic);
			parameters[3].SourceColumn = ColumnNames.Diacritic;
			parameters[3].SourceVersion = DataRowVersion.Current;

			parameters[4] = cmd.Parameters.Add(ParametersOracle.Sequence);
			parameters[4].SourceColumn = ColumnNames.Sequence;
			parameters[4].SourceVersion = DataRowVersion.Current;

			parameters[5] = cmd.Parameters.Add(ParametersOracle.Id);
			parameters[5].SourceColumn = ColumnNames.Id;
			parameters[5].SourceVersion = DataRowVersion.Current;

			parameters[6] = cmd.Parameters.Add(ParametersOracle.Id);
			parameters[6].SourceColumn = ColumnNames.Id;
			parameters[6].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion

		#region CreateDeleteCommand
		/// <summary>
		/// Keyed on the Original Id, as in the OLE DB delete.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();

			StringBuilder sqlInsert = new StringBuilder();
			sqlInsert.AppendLine("Delete From " + this.Table);
			sqlInsert.AppendLine("Where");
			sqlInsert.AppendLine("SF_UNIQUE_NO = :1");

			cmd.CommandText = sqlInsert.ToString();

			OracleParameter[] parameters = new OracleParameter[1];

			parameters[0] = cmd.Parameters.Add(ParametersOracle.Id);
			parameters[0].SourceColumn = ColumnNames.Id;
			parameters[0].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
	}
}
