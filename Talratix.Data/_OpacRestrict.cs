/*
 * Maps rows of the OPAC_RESTRICT table onto a DataEntity subclass, with typed properties for its
 * four columns, and builds OLE DB and Oracle insert, update and delete commands whose parameters
 * are bound to DataRow columns. Query conditions go through Where, Aggregate and Having clause
 * objects that register parameters on the entity's Query; the clauses are created lazily and are
 * cached until FlushData clears them. Reflection over the nested ColumnNames, ColumnDBNames and
 * Parameters classes produces Table metadata and translates between database and friendly column
 * names. SetCodeColumns renames loaded DataTable columns to friendly names and can add "Desc"
 * columns with code text, but no code tables are defined here and CodeColumns starts false.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using System.Reflection;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'OPAC_RESTRICT' table
	/// </summary>
	public abstract class _OpacRestrict : Talratix.Data.Core.DataEntity
	{
		#region Constructors
		/// <summary>
		/// Sets the metadata the base entity works from. Table is also spliced into the SQL by the
		/// command builders below, and CodeColumns false switches off every code-translation branch
		/// in GetCodeColumn, GetCodeColumnData and SetCodeColumns unless a caller sets it true
		/// later.
		/// </summary>
		public _OpacRestrict() : base()
		{
			this.Table					= "OPAC_RESTRICT";
			this.IsView					= false;
			this.DatabaseValue			= TalratixDatabase.LIB;
			this.CodeColumns			= false;
			// OR_UNIQUE as the unique id column matches the key used in the WHERE clauses of the
			// update and delete commands below.
			this.UniqueIdColumn			= "OR_UNIQUE";
			this.SystabTable            = "LOCAL_SYSTAB";
			this.SystabColumn           = "UNIQUE_NO";
		}
		#endregion
		#region Column Properties
		/// <summary>
		/// Each column property reads and writes through its ColumnNames constant, so the DataRow
		/// column is named OR_DESC, OR_SEQUENCE and so on. Changing a constant changes the column
		/// used by the property, by the command parameters' SourceColumn and by the where filters.
		/// </summary>
		public string Description	// OR_DESC
		{
			get
			{
				return this.GetString(ColumnNames.Description);
			}
			set
			{
				
				this.SetString(ColumnNames.Description, value);
			}
		}
		public int? Sequence	// OR_SEQUENCE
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
		public int? Id	// OR_UNIQUE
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
		public string WhereList	// OR_WHERE
		{
			get
			{
				return this.GetString(ColumnNames.WhereList);
			}
			set
			{
				
				this.SetString(ColumnNames.WhereList, value);
			}
		}
		#endregion
		#region WhereParameter TearOff's
		/// <summary>
		/// Creates one WhereClause per entity on first use and reuses it until FlushData clears it.
		/// Conditions set through, for example, Where.Description therefore stay attached to the
		/// same parameter objects across calls.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
				
				return _whereClause;
			}
		}

		private WhereClause _whereClause = null;
		/// <summary>
		/// Caches one WhereParameter per column. The first read of, for example, Description goes
		/// through TearOff, which builds the parameter and registers it with the entity's Query.
		/// Later reads return the cached object without registering again, so setting a value twice
		/// edits one condition instead of adding two.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter Description
			{
				get
				{ 
					if(_Description == null)
					{
						_Description = TearOff.Description;
					}
					
					return _Description;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Sequence
			{
				get
				{ 
					if(_Sequence == null)
					{
						_Sequence = TearOff.Sequence;
					}
					
					return _Sequence;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{ 
					if(_Id == null)
					{
						_Id = TearOff.Id;
					}
					
					return _Id;
				}
			}
			
			public Talratix.Data.Core.WhereParameter WhereList
			{
				get
				{ 
					if(_WhereList == null)
					{
						_WhereList = TearOff.WhereList;
					}
					
					return _WhereList;
				}
			}
			
			/// <summary>
			/// Unlike WhereClause, every property read here builds a new WhereParameter and adds it
			/// to the Query. Reading TearOff.Sequence twice therefore registers two separate
			/// conditions on the same column, which is the way to put more than one condition on a
			/// column.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter Description
				{
					get
					{
                        WhereParameter of;
                        // The connection is treated as Oracle when the string contains
                        // "CONNECT_DATA=", which appears in Oracle connect descriptors. In that
                        // case the Oracle-typed parameter (NVarchar2, size 100) is used; otherwise
                        // the OLE DB one (VarWChar, size 100) is used.
                        if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                           of = new WhereParameter(_OpacRestrict.ColumnNames.Description, _OpacRestrict.ParametersOracle.Description);
                                
                        }
                        else
                        {
                           of = new WhereParameter(_OpacRestrict.ColumnNames.Description, _OpacRestrict.Parameters.Description);                                
                        }
                        
						// The parameter is registered on the Query before it is returned, so
						// merely reading this property adds a condition.
						whereClause._entity.Query.AddWhereParameter(of);
						return of;
					}
				}
			
				public Talratix.Data.Core.WhereParameter Sequence
				{
					get
					{
                        WhereParameter of;
                        // Same Oracle check as Description; Sequence maps to Int32 for Oracle and
                        // to Integer for OLE DB.
                        if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                           of = new WhereParameter(_OpacRestrict.ColumnNames.Sequence, _OpacRestrict.ParametersOracle.Sequence);
                                
                        }
                        else
                        {
                           of = new WhereParameter(_OpacRestrict.ColumnNames.Sequence, _OpacRestrict.Parameters.Sequence);                                
                        }
                        
						whereClause._entity.Query.AddWhereParameter(of);
						return of;
					}
				}
			
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
                        WhereParameter of;
                        if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                           of = new WhereParameter(_OpacRestrict.ColumnNames.Id, _OpacRestrict.ParametersOracle.Id);
                                
                        }
                        else
                        {
                           of = new WhereParameter(_OpacRestrict.ColumnNames.Id, _OpacRestrict.Parameters.Id);                                
                        }
                        
						whereClause._entity.Query.AddWhereParameter(of);
						return of;
					}
				}
			
				public Talratix.Data.Core.WhereParameter WhereList
				{
					get
					{
                        WhereParameter of;
                        // WhereList is a long text column: LongVarWChar under OLE DB and Long
                        // under Oracle.
                        if (whereClause._entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                           of = new WhereParameter(_OpacRestrict.ColumnNames.WhereList, _OpacRestrict.ParametersOracle.WhereList);
                                
                        }
                        else
                        {
                           of = new WhereParameter(_OpacRestrict.ColumnNames.WhereList, _OpacRestrict.Parameters.WhereList);                                
                        }
                        
						whereClause._entity.Query.AddWhereParameter(of);
						return of;
					}
				}
				
				/// <summary>
				/// Back reference to the owning clause. A nested class may read the clause's
				/// private _entity, which gives it the connection string and the Query.
				/// </summary>
				public WhereClause whereClause;
			}

			/// <summary>
			/// Created once per WhereClause and passed this clause, so that each tear-off property
			/// can reach the clause's entity.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new WhereParameterTearOff(this);
					}
				
					return _tearOff;
				}
			}
		
			#region WhereParameter Members
			
			/// <summary>
			/// The entity handed in by the outer Where property; every parameter registered through
			/// this clause goes to its Query.
			/// </summary>
			private DataEntity _entity;
			private Talratix.Data.Core.WhereParameter _Description;
			private Talratix.Data.Core.WhereParameter _Sequence;
			private Talratix.Data.Core.WhereParameter _Id;
			private Talratix.Data.Core.WhereParameter _WhereList;
			private WhereParameterTearOff _tearOff;
			
			#endregion
		}
		#endregion
		
		#region AggregateParameter TearOff's
		
		/// <summary>
		/// Same create-on-first-use and cache pattern as Where, here for aggregate expressions over
		/// the columns.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
				
				return _aggregateClause;
			}
		}

		private AggregateClause _aggregateClause = null;
		/// <summary>
		/// Caches the first AggregateParameter per column. These parameters are built from the
		/// column name only, with no provider-specific type, so no connection-string check is made
		/// here.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this._entity = entity;
			}
			
			public Talratix.Data.Core.AggregateParameter Description
			{
				get
				{ 
					if(_Description == null)
					{
						_Description = TearOff.Description;
					}
					
					return _Description;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Sequence
			{
				get
				{ 
					if(_Sequence == null)
					{
						_Sequence = TearOff.Sequence;
					}
					
					return _Sequence;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{ 
					if(_Id == null)
					{
						_Id = TearOff.Id;
					}
					
					return _Id;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter WhereList
			{
				get
				{ 
					if(_WhereList == null)
					{
						_WhereList = TearOff.WhereList;
					}
					
					return _WhereList;
				}
			}
			
			/// <summary>
			/// Each read builds a fresh AggregateParameter and adds it to the Query. Two aggregates
			/// on Sequence need TearOff.Sequence to be read twice, whereas Aggregate.Sequence keeps
			/// returning the first one.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
		
				public Talratix.Data.Core.AggregateParameter Description
				{
					get
					{
						AggregateParameter of = new AggregateParameter(_OpacRestrict.ColumnNames.Description);
						aggregateClause._entity.Query.AddAggregateParameter(of);
						return of;
					}
				}
			
				public Talratix.Data.Core.AggregateParameter Sequence
				{
					get
					{
						AggregateParameter of = new AggregateParameter(_OpacRestrict.ColumnNames.Sequence);
						aggregateClause._entity.Query.AddAggregateParameter(of);
						return of;
					}
				}
			
				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						AggregateParameter of = new AggregateParameter(_OpacRestrict.ColumnNames.Id);
						aggregateClause._entity.Query.AddAggregateParameter(of);
						return of;
					}
				}
			
				public Talratix.Data.Core.AggregateParameter WhereList
				{
					get
					{
						AggregateParameter of = new AggregateParameter(_OpacRestrict.ColumnNames.WhereList);
						aggregateClause._entity.Query.AddAggregateParameter(of);
						return of;
					}
				}
			
				private AggregateClause aggregateClause;
			}

			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new AggregateParameterTearOff(this);
					}
				
					return _tearOff;
				}
			}
		
			#region AggregateParameter Members
			
			private DataEntity _entity;
			private Talratix.Data.Core.AggregateParameter _Description;
			private Talratix.Data.Core.AggregateParameter _Sequence;
			private Talratix.Data.Core.AggregateParameter _Id;
			private Talratix.Data.Core.AggregateParameter _WhereList;
			private AggregateParameterTearOff _tearOff;
			
			#endregion
		}
		#endregion
		
		#region HavingParameter TearOff's
		/// <summary>
		/// Same pattern as Where and Aggregate, here for HAVING conditions; the clause lives until
		/// FlushData.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(_havingClause == null)
				{
					_havingClause = new HavingClause(this);
				}
				
				return _havingClause;
			}
		}

		private HavingClause _havingClause = null;
		/// <summary>
		/// Caches one HavingParameter per column, each built from the column name alone.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this._entity = entity;
			}
			public Talratix.Data.Core.HavingParameter Description
			{
				get
				{ 
					if(_Description == null)
					{
						_Description = TearOff.Description;
					}
					
					return _Description;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Sequence
			{
				get
				{ 
					if(_Sequence == null)
					{
						_Sequence = TearOff.Sequence;
					}
					
					return _Sequence;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{ 
					if(_Id == null)
					{
						_Id = TearOff.Id;
					}
					
					return _Id;
				}
			}
			
			public Talratix.Data.Core.HavingParameter WhereList
			{
				get
				{ 
					if(_WhereList == null)
					{
						_WhereList = TearOff.WhereList;
					}
					
					return _WhereList;
				}
			}
			
			/// <summary>
			/// Each read registers a new HavingParameter on the Query, which allows several HAVING
			/// conditions on one column.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
		
				public Talratix.Data.Core.HavingParameter Description
				{
					get
					{
						HavingParameter of = new HavingParameter(_OpacRestrict.ColumnNames.Description);
						havingClause._entity.Query.AddHavingParameter(of);
						return of;
					}
				}
			
				public Talratix.Data.Core.HavingParameter Sequence
				{
					get
					{
						HavingParameter of = new HavingParameter(_OpacRestrict.ColumnNames.Sequence);
						havingClause._entity.Query.AddHavingParameter(of);
						return of;
					}
				}
			
				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						HavingParameter of = new HavingParameter(_OpacRestrict.ColumnNames.Id);
						havingClause._entity.Query.AddHavingParameter(of);
						return of;
					}
				}
			
				public Talratix.Data.Core.HavingParameter WhereList
				{
					get
					{
						HavingParameter of = new HavingParameter(_OpacRestrict.ColumnNames.WhereList);
						havingClause._entity.Query.AddHavingParameter(of);
						return of;
					}
				}
			
				private HavingClause havingClause;
			}

			public HavingParameterTearOff TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new HavingParameterTearOff(this);
					}
				
					return _tearOff;
				}
			}
		
			#region HavingParameter Members
			
			private DataEntity _entity;
			private Talratix.Data.Core.HavingParameter _Description;
			private Talratix.Data.Core.HavingParameter _Sequence;
			private Talratix.Data.Core.HavingParameter _Id;
			private Talratix.Data.Core.HavingParameter _WhereList;
			private HavingParameterTearOff _tearOff;
			
			#endregion
		}
		#endregion
		
		#region Flush Methods
		/// <summary>
		/// The three cached clause objects are dropped before the base flush. The next Where,
		/// Aggregate or Having access then builds new clauses, so parameters cached before the
		/// flush are not handed out again.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause		= null;
			this._aggregateClause	= null;
			this._havingClause		= null;

			base.FlushData();
		}
		#endregion

		#region Friendly Name Methods
		/// <summary>
		/// Looks up the static property of ColumnDBNames that is named after the database column;
		/// "OR_DESC" yields "Description". GetProperty matches case-sensitively here, so "or_desc"
		/// or any unknown name returns the empty string, and SetCodeColumns then leaves that
		/// column's name unchanged.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo pInfo = typeof(ColumnDBNames).GetProperty(colName);

			if(pInfo == null)
			{
				return string.Empty;
			}

			return (string) pInfo.GetValue(null, null);
		}
		#endregion

		#region DB Name Methods
		/// <summary>
		/// Reverse of GetColumnFriendlyName, using ColumnNames: "Description" yields "OR_DESC", and
		/// an unknown name yields the empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo pInfo = typeof(ColumnNames).GetProperty(colName);

			if(pInfo == null)
			{
				return string.Empty;
			}

			return (string) pInfo.GetValue(null, null);
		}
		#endregion

		#region Table Methods
		/// <summary>
		/// Builds column metadata without touching the database. Each property of Parameters
		/// becomes one Column, which takes its database name from GetColumnDBName and its type and
		/// size from the parameter; its code values are left empty.
		/// </summary>
		public Table GetTable()
		{
			List<Column> cols = new List<Column> ();
					
			//	Use reflection to loop through inner protected class Parameters 
			//	and build a column for each parameter in it.
			PropertyInfo[] pInfo = typeof(Parameters).GetProperties();

			if(pInfo.Length > 0)
			{
				for(int i = 0; i < pInfo.Length; i++)
				{
					string colName			= pInfo[i].Name;					//	Description
					string colDb			= GetColumnDBName(colName);			//	OR_DESC

					// Each getter of Parameters constructs a new parameter, so reading it here has
					// no effect on any command. For Sequence, OleDbType Integer gives DbType Int32
					// with size, precision and scale 0; for WhereList, LongVarWChar with no size
					// given yields size 0.
					OleDbParameter param	= (OleDbParameter) pInfo[i].GetValue(null, null);

					string colType			= param.DbType.ToString();			//	String
					int colSize				= param.Size;						//	100
					int colPre				= param.Precision;					//	0
					int colScale			= param.Scale;						//	0

					// No code dictionary exists for any column (see _OpacRestrictCodes), so this
					// is empty for every column.
					Dictionary<string, string> codeCol = GetCodeColumn(colName);

					CodeValues codeVal		= new CodeValues();

					Column col				= new Column(colDb,
														colName,
														colType,
														colSize,
														colPre,
														colScale,
														codeCol, 
														codeVal);

					cols.Add(col);
				}
			}

			Table tbl = new Table(	"OpacRestrict", 
									"OPAC_RESTRICT", 
									TalratixDatabase.LIB.ToString(),
									false,
									cols);

			return tbl;
		}

		/// <summary>
		/// Same as GetTable, except that each column's code values are loaded through
		/// GetCodeColumnData with the four connection strings. GetCodeColumn returns an empty
		/// dictionary for every column here, so GetCodeColumnData returns empty code values and the
		/// result matches GetTable.
		/// </summary>
		public Table GetTableAndCodeValues(	string connectionStringCAT, 
											string connectionStringLIB, 
											string connectionStringLOCAL, 
											string connectionStringSTATS)
		{
			List<Column> cols = new List<Column> ();
					
			//	Use reflection to loop through inner protected class Parameters 
			//	and build a column for each parameter in it.
			PropertyInfo[] pInfo = typeof(Parameters).GetProperties();

			if(pInfo.Length > 0)
			{
				for(int i = 0; i < pInfo.Length; i++)
				{
					string colName			= pInfo[i].Name;					//	Description
					string colDb			= GetColumnDBName(colName);			//	OR_DESC

					OleDbParameter param	= (OleDbParameter) pInfo[i].GetValue(null, null);

					string colType			= param.DbType.ToString();			//	String
					int colSize				= param.Size;						//	100
					int colPre				= param.Precision;					//	0
					int colScale			= param.Scale;						//	0

					Dictionary<string, string> codeCol = GetCodeColumn(colName);

					CodeValues codeVal		= GetCodeColumnData(colName, 
																codeCol, 
																connectionStringCAT,
																connectionStringLIB,
																connectionStringLOCAL,
																connectionStringSTATS);

					Column col				= new Column(colDb,
														colName,
														colType,
														colSize,
														colPre,
														colScale,
														codeCol, 
														codeVal);

					cols.Add(col);
				}
			}

			Table tbl = new Table(	"OpacRestrict", 
									"OPAC_RESTRICT", 
									TalratixDatabase.LIB.ToString(),
									false,
									cols);

			return tbl;
		}
		#endregion

		#region Code Methods
		/// <summary>
		/// Returns the code-to-text dictionary held in a static property of _OpacRestrictCodes
		/// named after the column. That class declares no properties, so GetProperty returns null
		/// for every name and the result is an empty dictionary even when CodeColumns is true.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeCol = new Dictionary<string, string> ();
					
			if(this.CodeColumns)
			{
				//	Use reflection to look up the property of inner public class _OpacRestrictCodes 
				//	that matches the column.
				//	We can check if outer class CodeColumns is true -- 
				//	this will contain a system codes table for code-to-text translation.
				PropertyInfo pInfo = typeof(_OpacRestrictCodes).GetProperty(colName);

				//	If no code, leave dictionary list empty!
				if(pInfo != null)
				{
					codeCol = (Dictionary<string, string>) pInfo.GetValue(null, null);
				}
			}

			return codeCol;
		}
		
		/// <summary>
		/// Does work only when CodeColumns is true and codes is non-empty. It then creates
		/// _OpacRestrictCodeValues through its four-string constructor, reads the instance property
		/// named after the column as a Dictionary&lt;object, object&gt;, and adds that dictionary
		/// to the result under the column name only if it has entries.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, 
											Dictionary<string, string> codes,
											string connectionStringCAT, 
											string connectionStringLIB, 
											string connectionStringLOCAL,
											string connectionStringSTATS)
		{
			CodeValues codeVal		= new CodeValues();

			if(this.CodeColumns && codes.Count > 0)
			{
				Type ct				= typeof(_OpacRestrict);

				//					_OpacRestrict+_OpacRestrictCodeValues
				Type codeType		= ct.GetNestedType("_OpacRestrictCodeValues");

				// The argument order must match the constructor's parameter order: CAT, LIB,
				// LOCAL, STATS.
				object[] args		= new object[]
									  { 
										connectionStringCAT,
										connectionStringLIB, 
										connectionStringLOCAL,
										connectionStringSTATS
									  };

				Type[] paramArr					= new Type[]
												  { 
													typeof(System.String), 
													typeof(System.String),
													typeof(System.String),
													typeof(System.String)
												  };

				// GetConstructor matches the exact parameter types, so the nested class has to
				// keep a public constructor that takes four strings.
				ConstructorInfo ctorInfoOrderer = codeType.GetConstructor(paramArr);

				//					_OpacRestrict+_OpacRestrictCodeValues
				object orderer		= ctorInfoOrderer.Invoke(args);

				//	Use reflection to look up the property of inner public class _OpacRestrictCodeValues 
				//	that matches the column.
				PropertyInfo pInfo	= typeof(_OpacRestrictCodeValues).GetProperty(colName);

				//	Retrieve the code Dictionary from _OpacRestrictCodeValues
				Dictionary<object, object> d = 
					(Dictionary<object, object>) pInfo.GetValue(orderer, null);

				if(d.Count > 0)
				{
					codeVal.Add(colName, d);
				}
			}

			return codeVal;
		}
		#endregion

		#region Bulk Methods
		/// <summary>
		/// Rewrites DataTable for display and returns its row count. First, every column whose name
		/// is a known database name is renamed to its friendly name, whatever the value of
		/// CodeColumns. Then, when CodeColumns and addCodes are both true, each column that carries
		/// codes gets a companion "&lt;name&gt;Desc" column filled with the translated text.
		/// </summary>
		public int SetCodeColumns(	bool addCodes,
									string connectionStringCAT, 
									string connectionStringLIB, 
									string connectionStringLOCAL,
									string connectionStringSTATS,
									Table seletedTable)
		{
			//	Get friendly names for DataTable
			string colFriendlyName		= string.Empty;

			for(int k = 0; k < this.DataTable.Columns.Count; k++)
			{
				// For example, OR_SEQUENCE becomes Sequence, while a column not listed in
				// ColumnDBNames keeps its name. The renaming runs first because the code step
				// below looks columns up by their friendly names.
				colFriendlyName			= this.GetColumnFriendlyName(this.DataTable.Columns[k].ColumnName);
				
				if(!string.IsNullOrEmpty(colFriendlyName))
				{
					this.DataTable.Columns[k].ColumnName = colFriendlyName;
				}

			}	
			if(this.CodeColumns)
			{

				if(addCodes)
				{
					// A caller can pass in a Table it has already built, which avoids a second
					// reflection pass and a second round of code-value lookups. When it is null,
					// the Table is built here with code values loaded.
					if(seletedTable == null)
					{
						seletedTable			= this.GetTableAndCodeValues(	connectionStringCAT,
																				connectionStringLIB,
																				connectionStringLOCAL,
																				connectionStringSTATS);
					}

					// Collects one entry per Desc column added; if it stays empty, the row pass is
					// skipped.
					List<CodeValues> codeValues = new List<CodeValues> ();

					//	Add description codes
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column c		= seletedTable.Columns[i];

						bool hasCodes	= false;

						// Only columns that have code entries and are present in the result set
						// under their friendly name are considered, so a column left out of the
						// select gets no Desc column.
						if(c.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							hasCodes	= false;

							foreach(KeyValuePair<string, string> kvp in c.CodeValues.Codes)
							{
								// A Desc column is added only when at least one code differs from
								// its text. A dictionary in which every key equals its value, such
								// as "A" to "A", would only duplicate the column.
								if(!kvp.Key.Equals(kvp.Value))
								{
									hasCodes = true;
									break;
								}
							}

							if(hasCodes)
							{
								// For example, a code column named Status would get a StatusDesc
								// column, and the CodeValues entry is keyed by the same
								// "StatusDesc" so that the row pass can find it.
								DataColumn newCol	= new DataColumn(c.FriendlyName + "Desc", Type.GetType("System.String"));
								this.DataTable.Columns.Add(newCol);

								CodeValues cv		= new CodeValues();
								cv.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
								codeValues.Add(cv);
							}
						}
					}

					if(codeValues.Count > 0)
					{
						string cv				= string.Empty;

						//	Need all dataTable column names!!
						//	Will also catch non-selected Code columns that's should be empty!
						string colDesc			= string.Empty;
						string m				= string.Empty;
				
						// The row pass visits every row and every column, so its cost is rows
						// times columns.
						for(int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow r			= this.DataTable.Rows[i];

							for(int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc	= this.DataTable.Columns[j].ColumnName;

								// Every column whose name ends in "Desc" is checked, but only
								// those matching a CodeValues entry, compared case-insensitively,
								// are filled; any others are skipped.
								if(colDesc.EndsWith("Desc"))
								{
									CodeValues n = codeValues.Find(
										delegate (CodeValues c)
										{ 
											return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); 
										}
									);

									if(n != null)
									{
										// Removing the four-character "Desc" suffix gives the
										// source column; for example, StatusDesc gives Status.
										cv		= colDesc.Remove(colDesc.Length - 4);

										// The cast to string fails for DBNull or non-string
										// values, and the dictionary indexer throws for a code
										// that has no entry. In either case the raw source value
										// is copied instead, so a code "Z" with no entry shows as
										// "Z".
										try
										{
											m	= (string) r[cv];
											r[colDesc] = n.Codes[m];
										}
										catch
										{
											r[colDesc] = r[cv];
										}
									}
								}
							}
						}
					}
				}
			}

			// The count is of rows, not of added columns, and it is returned whether or not any
			// codes were applied.
			return this.DataTable.Rows.Count;
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Builds the OLE DB insert. OLE DB binds ? placeholders by position rather than by
		/// parameter name, so the Add calls must follow the order of the column list. When a data
		/// adapter uses the command, each parameter reads the row's Current value through its
		/// SourceColumn.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd	= new OleDbCommand();		
			StringBuilder sb	= new StringBuilder();

			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(OR_DESC, OR_SEQUENCE, OR_UNIQUE, OR_WHERE)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?)");

			cmd.CommandText		= sb.ToString();

			OleDbParameter parm;

			parm				= cmd.Parameters.Add(Parameters.Description);
			parm.SourceColumn	= ColumnNames.Description;
			parm.SourceVersion	= DataRowVersion.Current;

			parm				= cmd.Parameters.Add(Parameters.Sequence);
			parm.SourceColumn	= ColumnNames.Sequence;
			parm.SourceVersion	= DataRowVersion.Current;

			parm				= cmd.Parameters.Add(Parameters.Id);
			parm.SourceColumn	= ColumnNames.Id;
			parm.SourceVersion	= DataRowVersion.Current;

			parm				= cmd.Parameters.Add(Parameters.WhereList);
			parm.SourceColumn	= ColumnNames.WhereList;
			parm.SourceVersion	= DataRowVersion.Current;

			return cmd;
		}
	
		/// <summary>
		/// The update sets all four columns, OR_UNIQUE included, and finds the row through a fifth
		/// parameter bound to the Original version of OR_UNIQUE. A row whose key was changed in
		/// memory is therefore still matched by its old key: with Id changed from 5 to 7, the
		/// command sets OR_UNIQUE = 7 where OR_UNIQUE = 5.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd	= new OleDbCommand();
			
			StringBuilder sb	= new StringBuilder();

			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("OR_DESC = ?,");
			sb.AppendLine("OR_SEQUENCE = ?,");
			sb.AppendLine("OR_UNIQUE = ?,");
			sb.AppendLine("OR_WHERE = ?");
			sb.AppendLine("Where");
			sb.AppendLine("OR_UNIQUE = ?");
		
			cmd.CommandText		= sb.ToString();

			OleDbParameter parm;
			
			parm				= cmd.Parameters.Add(Parameters.Description);
			parm.SourceColumn	= ColumnNames.Description;
			parm.SourceVersion	= DataRowVersion.Current;
			
			parm				= cmd.Parameters.Add(Parameters.Sequence);
			parm.SourceColumn	= ColumnNames.Sequence;
			parm.SourceVersion	= DataRowVersion.Current;
			
			parm				= cmd.Parameters.Add(Parameters.Id);
			parm.SourceColumn	= ColumnNames.Id;
			parm.SourceVersion	= DataRowVersion.Current;
			
			parm				= cmd.Parameters.Add(Parameters.WhereList);
			parm.SourceColumn	= ColumnNames.WhereList;
			parm.SourceVersion	= DataRowVersion.Current;
			
			// Parameters.Id returns a new instance on each read, which lets Id be added twice to
			// one command with different SourceVersion settings.
			parm				= cmd.Parameters.Add(Parameters.Id);
			parm.SourceColumn	= ColumnNames.Id;
			parm.SourceVersion	= DataRowVersion.Original;

			return cmd;;
		}

		/// <summary>
		/// The row is matched by its Original key, because a deleted DataRow has no Current version
		/// to read.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd	= new OleDbCommand();

			StringBuilder sb	= new StringBuilder();

			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("OR_UNIQUE = ?");
			
			cmd.CommandText		= sb.ToString();

			OleDbParameter parm;

			parm				= cmd.Parameters.Add(Parameters.Id);
			parm.SourceColumn	= ColumnNames.Id;
			parm.SourceVersion	= DataRowVersion.Original;

			return cmd;
		}
		#endregion
		
		#region Query Logic, Oracle
		/// <summary>
		/// Oracle insert mirroring CreateInsertCommand, with placeholders :1 to :4. OracleCommand
		/// binds by position unless BindByName is set, and it is not set here, so the Add order
		/// decides which value fills each placeholder, not the "@" names on the parameters.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd   = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder sb								    = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(OR_DESC, OR_SEQUENCE, OR_UNIQUE, OR_WHERE)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4)");
			
			cmd.CommandText			   = sb.ToString();
			
			// The array only keeps the returned parameters so that their SourceColumn and
			// SourceVersion can be set; the command's own collection holds them.
			Oracle.ManagedDataAccess.Client.OracleParameter[] OrclParam = new Oracle.ManagedDataAccess.Client.OracleParameter[4];			
			OrclParam[0]               = cmd.Parameters.Add(ParametersOracle.Description);
			OrclParam[0].SourceColumn  = ColumnNames.Description;
			OrclParam[0].SourceVersion = DataRowVersion.Current;
			OrclParam[1]               = cmd.Parameters.Add(ParametersOracle.Sequence);
			OrclParam[1].SourceColumn  = ColumnNames.Sequence;
			OrclParam[1].SourceVersion = DataRowVersion.Current;
			OrclParam[2]               = cmd.Parameters.Add(ParametersOracle.Id);
			OrclParam[2].SourceColumn  = ColumnNames.Id;
			OrclParam[2].SourceVersion = DataRowVersion.Current;
			OrclParam[3]               = cmd.Parameters.Add(ParametersOracle.WhereList);
			OrclParam[3].SourceColumn  = ColumnNames.WhereList;
			OrclParam[3].SourceVersion = DataRowVersion.Current;
			
			
			return cmd;			
		}
		
		/// <summary>
		/// Same shape as CreateUpdateCommand: :1 to :4 take Current values, and :5 takes the
		/// Original OR_UNIQUE to locate the row.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd	= new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("OR_DESC = :1,");
            sb.AppendLine("OR_SEQUENCE = :2,");
            sb.AppendLine("OR_UNIQUE = :3,");
            sb.AppendLine("OR_WHERE = :4");
            sb.AppendLine("Where");
            sb.AppendLine("OR_UNIQUE = :5");
			
			cmd.CommandText       = sb.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter[] OrclParam = new Oracle.ManagedDataAccess.Client.OracleParameter[5];	
			OrclParam[0]               = cmd.Parameters.Add(ParametersOracle.Description);
			OrclParam[0].SourceColumn  = ColumnNames.Description;
			OrclParam[0].SourceVersion = DataRowVersion.Current;
			OrclParam[1]               = cmd.Parameters.Add(ParametersOracle.Sequence);
			OrclParam[1].SourceColumn  = ColumnNames.Sequence;
			OrclParam[1].SourceVersion = DataRowVersion.Current;
			OrclParam[2]               = cmd.Parameters.Add(ParametersOracle.Id);
			OrclParam[2].SourceColumn  = ColumnNames.Id;
			OrclParam[2].SourceVersion = DataRowVersion.Current;
			OrclParam[3]               = cmd.Parameters.Add(ParametersOracle.WhereList);
			OrclParam[3].SourceColumn  = ColumnNames.WhereList;
			OrclParam[3].SourceVersion = DataRowVersion.Current;
			OrclParam[4]               = cmd.Parameters.Add(ParametersOracle.Id);
			OrclParam[4].SourceColumn  = ColumnNames.Id;
			OrclParam[4].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Deletes the row found by its Original OR_UNIQUE, bound to :1.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd	= new Oracle.ManagedDataAccess.Client.OracleCommand();

			StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("OR_UNIQUE = :1");
			
			cmd.CommandText		  = sb.ToString();
			
			Oracle.ManagedDataAccess.Client.OracleParameter[] OrclParam = new Oracle.ManagedDataAccess.Client.OracleParameter[1];	
			OrclParam[0]               = cmd.Parameters.Add(ParametersOracle.Id);
			OrclParam[0].SourceColumn  = ColumnNames.Id;
			OrclParam[0].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		#endregion
		
		#region ColumnNames, ColumnDBNames, Parameters & ParametersOracle
        /// <summary>
        /// Maps property names to database column names. GetColumnDBName reflects over these
        /// properties by name, so the names here have to match those in Parameters for GetTable to
        /// resolve each column.
        /// </summary>
        public class ColumnNames
        {
			public static string Description	{ get { return "OR_DESC"; } }
			public static string Sequence	    { get { return "OR_SEQUENCE"; } }
			public static string Id	            { get { return "OR_UNIQUE"; } }
			public static string WhereList	    { get { return "OR_WHERE"; } }
		}

		/// <summary>
		/// Inverse of ColumnNames, keyed by database column name. GetColumnFriendlyName and
		/// SetCodeColumns read it, so a column added to one class needs its counterpart in the
		/// other.
		/// </summary>
		public class ColumnDBNames
		{
			public static string OR_DESC		{ get { return "Description"; } }
			public static string OR_SEQUENCE	{ get { return "Sequence"; } }
			public static string OR_UNIQUE		{ get { return "Id"; } }
			public static string OR_WHERE		{ get { return "WhereList"; } }
		}

		/// <summary>
		/// GetTable and GetTableAndCodeValues turn each property here into a column, so adding a
		/// property adds a column to the metadata. Each getter returns a new OleDbParameter,
		/// because one instance cannot belong to two parameter collections and the update command
		/// adds Id twice.
		/// </summary>
		protected class Parameters
		{			
			public static OleDbParameter Description { get { return new OleDbParameter("@OR_DESC", OleDbType.VarWChar, 100); } }
			public static OleDbParameter Sequence { get { return new OleDbParameter("@OR_SEQUENCE", OleDbType.Integer, 0); } }
			public static OleDbParameter Id { get { return new OleDbParameter("@OR_UNIQUE", OleDbType.Integer, 0); } }
			public static OleDbParameter WhereList { get { return new OleDbParameter("@OR_WHERE", OleDbType.LongVarWChar); } }
		}
		
		/// <summary>
		/// Oracle counterparts used by the Oracle commands and by the where tear-off. Their types
		/// correspond to those in Parameters: NVarchar2 of 100 for VarWChar of 100, Int32 for
		/// Integer, and Long for LongVarWChar.
		/// </summary>
		protected class ParametersOracle
		{			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Description { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OR_DESC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter Sequence    { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OR_SEQUENCE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id		  { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OR_UNIQUE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); } }
			public static Oracle.ManagedDataAccess.Client.OracleParameter WhereList   { get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OR_WHERE", Oracle.ManagedDataAccess.Client.OracleDbType.Long); } }
		}
		#endregion

		#region _OpacRestrictCodes
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no code dictionary for any column of this
		/// table.
		/// </summary>
		public class _OpacRestrictCodes
		{
			public _OpacRestrictCodes() {}
		}
		#endregion

		#region _OpacRestrictCodeValues
		/// <summary>
		/// The code-value loader that GetCodeColumnData creates by reflection. It declares no
		/// per-column properties and only passes the four connection strings to DataEntityCodes.
		/// </summary>
		public class _OpacRestrictCodeValues : DataEntityCodes
		{
			private string dummy = string.Empty;

			public _OpacRestrictCodeValues() 
			{
				//	No code column!
				dummy		= string.Empty;
			}

			/// <summary>
			/// This is the four-string constructor that GetCodeColumnData looks up with
			/// GetConstructor, so its parameter list has to stay four strings.
			/// </summary>
			public _OpacRestrictCodeValues( string connectionStringCAT,
											string connectionStringLIB,
											string connectionStringLOCAL,
											string connectionStringSTATS) 
			{
				//	No code column!
				dummy					= string.Empty;

				this.ConnectStringCAT		= connectionStringCAT;
				this.ConnectStringLIB		= connectionStringLIB;
				this.ConnectStringLOCAL		= connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
	}
}
