/*
 * Maps the OPAC_OTHER table onto a DataEntity subclass. Typed properties read and write six
 * columns through the base class accessors, each keyed by the DB column name from ColumnNames.
 * Where, Aggregate and Having hand out lazily created clause objects. A clause's column properties
 * build a parameter once and register it on the entity's Query, while its TearOff builds and
 * registers a fresh one on every read. Reflection over the nested name and parameter classes turns
 * DB names into friendly names, describes the table as Column objects, and can add "Desc" columns
 * filled from code lookups. The command builders produce positional insert, update and delete
 * statements for OLE DB and Oracle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Reflection;

using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'OPAC_OTHER' table
	/// </summary>

	public abstract class _OpacOther : DataEntity
	{
		/// <summary>
		/// Sets the table identity the base class works with. CodeColumns starts false, so
		/// GetCodeColumn, GetCodeColumnData and the code step of SetCodeColumns do nothing unless
		/// it is switched on later.
		/// </summary>
		public _OpacOther() : base()
		{
			this.Table = "OPAC_OTHER";
			this.IsView = false;
			this.DatabaseValue = DataEntity.TalratixDatabase.LOCAL;
			this.CodeColumns = false;
		}

		#region Properties
		
		/// <summary>
		/// Each column property reads or writes the value under the DB column name from
		/// ColumnNames, so Command maps to OP_COMMAND; the other properties follow the same
		/// pattern.
		/// </summary>
		public string Command
		{
			get
			{
				return base.GetString(ColumnNames.Command);
			}		
			
			set
			{
				base.SetString(ColumnNames.Command, value);
			}
		}
		
		public string Description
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
		
		/// <summary>
		/// Id and Sequence go through the nullable int accessors, matching the integer parameter
		/// types of OP_NO and OP_SEQ_NUM; the other four columns use the string accessors.
		/// </summary>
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
		
		public string UserList
		{
			get
			{
				return base.GetString(ColumnNames.UserList);
			}		
			
			set
			{
				base.SetString(ColumnNames.UserList, value);
			}
		}
		
		public string Security
		{
			get
			{
				return base.GetString(ColumnNames.Security);
			}		
			
			set
			{
				base.SetString(ColumnNames.Security, value);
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
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Caches one WhereParameter per column. The first read of, say, Where.Id asks TearOff.Id,
		/// which creates and registers the parameter; later reads return that same cached object
		/// and do not register it again.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter Command
			{
				get
				{
					if(this.command == null)
					{
						this.command = TearOff.Command;
					}
					
					return this.command;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Description
			{
				get
				{
					if(this.description == null)
					{
						this.description = TearOff.Description;
					}
					
					return this.description;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{
					if(this.id == null)
					{
						this.id = TearOff.Id;
					}
					
					return this.id;
				}
			}
			
			public Talratix.Data.Core.WhereParameter UserList
			{
				get
				{
					if(this.userList == null)
					{
						this.userList = TearOff.UserList;
					}
					
					return this.userList;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Security
			{
				get
				{
					if(this.security == null)
					{
						this.security = TearOff.Security;
					}
					
					return this.security;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Sequence
			{
				get
				{
					if(this.sequence == null)
					{
						this.sequence = TearOff.Sequence;
					}
					
					return this.sequence;
				}
			}
			/// <summary>
			/// One tear-off per clause, created on first need. The cached column properties above
			/// all obtain their first parameter through it.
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

		#region WhereParameterTearOff
		/// <summary>
		/// Unlike WhereClause, every property read here creates a new WhereParameter and adds it to
		/// the entity's Query, so reading TearOff.Id twice adds two separate conditions on OP_NO.
		/// Being nested inside WhereClause lets it reach that class's private entity field.
		/// </summary>
		public class WhereParameterTearOff
		{
			public WhereParameterTearOff(WhereClause whereClause)
			{
				this.whereClause = whereClause;
			}
			
			public Talratix.Data.Core.WhereParameter Command
			{
				get
				{
					Talratix.Data.Core.WhereParameter where = null;
					// A connection string containing CONNECT_DATA=, the keyword of an Oracle
					// connect descriptor, selects the Oracle parameter definition; any other
					// string gets the OLE DB one. Each property below repeats the same test.
					if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.Command, ParametersOracle.Command);
					}
					else
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.Command, Parameters.Command);
					}
                    // Registration happens on every read, before the new parameter is handed back
                    // to the caller.
                    this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Description
			{
				get
				{
					Talratix.Data.Core.WhereParameter where = null;
					if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.Description, ParametersOracle.Description);
					}
					else
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.Description, Parameters.Description);
					}
                    this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{
					Talratix.Data.Core.WhereParameter where = null;
					if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.Id, ParametersOracle.Id);
					}
					else
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.Id, Parameters.Id);
					}
                    this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
			public Talratix.Data.Core.WhereParameter UserList
			{
				get
				{
					Talratix.Data.Core.WhereParameter where = null;
					if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.UserList, ParametersOracle.UserList);
					}
					else
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.UserList, Parameters.UserList);
					}
                    this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Security
			{
				get
				{
					Talratix.Data.Core.WhereParameter where = null;
					if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.Security, ParametersOracle.Security);
					}
					else
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.Security, Parameters.Security);
					}
                    this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Sequence
			{
				get
				{
					Talratix.Data.Core.WhereParameter where = null;
					if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.Sequence, ParametersOracle.Sequence);
					}
					else
					{
						where = new Talratix.Data.Core.WhereParameter(_OpacOther.ColumnNames.Sequence, Parameters.Sequence);
					}
                    this.whereClause.entity.Query.AddWhereParameter(where);
					return where;
				}
			}
			
			/// <summary>
			/// Back-reference to the owning clause, set by the constructor; it is the only path to
			/// the entity and its Query.
			/// </summary>
			public WhereClause whereClause;
		}
		#endregion

			/// <summary>
			/// Entity whose Query receives every parameter created through this clause.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Per-column caches filled on first read. They stay set for the life of this clause
			/// object, which FlushData discards.
			/// </summary>
			private Talratix.Data.Core.WhereParameter command;
			private Talratix.Data.Core.WhereParameter description;
			private Talratix.Data.Core.WhereParameter id;
			private Talratix.Data.Core.WhereParameter userList;
			private Talratix.Data.Core.WhereParameter security;
			private Talratix.Data.Core.WhereParameter sequence;
		}
		
		/// <summary>
		/// Created on first access and kept until FlushData nulls the backing field, after which
		/// the next read starts a new clause with empty caches.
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

		private WhereClause whereClause;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Same caching scheme as WhereClause, for aggregate parameters: the first read of a column
		/// property registers one AggregateParameter, and later reads return it.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public Talratix.Data.Core.AggregateParameter Command
			{
				get
				{
					if(this.command == null)
					{
						this.command = TearOff.Command;
					}
					
					return this.command;
				}
			}

			public Talratix.Data.Core.AggregateParameter Description
			{
				get
				{
					if(this.description == null)
					{
						this.description = TearOff.Description;
					}
					
					return this.description;
				}
			}

			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{
					if(this.id == null)
					{
						this.id = TearOff.Id;
					}
					
					return this.id;
				}
			}

			public Talratix.Data.Core.AggregateParameter UserList
			{
				get
				{
					if(this.userList == null)
					{
						this.userList = TearOff.UserList;
					}
					
					return this.userList;
				}
			}

			public Talratix.Data.Core.AggregateParameter Security
			{
				get
				{
					if(this.security == null)
					{
						this.security = TearOff.Security;
					}
					
					return this.security;
				}
			}

			public Talratix.Data.Core.AggregateParameter Sequence
			{
				get
				{
					if(this.sequence == null)
					{
						this.sequence = TearOff.Sequence;
					}
					
					return this.sequence;
				}
			}

			/// <summary>
			/// One tear-off per aggregate clause, created on first need and used by the cached
			/// column properties above.
			/// </summary>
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


		#region AggregateParameterTearOff
		/// <summary>
		/// Each read builds a new AggregateParameter from the DB column name alone and adds it to
		/// the Query. No provider check is made here, unlike the where tear-off.
		/// </summary>
		public class AggregateParameterTearOff
		{
			public AggregateParameterTearOff(AggregateClause aggregateClause)
			{
				this.aggregateClause = aggregateClause;
			}

			public Talratix.Data.Core.AggregateParameter Command
			{
				get
				{
					Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_OpacOther.ColumnNames.Command);
					this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public Talratix.Data.Core.AggregateParameter Description
			{
				get
				{
					Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_OpacOther.ColumnNames.Description);
					this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{
					Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_OpacOther.ColumnNames.Id);
					this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public Talratix.Data.Core.AggregateParameter UserList
			{
				get
				{
					Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_OpacOther.ColumnNames.UserList);
					this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public Talratix.Data.Core.AggregateParameter Security
			{
				get
				{
					Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_OpacOther.ColumnNames.Security);
					this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			public Talratix.Data.Core.AggregateParameter Sequence
			{
				get
				{
					Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_OpacOther.ColumnNames.Sequence);
					this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
					return aggregate;
				}
			}

			private AggregateClause aggregateClause;
		}
		#endregion
			private Talratix.Data.Core.DataEntity entity;
			private AggregateParameterTearOff tearOff;

			private Talratix.Data.Core.AggregateParameter command;
			private Talratix.Data.Core.AggregateParameter description;
			private Talratix.Data.Core.AggregateParameter id;
			private Talratix.Data.Core.AggregateParameter userList;
			private Talratix.Data.Core.AggregateParameter security;
			private Talratix.Data.Core.AggregateParameter sequence;
		}
		
		/// <summary>
		/// Lazily created and kept until FlushData clears it, like Where.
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
		
		private AggregateClause aggregateClause;
		#endregion

		#region HavingClause
		
		/// <summary>
		/// Same caching scheme for having parameters: the first read per column registers one
		/// HavingParameter on the Query, and later reads reuse it.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public Talratix.Data.Core.HavingParameter Command
			{
				get
				{
					if(this.command == null)
					{
						this.command = TearOff.Command;
					}
					
					return this.command;
				}
			}

			public Talratix.Data.Core.HavingParameter Description
			{
				get
				{
					if(this.description == null)
					{
						this.description = TearOff.Description;
					}
					
					return this.description;
				}
			}

			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{
					if(this.id == null)
					{
						this.id = TearOff.Id;
					}
					
					return this.id;
				}
			}

			public Talratix.Data.Core.HavingParameter UserList
			{
				get
				{
					if(this.userList == null)
					{
						this.userList = TearOff.UserList;
					}
					
					return this.userList;
				}
			}

			public Talratix.Data.Core.HavingParameter Security
			{
				get
				{
					if(this.security == null)
					{
						this.security = TearOff.Security;
					}
					
					return this.security;
				}
			}

			public Talratix.Data.Core.HavingParameter Sequence
			{
				get
				{
					if(this.sequence == null)
					{
						this.sequence = TearOff.Sequence;
					}
					
					return this.sequence;
				}
			}

			/// <summary>
			/// One tear-off per having clause, created on first need.
			/// </summary>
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


		#region HavingParameterTearOff
		/// <summary>
		/// Every read creates and registers a new HavingParameter for the named DB column, so
		/// repeated reads add repeated entries to the Query.
		/// </summary>
		public class HavingParameterTearOff
		{
			public HavingParameterTearOff(HavingClause havingClause)
			{
				this.havingClause = havingClause;
			}

			public Talratix.Data.Core.HavingParameter Command
			{
				get
				{
					Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpacOther.ColumnNames.Command);
					this.havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}

			public Talratix.Data.Core.HavingParameter Description
			{
				get
				{
					Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpacOther.ColumnNames.Description);
					this.havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}

			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{
					Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpacOther.ColumnNames.Id);
					this.havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}

			public Talratix.Data.Core.HavingParameter UserList
			{
				get
				{
					Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpacOther.ColumnNames.UserList);
					this.havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}

			public Talratix.Data.Core.HavingParameter Security
			{
				get
				{
					Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpacOther.ColumnNames.Security);
					this.havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}

			public Talratix.Data.Core.HavingParameter Sequence
			{
				get
				{
					Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpacOther.ColumnNames.Sequence);
					this.havingClause.entity.Query.AddHavingParameter(parameter);
					return parameter;
				}
			}

			private HavingClause havingClause;
		}
		#endregion
			
			private Talratix.Data.Core.DataEntity entity;
			private HavingParameterTearOff tearOff;

			private Talratix.Data.Core.HavingParameter command;
			private Talratix.Data.Core.HavingParameter description;
			private Talratix.Data.Core.HavingParameter id;
			private Talratix.Data.Core.HavingParameter userList;
			private Talratix.Data.Core.HavingParameter security;
			private Talratix.Data.Core.HavingParameter sequence;
		}
		
		/// <summary>
		/// Lazily created and kept until FlushData clears it, like Where and Aggregate.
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
		
		private HavingClause havingClause;
		
		#endregion
		
		/// <summary>
		/// Drops the three cached clause objects before the base flush. The next Where, Aggregate
		/// or Having read then builds a fresh clause instead of returning parameters cached before
		/// the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;
			
			base.FlushData();
		}

		/// <summary>
		///  Convert Table name DB field to Friendly Name
		/// </summary>
		/// <param name="colName"></param>
		/// <returns></returns>
		public string GetColumnFriendlyName(string colName)
		{
			// Looks up a static property on ColumnDBNames whose name equals the DB column name, so
			// "OP_SEQ_NUM" gives "Sequence". The match is case-sensitive: "op_seq_num" or an
			// unknown name finds no property and yields an empty string.
			PropertyInfo pi = (typeof(ColumnDBNames)).GetProperty(colName);
			if (pi == null)
			{
				return string.Empty;
			}
				
			// The property is static, so no target instance is passed.
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Convert Table name Friendly Name to DB field
		/// </summary>
		/// <param name="colName"></param>
		/// <returns></returns>
		public string GetColumnDBName(string colName)
		{
			// Reverse lookup on ColumnNames: "Sequence" gives "OP_SEQ_NUM". The friendly name must
			// match a property name exactly, or an empty string comes back.
			PropertyInfo pi = (typeof(ColumnNames)).GetProperty(colName);
			if (pi == null)
			{
                return string.Empty;

			}

			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Retrives a code column by name
		/// </summary>
		/// <param name="colName"></param>
		/// <returns></returns>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts with an empty dictionary so callers get a non-null result. With CodeColumns
			// false, or with no matching property, that empty dictionary is what is returned.
			Dictionary<string, string> value = new Dictionary<string, string>();
			if (CodeColumns)
			{
				// _OpacOtherCodes declares no properties, so this lookup finds none for any column
				// name and the result stays empty.
				PropertyInfo pi = (typeof(_OpacOtherCodes)).GetProperty(colName);
				if (pi != null)
				{
					value = (Dictionary<string, string>)pi.GetValue(null, null);
				}
			}

			return value;
		}

		/// <summary>
		/// Retrieves an instance of the Table defintion for the entity
		/// </summary>
		/// <returns></returns>
		public Talratix.Data.Core.Table GetTable()
		{
			// Builds the table description from the Parameters class. Each static property name is
			// the friendly name, GetColumnDBName supplies the DB name, and a freshly built
			// OleDbParameter supplies type and size. For Command, VarWChar maps to DbType String
			// with size 250; for Id, Integer maps to Int32 with size 0. Code values are left empty
			// here.
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
			// Column order follows the order in which reflection returns the properties. Each
			// Parameters property name must also exist in ColumnNames, or its DB name comes back
			// empty.
			PropertyInfo[] pis = (typeof(Parameters)).GetProperties();
			if (pis.Length > 0)
			{
				for (int i = 0; i < pis.Length; i++)
				{
					string colName = pis[i].Name;
					string dbColName = GetColumnDBName(colName);
					System.Data.OleDb.OleDbParameter parameter = (System.Data.OleDb.OleDbParameter)pis[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int size = parameter.Size;
					int precision = parameter.Precision;
					int scale = parameter.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					CodeValues codeValues = new CodeValues();
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbColName, colName, dataType, size, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}

			// The names, the database and the false flag repeat the values set in the constructor
			// as literals rather than reading them from the instance.
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("OpacOther", "OPAC_OTHER", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
			return table;
		}

		/// <summary>
		/// Retrieves an instance of the Table defintion with code values included
		/// </summary>
		/// <param name="connectionString"></param>
		/// <returns></returns>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Same walk as GetTable, except that each column's CodeValues is loaded through
			// GetCodeColumnData with the four connection strings.
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
			PropertyInfo[] pis = (typeof(Parameters)).GetProperties();
			if (pis.Length > 0)
			{
				for (int i = 0; i < pis.Length; i++)
				{
					string colName = pis[i].Name;
					// GetColumnDBName returns the database column name, such as "OP_COMMAND". The
					// Column receives it in the same position as in GetTable.
					string dbName = GetColumnDBName(colName);
					System.Data.OleDb.OleDbParameter parameter = (System.Data.OleDb.OleDbParameter)pis[i].GetValue(null, null);
					string dataType = parameter.DbType.ToString();
					int size = parameter.Size;
					int precision = parameter.Precision;
					int scale = parameter.Scale;
					Dictionary<string, string> codes = GetCodeColumn(colName);
					// An empty CodeValues comes back unless CodeColumns is on and GetCodeColumn
					// found codes for this column.
					CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, colName, dataType, size, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}

			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("OpacOther", "OPAC_OTHER", DataEntity.TalratixDatabase.LOCAL.ToString(), false, columns);
			return table;
		}
		
		/// <summary>
		/// Retrieves a code column by name
		/// </summary>
		/// <param name="colName"></param>
		/// <returns></returns>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Returns an empty CodeValues unless CodeColumns is true and codes holds at least one
			// entry. A null codes argument is only dereferenced when CodeColumns is true.
			CodeValues codeValues = new CodeValues();
			if (CodeColumns)
			{
				if (codes.Count > 0)
				{
					Type entityType = typeof(_OpacOther);
					// Finds the nested _OpacOtherCodeValues class by name and invokes its
					// four-string constructor, so that constructor must keep exactly this
					// signature.
					Type codesType = entityType.GetNestedType("_OpacOtherCodeValues");
					object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
					Type[] argSig = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
					object codeInstance = codesType.GetConstructor(argSig).Invoke(args);
					// The lookup data comes from an instance property named after the friendly
					// column name. It is added under that name only if it holds at least one
					// entry.
					PropertyInfo pi = (typeof(_OpacOtherCodeValues)).GetProperty(colName);

					Dictionary<object, object> _codes = (Dictionary<object, object>)pi.GetValue(codeInstance, null);
					if (_codes.Count > 0)
					{
						codeValues.Add(colName, _codes);
					}
				}
			}

			return codeValues;
		}

		/// <summary>
		/// Updates the DataTable with the friendly name for each colum and allows for the addition of code values.
		/// </summary>
		/// <param name="addCodes"></param>
		/// <param name="connectionString"></param>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			//--keep the db column name and create the friendly column name
			//--loop through the datatable columns and change the name to the friendly name
			string friendlyName = string.Empty;
			// Renames columns from DB names to friendly names, so OP_DESC becomes Description; a
			// column not listed in ColumnDBNames keeps its name. This has to run first, because
			// the code step below looks columns up by friendly name.
			for(int i = 0 ; i < this.DataTable.Columns.Count ; i++)
			{
				friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
			
			//--find which columns have codes
			if (CodeColumns)
			{
				if (addCodes)
				{
                    // A caller may pass a Table already built, which avoids loading the code
                    // values again; otherwise the table is built here.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

					List<Talratix.Data.Core.CodeValues> descCodeColums = new List<Talratix.Data.Core.CodeValues>();
					//--determin which names have a corrisponding Codes values
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column column = seletedTable.Columns[i];
						bool addCode = false;
						// A column is considered only if it has code values and is present in the
						// loaded DataTable under its friendly name.
						if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							addCode = false;
							// A Desc column is added only when at least one code differs from its
							// description. If every key equals its value, as in {"A": "A"}, the
							// description would just repeat the code, so the column is skipped.
							foreach(var kvp in column.CodeValues.Codes)
							{
								if (!kvp.Key.Equals(kvp.Value))
								{
									addCode = true;
									break;
								}
							}

							if (addCode)
							{ 
								//--add the column to the table
								DataColumn colDesc = new DataColumn(column.FriendlyName + "Desc", Type.GetType(("System.String")));
								this.DataTable.Columns.Add(colDesc);
								CodeValues addCodesColumn = new CodeValues();
								addCodesColumn.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
								descCodeColums.Add(addCodesColumn);
							}
						}
					}

					if (descCodeColums.Count > 0)
					{
						// The row pass visits every row and, within it, every column, testing each
						// column name for the Desc suffix.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							string colName = string.Empty;
							string colDesc = string.Empty;
							string cd = string.Empty;
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									// Matching on the recorded column name ignores case. A column
									// that merely ends in Desc but was not added above finds no
									// match and is left untouched.
									var codeColum = descCodeColums.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (codeColum != null)
									{
										// Removing the four-character suffix gives back the source
										// column, so SecurityDesc gives Security.
										colName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The cast and the lookup both sit inside the try. A
                                            // DBNull or non-string value fails the cast, and a
                                            // code with no entry fails the lookup; in either case
                                            // the catch copies the raw code into the description.
                                            cd = (string)row[colName];
                                            row[colDesc] = codeColum.Codes[cd];
                                        }
                                        catch
                                        {
                                            //--there is no key value for this in the codes table, for this reason just return the key as the description
                                            row[colDesc] = row[colName];
                                        }
									}
								}
							}
						}
					}
				}
			}
            // Returns the row count whether or not any codes were added.
            return this.DataTable.Rows.Count;
		}

		#region SqlCommand Builders

		/// <summary>
		/// Builds an OLE DB insert with positional ? markers. OLE DB binds by position, so
		/// parameters must be added in exactly the order of the column list. SourceColumn carries
		/// DB names such as OP_COMMAND, the names columns have before SetCodeColumns renames them,
		/// and Current takes the row's present value.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			//--build sqlcommand text
			StringBuilder trans = new StringBuilder();
			trans.AppendLine("Insert Into " + this.Table);
			trans.AppendLine("(OP_COMMAND, OP_DESC, OP_NO, OP_OPERLIST, OP_SECURITY, OP_SEQ_NUM)");
			trans.AppendLine("Values" );
			trans.AppendLine("(?, ?, ?, ?, ?, ?)");
			cmd.CommandText = trans.ToString();

			OleDbParameter param = null;
			// Each Parameters getter returns a new OleDbParameter, which is needed because a
			// parameter object can belong to only one parameter collection.
			param = cmd.Parameters.Add(_OpacOther.Parameters.Command);
			param.SourceColumn = _OpacOther.ColumnNames.Command;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_OpacOther.Parameters.Description);
			param.SourceColumn = _OpacOther.ColumnNames.Description;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_OpacOther.Parameters.Id);
			param.SourceColumn = _OpacOther.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_OpacOther.Parameters.UserList);
			param.SourceColumn = _OpacOther.ColumnNames.UserList;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_OpacOther.Parameters.Security);
			param.SourceColumn = _OpacOther.ColumnNames.Security;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_OpacOther.Parameters.Sequence);
			param.SourceColumn = _OpacOther.ColumnNames.Sequence;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Seven markers in all. The six Set values come from the Current row version, and the
		/// OP_NO in the Where clause comes from Original, so a row whose Id was edited is still
		/// found by its old key.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			
			//--build sqlcommand text
			StringBuilder trans = new StringBuilder();
			trans.AppendLine("Update " + this.Table);
			trans.AppendLine("Set ");
			trans.AppendLine("OP_COMMAND = ?,");
			trans.AppendLine("OP_DESC = ?,");
			trans.AppendLine("OP_NO = ?,");
			trans.AppendLine("OP_OPERLIST = ?,");
			trans.AppendLine("OP_SECURITY = ?,");
			trans.AppendLine("OP_SEQ_NUM = ?");
			trans.AppendLine("Where");
			trans.AppendLine("OP_NO = ?");
			cmd.CommandText = trans.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_OpacOther.Parameters.Command);
			param.SourceColumn = _OpacOther.ColumnNames.Command;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_OpacOther.Parameters.Description);
			param.SourceColumn = _OpacOther.ColumnNames.Description;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_OpacOther.Parameters.Id);
			param.SourceColumn = _OpacOther.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_OpacOther.Parameters.UserList);
			param.SourceColumn = _OpacOther.ColumnNames.UserList;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_OpacOther.Parameters.Security);
			param.SourceColumn = _OpacOther.ColumnNames.Security;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_OpacOther.Parameters.Sequence);
			param.SourceColumn = _OpacOther.ColumnNames.Sequence;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			// A second, separate Id parameter. Because the getter builds a new object, the same
			// column can be bound twice with different row versions.
			param = cmd.Parameters.Add(_OpacOther.Parameters.Id);
			param.SourceColumn = _OpacOther.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Deletes by the Original OP_NO, because a deleted DataRow no longer exposes Current
		/// values.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			//--build sqlcommand text
			StringBuilder trans = new StringBuilder();
			trans.AppendLine("Delete From " + this.Table);
			trans.AppendLine("Where");
			trans.AppendLine("OP_NO = ?");
			cmd.CommandText = trans.ToString();

			OleDbParameter param = null;
			param = cmd.Parameters.Add(_OpacOther.Parameters.Id);
			param.SourceColumn = _OpacOther.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}

	/// <summary>
	/// creates and insert statement for an Oracle Database
	/// </summary>
	/// <returns></returns>
	protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
	{
		// Same insert for the Oracle provider, with numbered :1 to :6 markers. OracleCommand binds
		// by position unless BindByName is set, so the add order carries the mapping and the @
		// names on the parameters do not.
		Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

		//--build sqlcommand text
		StringBuilder trans = new StringBuilder();
		trans.AppendLine("Insert Into " + this.Table);
		trans.AppendLine("(OP_COMMAND, OP_DESC, OP_NO, OP_OPERLIST, OP_SECURITY, OP_SEQ_NUM)");
		trans.AppendLine("Values" );
		trans.AppendLine("(:1, :2, :3, :4, :5, :6)");
		cmd.CommandText = trans.ToString();

		// The array only keeps handles to the parameters just added, so their source column and
		// version can be set.
		Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[6];
		param[0] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Command);
		param[0].SourceColumn = _OpacOther.ColumnNames.Command;
		param[0].SourceVersion = System.Data.DataRowVersion.Current;

		param[1] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Description);
		param[1].SourceColumn = _OpacOther.ColumnNames.Description;
		param[1].SourceVersion = System.Data.DataRowVersion.Current;

		param[2] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Id);
		param[2].SourceColumn = _OpacOther.ColumnNames.Id;
		param[2].SourceVersion = System.Data.DataRowVersion.Current;

		param[3] = cmd.Parameters.Add(_OpacOther.ParametersOracle.UserList);
		param[3].SourceColumn = _OpacOther.ColumnNames.UserList;
		param[3].SourceVersion = System.Data.DataRowVersion.Current;

		param[4] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Security);
		param[4].SourceColumn = _OpacOther.ColumnNames.Security;
		param[4].SourceVersion = System.Data.DataRowVersion.Current;

		param[5] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Sequence);
		param[5].SourceColumn = _OpacOther.ColumnNames.Sequence;
		param[5].SourceVersion = System.Data.DataRowVersion.Current;

		return cmd;
	}

	/// <summary>
	/// creates an update statement for an Oracle Database
	/// </summary>
	/// <returns></returns>
	protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
	{
		// Oracle form of the update; :7 binds the Original Id for the Where clause, as in the OLE
		// DB version.
		Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

		//--build sqlcommand text
		StringBuilder trans = new StringBuilder();
		trans.AppendLine("Update " + this.Table);
		trans.AppendLine("Set ");
		trans.AppendLine("OP_COMMAND = :1,");
		trans.AppendLine("OP_DESC = :2,");
		trans.AppendLine("OP_NO = :3,");
		trans.AppendLine("OP_OPERLIST = :4,");
		trans.AppendLine("OP_SECURITY = :5,");
		trans.AppendLine("OP_SEQ_NUM = :6");
		trans.AppendLine("Where");
		trans.AppendLine("OP_NO = :7");
		cmd.CommandText = trans.ToString();

		Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[7];
		param[0] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Command);
		param[0].SourceColumn = _OpacOther.ColumnNames.Command;
		param[0].SourceVersion = System.Data.DataRowVersion.Current;

		param[1] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Description);
		param[1].SourceColumn = _OpacOther.ColumnNames.Description;
		param[1].SourceVersion = System.Data.DataRowVersion.Current;

		param[2] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Id);
		param[2].SourceColumn = _OpacOther.ColumnNames.Id;
		param[2].SourceVersion = System.Data.DataRowVersion.Current;

		param[3] = cmd.Parameters.Add(_OpacOther.ParametersOracle.UserList);
		param[3].SourceColumn = _OpacOther.ColumnNames.UserList;
		param[3].SourceVersion = System.Data.DataRowVersion.Current;

		param[4] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Security);
		param[4].SourceColumn = _OpacOther.ColumnNames.Security;
		param[4].SourceVersion = System.Data.DataRowVersion.Current;

		param[5] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Sequence);
		param[5].SourceColumn = _OpacOther.ColumnNames.Sequence;
		param[5].SourceVersion = System.Data.DataRowVersion.Current;

		param[6] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Id);
		param[6].SourceColumn = _OpacOther.ColumnNames.Id;
		param[6].SourceVersion = System.Data.DataRowVersion.Original;

		return cmd;
	}

	/// <summary>
	/// creates a delete statement for an Oracle Database
	/// </summary>
	/// <returns></returns>
	protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
	{
		// Oracle form of the delete, keyed on the Original OP_NO value.
		Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

		//--build sqlcommand text
		StringBuilder trans = new StringBuilder();
		trans.AppendLine("Delete From " + this.Table);
		trans.AppendLine("Where");
		trans.AppendLine("OP_NO = :1");
		cmd.CommandText = trans.ToString();

		Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[1];

		param[0] = cmd.Parameters.Add(_OpacOther.ParametersOracle.Id);
		param[0].SourceColumn = _OpacOther.ColumnNames.Id;
		param[0].SourceVersion = System.Data.DataRowVersion.Original;

		return cmd;
	}
#endregion

#region ColumnNames
		/// <summary>
		/// Maps friendly names to DB column names. The property names must match those in
		/// Parameters, because GetTable and GetTableAndCodeValues resolve DB names through this
		/// class. Each DB name also needs a reverse entry in ColumnDBNames and a place in the SQL
		/// text.
		/// </summary>
		public class ColumnNames
		{
			public static string Command
			{
				get { return "OP_COMMAND"; }
			}
			public static string Description
			{
				get { return "OP_DESC"; }
			}
			public static string Id
			{
				get { return "OP_NO"; }
			}
			public static string UserList
			{
				get { return "OP_OPERLIST"; }
			}
			public static string Security
			{
				get { return "OP_SECURITY"; }
			}
			public static string Sequence
			{
				get { return "OP_SEQ_NUM"; }
			}
		}
#endregion
	
#region ColumnDBNames
		/// <summary>
		/// Reverse map used by GetColumnFriendlyName: property names are DB column names and the
		/// values are the friendly names. It must stay in step with ColumnNames.
		/// </summary>
		public class ColumnDBNames
		{
			public static string OP_COMMAND
			{
				get { return "Command"; }
			}
			public static string OP_DESC
			{
				get { return "Description"; }
			}
			public static string OP_NO
			{
				get { return "Id"; }
			}
			public static string OP_OPERLIST
			{
				get { return "UserList"; }
			}
			public static string OP_SECURITY
			{
				get { return "Security"; }
			}
			public static string OP_SEQ_NUM
			{
				get { return "Sequence"; }
			}
		}
#endregion

#region Parameters
		/// <summary>
		/// OLE DB definitions per column. Their type and size are what GetTable reports; Security,
		/// for example, is a one-character VarWChar. The @ names are not used for binding, since
		/// the SQL binds by position.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Command
			{
				get { return new OleDbParameter("@OP_COMMAND", OleDbType.VarWChar, 250); }
			}
			public static OleDbParameter Description
			{
				get { return new OleDbParameter("@OP_DESC", OleDbType.VarWChar, 150); }
			}
			public static OleDbParameter Id
			{
				get { return new OleDbParameter("@OP_NO", OleDbType.Integer); }
			}
			public static OleDbParameter UserList
			{
				get { return new OleDbParameter("@OP_OPERLIST", OleDbType.VarWChar, 240); }
			}
			public static OleDbParameter Security
			{
				get { return new OleDbParameter("@OP_SECURITY", OleDbType.VarWChar, 1); }
			}
			public static OleDbParameter Sequence
			{
				get { return new OleDbParameter("@OP_SEQ_NUM", OleDbType.Integer); }
			}
		}
#endregion

#region ParametersOracle
		/// <summary>
		/// Oracle definitions parallel to Parameters, with NVarchar2 in place of VarWChar and the
		/// same sizes, and Int32 for the two integer columns.
		/// </summary>
		protected class ParametersOracle
		{
			public static Oracle.ManagedDataAccess.Client.OracleParameter Command
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OP_COMMAND", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250); }
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Description
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OP_DESC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 150); }
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OP_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter UserList
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OP_OPERLIST", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 240); }
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Security
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OP_SECURITY", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1); }
			}
			public static Oracle.ManagedDataAccess.Client.OracleParameter Sequence
			{
				get { return new Oracle.ManagedDataAccess.Client.OracleParameter("@OP_SEQ_NUM", Oracle.ManagedDataAccess.Client.OracleDbType.Int32); }
			}
		}
#endregion

	#region _Codes and _CodeValues
	/// <summary>
	/// GetCodeColumn reads static properties named after friendly columns from this class. As
	/// declared it has no properties, so every column reports no codes.
	/// </summary>
	public class _OpacOtherCodes
	{
		public _OpacOtherCodes()
		{
		}
	}

	/// <summary>
	/// GetCodeColumnData creates this class through its four-string constructor and reads an
	/// instance property named after the column, expecting a Dictionary&lt;object, object&gt;.
	/// </summary>
	public class _OpacOtherCodeValues:DataEntityCodes
	{
		public _OpacOtherCodeValues()
		{
            db = string.Empty;
		}

        /// <summary>
        /// Stores the four connection strings on the base class properties; GetCodeColumnData
        /// creates instances only through this constructor.
        /// </summary>
        public _OpacOtherCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            db = string.Empty;
            base.ConnectStringCAT = connectionStringCAT;
            base.ConnectStringLIB = connectionStringLIB;
            base.ConnectStringLOCAL = connectionStringLOCAL;
            base.ConnectStringSTATS = connectionStringSTATS;
        }

        private string db = string.Empty;
	}
	#endregion

    }
}
