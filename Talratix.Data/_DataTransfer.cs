/*
 * Maps the CAT_MAINT table of the CAT database onto a data entity with four typed columns, and
 * builds the OleDb and Oracle insert, update and delete commands that write it back. Callers add
 * query conditions through the Where, Aggregate and Having properties. Each lazily creates a
 * clause object whose per-column parameters register themselves on the entity's Query when they
 * are read. The nested ColumnNames and ColumnDBNames classes translate between property names and
 * database column names. The reflection helpers use them, with the Parameters class, to describe
 * the table as Table and Column objects. SetCodeColumns renames loaded DataTable columns to
 * friendly names and, when code columns are enabled, adds description columns filled from
 * code-to-text dictionaries.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using System.Reflection;

using Talratix;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is used through a derived entity class; each column property goes through
	/// the base GetX and SetX helpers, keyed by the ColumnNames constants.
	/// </summary>
	public abstract class _DataTransfer : DataEntity
	{
		#region Constructors
		public _DataTransfer()
		{
			// Table is also spliced into every generated command text, so changing it here
			// retargets the inserts, updates and deletes as well.
			this.Table = "CAT_MAINT";
			this.IsView = false;
            this.DatabaseValue = TalratixDatabase.CAT;
            // Code columns start disabled, so GetCodeColumn, GetCodeColumnData and the description
            // step of SetCodeColumns do nothing until CodeColumns is set to true.
            this.CodeColumns = false;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Each property reads and writes its column through the base accessors, keyed by the
		/// ColumnNames value, here CM_AUTH_CAT.
		/// </summary>
		public string AuthorityOrCatalogue
		{
			get 
			{
				return GetString(ColumnNames.AuthorityOrCatalogue);
			}
					
			set 
			{ 
				SetString(ColumnNames.AuthorityOrCatalogue, value); 
			}
		}

		public string ChangeType
		{
			get 
			{
				return GetString(ColumnNames.ChangeType);
			}
					
			set 
			{ 
				SetString(ColumnNames.ChangeType, value); 
			}
		}

		/// <summary>
		/// Nullable like AuthorityOrCatalogueId, so callers must handle a null result from
		/// GetDateTime.
		/// </summary>
		public DateTime? Date
		{
			get 
			{
				return GetDateTime(ColumnNames.Date);
			}
					
			set 
			{ 
				SetDateTime(ColumnNames.Date, value); 
			}
		}

		/// <summary>
		/// Backed by CM_UNIQUE_NO, which together with CM_AUTH_CAT forms the key that the update
		/// and delete commands match rows on.
		/// </summary>
		public int? AuthorityOrCatalogueId
		{
			get 
			{
				return GetInt(ColumnNames.AuthorityOrCatalogueId);
			}
					
			set 
			{ 
				SetInt(ColumnNames.AuthorityOrCatalogueId, value); 
			}			
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Holds one cached condition per column. Reading a property such as Where.ChangeType the
		/// first time builds it through TearOff, which also registers it on the entity's Query.
		/// Later reads return that same object without registering it again.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			public Talratix.Data.Core.WhereParameter AuthorityOrCatalogue
			{
				get 
				{
					if(authorityOrCatalogue == null)
					{
						authorityOrCatalogue = TearOff.AuthorityOrCatalogue;
					}
					
					return authorityOrCatalogue;
				}
			}

			public Talratix.Data.Core.WhereParameter ChangeType
			{
				get 
				{
					if(changeType == null)
					{
						changeType = TearOff.ChangeType;
					}
					
					return changeType;
				}
			}

			public Talratix.Data.Core.WhereParameter Date
			{
				get 
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}

			public Talratix.Data.Core.WhereParameter AuthorityOrCatalogueId
			{
				get 
				{
					if(authorityOrCatalogueId == null)
					{
						authorityOrCatalogueId = TearOff.AuthorityOrCatalogueId;
					}
					
					return authorityOrCatalogueId;
				}
			}
			
			/// <summary>
			/// Created once per clause. Unlike the cached properties above, its own properties
			/// build and register a new parameter on every read, which is how a caller puts two
			/// conditions on the same column.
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
			/// Every getter here has a side effect: it creates a WhereParameter for one column and
			/// appends it to the owning entity's Query before returning it.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCode]
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
			
				public Talratix.Data.Core.WhereParameter AuthorityOrCatalogue
				{
					get 
					{
						Talratix.Data.Core.WhereParameter where;
                        // A connection string containing CONNECT_DATA= is treated as an Oracle
                        // connection, so the condition is paired with an Oracle parameter; any
                        // other string gets the OleDb parameter. ConnectionString must be non-null
                        // when this is read, since Contains is called on it.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_DataTransfer.ColumnNames.AuthorityOrCatalogue, _DataTransfer.ParametersOracle.AuthorityOrCatalogue);
                        }
                        else
                        {
						    where = new Talratix.Data.Core.WhereParameter(_DataTransfer.ColumnNames.AuthorityOrCatalogue, _DataTransfer.Parameters.AuthorityOrCatalogue);
                        }
						// Registration happens inside the getter, so merely reading this property
						// adds a condition to the query; the caller then configures the returned
						// object.
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter ChangeType
				{
					get 
					{
                        Talratix.Data.Core.WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_DataTransfer.ColumnNames.ChangeType, _DataTransfer.ParametersOracle.ChangeType);
                        }
                        else
                        {
						    where = new Talratix.Data.Core.WhereParameter(_DataTransfer.ColumnNames.ChangeType, _DataTransfer.Parameters.ChangeType);
                        }
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter Date
				{
					get 
					{
                        Talratix.Data.Core.WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_DataTransfer.ColumnNames.Date, _DataTransfer.ParametersOracle.Date);
                        }
                        else
                        {
						    where = new Talratix.Data.Core.WhereParameter(_DataTransfer.ColumnNames.Date, _DataTransfer.Parameters.Date);
                        }
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter AuthorityOrCatalogueId
				{
					get 
					{
                        Talratix.Data.Core.WhereParameter where;
                        // Same provider test as above; CM_UNIQUE_NO gets an Int32 parameter on
                        // Oracle and an Integer parameter on OleDb.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(_DataTransfer.ColumnNames.AuthorityOrCatalogueId, _DataTransfer.ParametersOracle.AuthorityOrCatalogueId);
                        }
                        else
                        {
						    where = new Talratix.Data.Core.WhereParameter(_DataTransfer.ColumnNames.AuthorityOrCatalogueId, _DataTransfer.Parameters.AuthorityOrCatalogueId);
                        }
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				/// <summary>
				/// Back-reference through which each getter reaches the entity's connection string
				/// and Query.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
		
			/// <summary>
			/// Entity whose Query receives every parameter this clause creates.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter authorityOrCatalogue;
			private Talratix.Data.Core.WhereParameter changeType;
			private Talratix.Data.Core.WhereParameter date;
			private Talratix.Data.Core.WhereParameter authorityOrCatalogueId;
			/// <summary>
			/// Built on first use of TearOff and then reused for the life of this clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
		}
	
		/// <summary>
		/// Created on first access and kept until FlushData clears it, so parameters cached in the
		/// clause survive across reads until then.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return this.whereClause;
			}
		}

		private WhereClause whereClause;
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Same caching and registration pattern as WhereClause. AggregateParameter takes only the
		/// column name, so there is no Oracle or OleDb branch.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			public Talratix.Data.Core.AggregateParameter AuthorityOrCatalogue
			{
				get 
				{
					if(authorityOrCatalogue == null)
					{
						authorityOrCatalogue = TearOff.AuthorityOrCatalogue;
					}
					
					return authorityOrCatalogue;
				}
			}

			public Talratix.Data.Core.AggregateParameter ChangeType
			{
				get 
				{
					if(changeType == null)
					{
						changeType = TearOff.ChangeType;
					}
					
					return changeType;
				}
			}

			public Talratix.Data.Core.AggregateParameter Date
			{
				get 
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}

			public Talratix.Data.Core.AggregateParameter AuthorityOrCatalogueId
			{
				get 
				{
					if(authorityOrCatalogueId == null)
					{
						authorityOrCatalogueId = TearOff.AuthorityOrCatalogueId;
					}
					
					return authorityOrCatalogueId;
				}
			}
			
			/// <summary>
			/// As with WhereClause, reading the cached properties registers at most one aggregate
			/// per column, while TearOff properties register a new one per read.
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

			#region AggregateParameterTearOff Class
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			
				public Talratix.Data.Core.AggregateParameter AuthorityOrCatalogue
				{
					get 
					{
						// Each read adds a new aggregate on the column to the entity's Query.
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DataTransfer.ColumnNames.AuthorityOrCatalogue);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter ChangeType
				{
					get 
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DataTransfer.ColumnNames.ChangeType);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter Date
				{
					get 
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DataTransfer.ColumnNames.Date);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter AuthorityOrCatalogueId
				{
					get 
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_DataTransfer.ColumnNames.AuthorityOrCatalogueId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				private AggregateClause aggregateClause;
			}
			#endregion
		
			/// <summary>
			/// Entity whose Query collects the aggregates built by the tear-off.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter authorityOrCatalogue;
			private Talratix.Data.Core.AggregateParameter changeType;
			private Talratix.Data.Core.AggregateParameter date;
			private Talratix.Data.Core.AggregateParameter authorityOrCatalogueId;
			private AggregateParameterTearOff tearOff;
		}

		private AggregateClause aggregateClause;

		/// <summary>
		/// Lazily created and cleared by FlushData, like Where.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				
				return this.aggregateClause;
			}
		}
		#endregion

		#region Having Clause
		/// <summary>
		/// Same caching and registration pattern as AggregateClause, adding HavingParameter objects
		/// to the entity's Query instead.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
		
			public Talratix.Data.Core.HavingParameter AuthorityOrCatalogue
			{
				get 
				{
					if(authorityOrCatalogue == null)
					{
						authorityOrCatalogue = TearOff.AuthorityOrCatalogue;
					}
					
					return authorityOrCatalogue;
				}
			}

			public Talratix.Data.Core.HavingParameter ChangeType
			{
				get 
				{
					if(changeType == null)
					{
						changeType = TearOff.ChangeType;
					}
					
					return changeType;
				}
			}

			public Talratix.Data.Core.HavingParameter Date
			{
				get 
				{
					if(date == null)
					{
						date = TearOff.Date;
					}
					
					return date;
				}
			}

			public Talratix.Data.Core.HavingParameter AuthorityOrCatalogueId
			{
				get 
				{
					if(authorityOrCatalogueId == null)
					{
						authorityOrCatalogueId = TearOff.AuthorityOrCatalogueId;
					}
					
					return authorityOrCatalogueId;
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
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				public Talratix.Data.Core.HavingParameter AuthorityOrCatalogue
				{
					get 
					{
						// Each read adds a new having condition on the column to the entity's
						// Query.
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DataTransfer.ColumnNames.AuthorityOrCatalogue);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}

				public Talratix.Data.Core.HavingParameter ChangeType
				{
					get 
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DataTransfer.ColumnNames.ChangeType);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}

				public Talratix.Data.Core.HavingParameter Date
				{
					get 
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DataTransfer.ColumnNames.Date);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}

				public Talratix.Data.Core.HavingParameter AuthorityOrCatalogueId
				{
					get 
					{
						Talratix.Data.Core.HavingParameter having = new Talratix.Data.Core.HavingParameter(_DataTransfer.ColumnNames.AuthorityOrCatalogueId);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}
				
				private HavingClause havingClause;
			}
			#endregion
		
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter authorityOrCatalogue;
			private Talratix.Data.Core.HavingParameter changeType;
			private Talratix.Data.Core.HavingParameter date;
			private Talratix.Data.Core.HavingParameter authorityOrCatalogueId;
			private HavingParameterTearOff tearOff;
		}

		private HavingClause havingClause;

		/// <summary>
		/// Lazily created and cleared by FlushData, like Where and Aggregate.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				
				return this.havingClause;
			}
		}
		#endregion

		#region FlushData
		/// <summary>
		/// Dropping the three cached clauses before the base flush means the next Where, Aggregate
		/// or Having read builds fresh clause objects. Their parameters are then created and
		/// registered again instead of reusing objects registered on the earlier query.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}
		#endregion

		#region GetColumnFriendlyName
		/// <summary>
		/// Looks up a static property of ColumnDBNames whose name equals colName, e.g.
		/// CM_CHANGE_TYPE gives ChangeType. The match is case-sensitive, and an unknown name gives
		/// an empty string, which SetCodeColumns treats as a reason to leave the column alone.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo property = typeof(_DataTransfer.ColumnDBNames).GetProperty(colName);

			if (property == null)
			{
				return string.Empty;
			}

			// The property is static, so no target instance is passed.
			return (string)property.GetValue(null, null);
		}
		#endregion

        #region GetColumnDBName
        /// <summary>
        /// Inverse of GetColumnFriendlyName, reading ColumnNames: AuthorityOrCatalogueId gives
        /// CM_UNIQUE_NO, and an unknown or differently cased name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo property = typeof(_DataTransfer.ColumnNames).GetProperty(colName);

            if (property == null)
            {
                return string.Empty;
            }

            return (string)property.GetValue(null, null);
        }
        #endregion

        #region GetCodeColumn
        /// <summary>
        /// Returns a new empty dictionary unless CodeColumns is true and _DataTransferCodes has a
        /// static property named colName. In that case the property's dictionary is returned as is.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
                PropertyInfo property = typeof(_DataTransfer._DataTransferCodes).GetProperty(colName);

                if (property != null)
                {
                    // The property must return a Dictionary<string, string>, or this cast throws
                    // InvalidCastException.
                    dictionary = (Dictionary<string, string>)property.GetValue(null, null);
                }
            }

            return dictionary;
        }
        #endregion

        #region GetTable
        /// <summary>
        /// Describes the table from the Parameters class: one Column per public static property, so
        /// adding a parameter property there adds a column here. The order follows
        /// Type.GetProperties, which does not promise declaration order.
        /// </summary>
        public Table GetTable()
        {
            List<Column> list = new List<Column>();

            PropertyInfo[] propertyInfos = typeof(_DataTransfer.Parameters).GetProperties();

            if (propertyInfos.Length > 0)
            {
                for (int y = 0; y < propertyInfos.Length; y++)
                {
                    var definiedName = propertyInfos[y].Name;
                    // Column gets the database name from ColumnNames first (AuthorityOrCatalogue
                    // gives CM_AUTH_CAT), then the property name itself. A property missing from
                    // ColumnNames would get an empty database name.
                    var name = GetColumnDBName(definiedName);
                    // The getter returns a fresh OleDbParameter, so reading its type and sizes
                    // here touches no command. The cast requires every Parameters property to
                    // return an OleDbParameter.
                    var value = (System.Data.OleDb.OleDbParameter)propertyInfos[y].GetValue(null, null);

                    // For example, the CM_AUTH_CAT parameter, built as VarWChar with size 1,
                    // yields DbType String and size 1. The other parameters report whatever Size,
                    // Precision and Scale the OleDbParameter holds.
                    var dbType = value.DbType.ToString();
                    var size = value.Size;
                    var precision = value.Precision;
                    var scale = value.Scale;

                    var codes = GetCodeColumn(definiedName);
                    // GetTable leaves code values empty; GetTableAndCodeValues fills them.
                    var codeValues = new CodeValues();
                    var column = new Column(name, definiedName, dbType, size, precision, scale, codes, codeValues);
                    list.Add(column);
                }
            }

            // TalratixDatabase.CAT.ToString() gives the enum member name, CAT.
            var table = new Table("DataTransfer", "CAT_MAINT", TalratixDatabase.CAT.ToString(), false, list);

            return table;
        }
        #endregion

        #region GetTableAndCodeValues
        /// <summary>
        /// Same walk as GetTable, but each column also carries code values fetched with the four
        /// connection strings. Those strings are only used when code columns are enabled and the
        /// column has codes.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> list = new List<Column>();

            PropertyInfo[] propertyInfos = typeof(_DataTransfer.Parameters).GetProperties();

            if (propertyInfos.Length > 0)
            {
                for (int y = 0; y < propertyInfos.Length; y++)
                {
                    var definiedName = propertyInfos[y].Name;
                    var name = GetColumnDBName(definiedName);
                    var value = (System.Data.OleDb.OleDbParameter)propertyInfos[y].GetValue(null, null);

                    var dbType = value.DbType.ToString();
                    var size = value.Size;
                    var precision = value.Precision;
                    var scale = value.Scale;

                    var codes = GetCodeColumn(definiedName);
                    // Codes from GetCodeColumn decide whether any lookup happens; an empty
                    // dictionary leaves codeValues empty.
                    var codeValues = GetCodeColumnData(definiedName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    var column = new Column(name, definiedName, dbType, size, precision, scale, codes, codeValues);
                    list.Add(column);
                }
            }

            var table = new Table("DataTransfer", "CAT_MAINT", TalratixDatabase.CAT.ToString(), false, list);

            return table;
        }
        #endregion

        #region GetCodeColumnValues
        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is on and codes is non-empty; codes must
        /// be non-null, since its Count is read. Otherwise it builds a _DataTransferCodeValues
        /// through its four-string constructor and reads the instance property named colName. It
        /// stores that dictionary under colName only when it has entries.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            var codeValues = new CodeValues();

            if (this.CodeColumns && codes.Count > 0)
            {
                Type type = typeof(_DataTransfer);
                Type nestedType = type.GetNestedType("_DataTransferCodeValues");
                object[] parameters = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] parameterTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
                // GetConstructor returns null if the four-string constructor is removed or its
                // parameter types change, and Invoke would then fail, so that signature must stay
                // as it is.
                ConstructorInfo constructor = nestedType.GetConstructor(parameterTypes);
                var obj = constructor.Invoke(parameters);

                // colName must name a property of type Dictionary<object, object> here, because
                // the lookup result is dereferenced and cast directly. A new codes object is built
                // for each call, so each column lookup uses its own instance.
                PropertyInfo property = typeof(_DataTransfer._DataTransferCodeValues).GetProperty(colName);
                System.Collections.Generic.Dictionary<object, object> dictionary = (Dictionary<object, object>)property.GetValue(obj, null);

                if (dictionary.Count > 0)
                {
                    codeValues.Add(colName, dictionary);
                }
            }

            return codeValues;
        }
        #endregion

        #region SetCodeColumns
        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. First each column
        /// with a known database name is renamed to its friendly name. Then, only when CodeColumns
        /// and addCodes are both true, a string Desc column is added for each code column whose
        /// codes change the value, and it is filled row by row with the looked-up text.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = string.Empty;

            for (int x = 0; x < this.DataTable.Columns.Count; x++)
            {
                // e.g. CM_DATE becomes Date, while a column name with no matching ColumnDBNames
                // property is left unchanged.
                friendlyName = GetColumnFriendlyName(this.DataTable.Columns[x].ColumnName);

                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[x].ColumnName = friendlyName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a Table already built by GetTableAndCodeValues to avoid
                    // rebuilding it and querying the code sources again; null builds one here.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> list = new List<CodeValues>();

                    for (int x = 0; x < seletedTable.Columns.Count; x++)
                    {
                        var item = seletedTable.Columns[x];
                        var exist = false;

                        // Because the columns were renamed above, presence is checked against the
                        // Column's FriendlyName. A code column absent from the loaded result gets
                        // no description column.
                        if (item.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[x].FriendlyName))
                        {
                            exist = false;

                            // A description column is only added if at least one code maps to
                            // different text. For example, codes {A: A, B: B} add nothing, while
                            // {A: Added} does.
                            foreach (KeyValuePair<string, string> kvp in item.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    exist = true;
                                    break;
                                }
                            }

                            if (exist)
                            {
                                // Named by appending Desc, e.g. ChangeType gets ChangeTypeDesc.
                                // DataColumnCollection.Add throws DuplicateNameException if that
                                // name already exists, so this step expects a table that has not
                                // been through it before.
                                DataColumn col = new DataColumn((item.FriendlyName + "Desc"), Type.GetType("System.String"));
                                this.DataTable.Columns.Add(col);

                                CodeValues codeValue = new CodeValues();
                                // Each description column gets its own CodeValues keyed by the new
                                // column name, which the fill loop below matches back by name.
                                codeValue.Add((item.FriendlyName + "Desc"), item.CodeValues.Codes);
                                list.Add(codeValue);
                            }
                        }
                    }

                    if (list.Count > 0)
                    {
                        var columnName = string.Empty;
                        var colDesc = string.Empty;
                        var value = string.Empty;

                        for (int y = 0; y < this.DataTable.Rows.Count; y++)
                        {
                            var dr = this.DataTable.Rows[y];

                            for (int x = 0; x < this.DataTable.Columns.Count; x++)
                            {
                                colDesc = this.DataTable.Columns[x].ColumnName;

                                // Every column ending in Desc is a candidate. Only those with a
                                // matching entry in list are filled, so a loaded column that
                                // happens to end in Desc keeps its values.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // CodeColumn is compared case-insensitively by upper-casing
                                    // both sides.
                                    var code = list.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

                                    if (code != null)
                                    {
                                        // Removing the last four characters strips Desc, e.g.
                                        // ChangeTypeDesc gives ChangeType, the source column for
                                        // the lookup.
                                        columnName = colDesc.Remove(colDesc.Length - 4);

                                        try
                                        {
                                            // Throws when the source value is not a string (DBNull
                                            // included) or when Codes has no entry for it; either
                                            // case falls to the catch.
                                            value = (string)dr[columnName];
                                            dr[colDesc] = code.Codes[value];
                                        }
                                        catch
                                        {
                                            // On any failure the raw source value is copied, so an
                                            // unknown code shows as itself instead of leaving the
                                            // description blank.
                                            dr[colDesc] = dr[columnName];
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }

            // The row count is returned whether or not any description columns were added.
            return this.DataTable.Rows.Count;
        }
        #endregion

		#region Query Logic
		#region CreateInsertCommand
		/// <summary>
		/// OleDb binds ? placeholders by position, not by name, so the four parameters must be
		/// added in the same order as the column list. The @ names are not matched against the
		/// text.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sqlCmd = new System.Text.StringBuilder();			
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(CM_AUTH_CAT, CM_CHANGE_TYPE, CM_DATE, CM_UNIQUE_NO)");
			sqlCmd.AppendLine("Values");
			sqlCmd.AppendLine("(?, ?, ?, ?)");
			cmd.CommandText = sqlCmd.ToString();
				
			OleDbParameter parameter = null;
				
			// Each Parameters getter returns a new object. This matters because a parameter can
			// belong to only one command's parameter collection.
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.AuthorityOrCatalogue);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogue;
			// SourceColumn with Current makes the adapter take the value from the row's current
			// data in the CM_AUTH_CAT column.
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.ChangeType);
			parameter.SourceColumn = _DataTransfer.ColumnNames.ChangeType;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.Date);
			parameter.SourceColumn = _DataTransfer.ColumnNames.Date;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.AuthorityOrCatalogueId);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogueId;
			parameter.SourceVersion = DataRowVersion.Current;
				
			return cmd;
		}
		#endregion
		
		#region CreateUpdateCommand
		/// <summary>
		/// Sets all four columns from the row's current values and finds the row by its original
		/// CM_AUTH_CAT and CM_UNIQUE_NO. A row whose key values were edited is therefore still
		/// matched on the key it was loaded with.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sqlCmd = new System.Text.StringBuilder();			
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("CM_AUTH_CAT = ?,");
			sqlCmd.AppendLine("CM_CHANGE_TYPE = ?,");
			sqlCmd.AppendLine("CM_DATE = ?,");
			sqlCmd.AppendLine("CM_UNIQUE_NO = ?");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CM_AUTH_CAT = ? and");
			sqlCmd.AppendLine("CM_UNIQUE_NO = ?");
			cmd.CommandText = sqlCmd.ToString();
				
			OleDbParameter parameter = null;
				
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.AuthorityOrCatalogue);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogue;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.ChangeType);
			parameter.SourceColumn = _DataTransfer.ColumnNames.ChangeType;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.Date);
			parameter.SourceColumn = _DataTransfer.ColumnNames.Date;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.AuthorityOrCatalogueId);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogueId;
			parameter.SourceVersion = DataRowVersion.Current;
				
			// The fifth and sixth placeholders are the Where key. A second, separate parameter
			// object is needed for the same column because it reads the Original version while the
			// first reads Current.
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.AuthorityOrCatalogue);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogue;
			parameter.SourceVersion = DataRowVersion.Original;
				
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.AuthorityOrCatalogueId);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogueId;
			parameter.SourceVersion = DataRowVersion.Original;
				
			return cmd;
		}
		#endregion
		
		#region CreateDeleteCommand
		/// <summary>
		/// Uses Original versions because a row marked deleted has no Current version to read.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			System.Text.StringBuilder sqlCmd = new System.Text.StringBuilder();			
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CM_AUTH_CAT = ? and");
			sqlCmd.AppendLine("CM_UNIQUE_NO = ?");
			cmd.CommandText = sqlCmd.ToString();
				
			OleDbParameter parameter = null;
				
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.AuthorityOrCatalogue);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogue;
			parameter.SourceVersion = DataRowVersion.Original;
				
			parameter = cmd.Parameters.Add(_DataTransfer.Parameters.AuthorityOrCatalogueId);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogueId;
			parameter.SourceVersion = DataRowVersion.Original;
				
			return cmd;
		}
		#endregion

		#region Oracle CreateInsertCommand
		/// <summary>
		/// Oracle form of CreateInsertCommand using :1 to :4 placeholders. BindByName is left at
		/// its default of false, so the command binds by position: Add order must follow the
		/// numbers, and the @ parameter names play no part.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder sqlCmd = new StringBuilder();			
			sqlCmd.AppendLine("Insert Into " + this.Table);
			sqlCmd.AppendLine("(CM_AUTH_CAT, CM_CHANGE_TYPE, CM_DATE, CM_UNIQUE_NO)");
			sqlCmd.AppendLine("Values");
			sqlCmd.AppendLine("(:1, :2, :3, :4)");
			cmd.CommandText = sqlCmd.ToString();
				
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.AuthorityOrCatalogue);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogue;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.ChangeType);
			parameter.SourceColumn = _DataTransfer.ColumnNames.ChangeType;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.Date);
			parameter.SourceColumn = _DataTransfer.ColumnNames.Date;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.AuthorityOrCatalogueId);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogueId;
			parameter.SourceVersion = DataRowVersion.Current;
				
			return cmd;
		}
		#endregion
		
		#region Oracle CreateUpdateCommand
		/// <summary>
		/// Same SET and WHERE split as the OleDb update, with :5 and :6 carrying the original key
		/// values.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder sqlCmd = new StringBuilder();			
			sqlCmd.AppendLine("Update " + this.Table);
			sqlCmd.AppendLine("Set ");
			sqlCmd.AppendLine("CM_AUTH_CAT = :1,");
			sqlCmd.AppendLine("CM_CHANGE_TYPE = :2,");
			sqlCmd.AppendLine("CM_DATE = :3,");
			sqlCmd.AppendLine("CM_UNIQUE_NO = :4");
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CM_AUTH_CAT = :5 and");
			sqlCmd.AppendLine("CM_UNIQUE_NO = :6");
			cmd.CommandText = sqlCmd.ToString();
				
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.AuthorityOrCatalogue);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogue;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.ChangeType);
			parameter.SourceColumn = _DataTransfer.ColumnNames.ChangeType;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.Date);
			parameter.SourceColumn = _DataTransfer.ColumnNames.Date;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.AuthorityOrCatalogueId);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogueId;
			parameter.SourceVersion = DataRowVersion.Current;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.AuthorityOrCatalogue);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogue;
			parameter.SourceVersion = DataRowVersion.Original;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.AuthorityOrCatalogueId);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogueId;
			parameter.SourceVersion = DataRowVersion.Original;
				
			return cmd;
		}
		#endregion
		
		#region Oracle CreateDeleteCommand
		/// <summary>
		/// Oracle form of CreateDeleteCommand, with both key parameters reading Original values for
		/// the same reason.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder sqlCmd = new StringBuilder();			
			sqlCmd.AppendLine("Delete From " + this.Table);
			sqlCmd.AppendLine("Where");
			sqlCmd.AppendLine("CM_AUTH_CAT = :1 and");
			sqlCmd.AppendLine("CM_UNIQUE_NO = :2");
			cmd.CommandText = sqlCmd.ToString();
				
			Oracle.ManagedDataAccess.Client.OracleParameter parameter = null;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.AuthorityOrCatalogue);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogue;
			parameter.SourceVersion = DataRowVersion.Original;
				
			parameter = cmd.Parameters.Add(_DataTransfer.ParametersOracle.AuthorityOrCatalogueId);
			parameter.SourceColumn = _DataTransfer.ColumnNames.AuthorityOrCatalogueId;
			parameter.SourceVersion = DataRowVersion.Original;
				
			return cmd;
		}
		#endregion
		#endregion
		
		#region ColumnNames
		/// <summary>
		/// Maps property names to database column names. GetColumnDBName looks these up by property
		/// name string, so renaming a property here breaks that lookup as well as the compiled
		/// references.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public class ColumnNames
		{ 
			public static string AuthorityOrCatalogue { get { return "CM_AUTH_CAT"; } }
			public static string ChangeType { get { return "CM_CHANGE_TYPE"; } }
			public static string Date { get { return "CM_DATE"; } }
			public static string AuthorityOrCatalogueId { get { return "CM_UNIQUE_NO"; } }
		}
		#endregion
		
		#region ColumnDBNames
		/// <summary>
		/// Inverse of ColumnNames, used by GetColumnFriendlyName when renaming loaded columns. Both
		/// classes must list the same four pairs for the rename and the later description lookup to
		/// agree.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		public class ColumnDBNames
		{ 
			public static string CM_AUTH_CAT { get { return "AuthorityOrCatalogue"; } }
			public static string CM_CHANGE_TYPE { get { return "ChangeType"; } }
			public static string CM_DATE { get { return "Date"; } }
			public static string CM_UNIQUE_NO { get { return "AuthorityOrCatalogueId"; } }
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// OleDb parameter templates; every read returns a new instance. GetTable and
		/// GetTableAndCodeValues enumerate these properties by reflection, so each property name
		/// must also exist in ColumnNames.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected class Parameters
		{ 
			public static System.Data.OleDb.OleDbParameter AuthorityOrCatalogue
			{
				get
				{
					// Declared as VarWChar with size 1; that size is what GetTable reports for the
					// column.
					return new System.Data.OleDb.OleDbParameter("@CM_AUTH_CAT", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}

			public static System.Data.OleDb.OleDbParameter ChangeType
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@CM_CHANGE_TYPE", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}

			public static System.Data.OleDb.OleDbParameter Date
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@CM_DATE", System.Data.OleDb.OleDbType.DBTimeStamp);
				}
			}

			public static System.Data.OleDb.OleDbParameter AuthorityOrCatalogueId
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@CM_UNIQUE_NO", System.Data.OleDb.OleDbType.Integer);
				}
			}
		}
		#endregion
		
		#region ParametersOracle
		/// <summary>
		/// Oracle counterparts, chosen when the connection string contains CONNECT_DATA=.
		/// NVarchar2, Date and Int32 stand in for the OleDb VarWChar, DBTimeStamp and Integer
		/// types.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected class ParametersOracle
		{ 
			public static Oracle.ManagedDataAccess.Client.OracleParameter AuthorityOrCatalogue
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@CM_AUTH_CAT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter ChangeType
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@CM_CHANGE_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Date
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@CM_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter AuthorityOrCatalogueId
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@CM_UNIQUE_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		}
		#endregion

        #region _DataTransferCodes
        /// <summary>
        /// Searched by GetCodeColumn for a static Dictionary&lt;string, string&gt; property named
        /// after a column. A property added here under a column's name becomes that column's code
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public class _DataTransferCodes
        {
            public _DataTransferCodes()
            {

            }

        }
        #endregion

        #region _DataTransferCodeValues
        /// <summary>
        /// Built by reflection in GetCodeColumnData through the four-string constructor, which
        /// hands the connection strings to the DataEntityCodes base. Any column property read from
        /// it must return Dictionary&lt;object, object&gt;.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public class _DataTransferCodeValues : DataEntityCodes
        {
            string database = string.Empty;

            public _DataTransferCodeValues()
            {
                this.database = string.Empty;
            }

            public _DataTransferCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.database = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
    }
}
