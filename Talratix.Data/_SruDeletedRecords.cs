/*
 * Maps the SRU_DELETED_RECORDS table, with its five columns ID, SRUTRANSACTIONID, RECORDDATA,
 * RECORDTYPE and UNIQUEID, onto an abstract DataEntity subclass. Typed properties read and write
 * the current row, and nested clause classes let callers add filter, aggregate and having
 * parameters to the entity's Query. The base class receives hand-written insert, update and delete
 * SQL in two dialects: '?' placeholders for OleDb and ':n' placeholders for Oracle, each bound to
 * DataRow columns through SourceColumn and SourceVersion. ColumnNames, ColumnDBNames and the
 * Parameters classes are also read by reflection to rename DataTable columns, to describe the
 * table as a Table of Column objects and to look up code lists. SetCodeColumns depends on those
 * lookups after a load: it renames columns first and then, only when code columns are enabled and
 * requested, adds and fills description columns.
 */
#region using

using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

#endregion using

namespace Talratix.Data
{
	/// <summary>
	/// Provides the run-time object model for the SruDeletedRecords DataEntity
	/// </summary>
	public abstract class _SruDeletedRecords : Talratix.Data.Core.DataEntity
	{

		/// <summary>
		/// Sets the metadata the base DataEntity works from: the table name, that it is not a view,
		/// that it lives in the LIB database, that it has no code columns, that ID is the unique-id
		/// column, and a SRU_SYSTAB table with a SRUDELETEDRECORDID column. Because CodeColumns is
		/// false here, GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns
		/// do nothing unless that flag is changed later.
		/// </summary>
		public _SruDeletedRecords()
		{
			base.Table = "SRU_DELETED_RECORDS";
			
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LIB;
			base.CodeColumns = false;
			base.UniqueIdColumn = "ID";
			base.SystabTable = "SRU_SYSTAB";
			base.SystabColumn = "SRUDELETEDRECORDID";

			
		}

		#region Actual table columns as properties

		/// <summary>
		/// Each property passes the upper-case name from ColumnNames to the base getter or setter,
		/// so a column rename needs a change only in ColumnNames. The Int32? type lets a missing
		/// value come back as null.
		/// </summary>
		public System.Int32? Id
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

		public System.Int32? SruTransactionId
		{
			get
			{
				return base.GetInt(ColumnNames.SruTransactionId);
			}

			set
			{
				base.SetInt(ColumnNames.SruTransactionId, value);
			}
		}

		/// <summary>
		/// RECORDDATA is long text, bound as LongVarWChar for OleDb and as NClob for Oracle in the
		/// parameter classes below.
		/// </summary>
		public System.String RecordData
		{
			get
			{
				return base.GetString(ColumnNames.RecordData);
			}

			set
			{
				base.SetString(ColumnNames.RecordData, value);
			}
		}

		/// <summary>
		/// RECORDTYPE holds at most one character; both parameter classes declare it with size 1.
		/// </summary>
		public System.String RecordType
		{
			get
			{
				return base.GetString(ColumnNames.RecordType);
			}

			set
			{
				base.SetString(ColumnNames.RecordType, value);
			}
		}

		/// <summary>
		/// UNIQUEID is an ordinary integer column. The entity's unique-id column, set in the
		/// constructor, is ID, not this one.
		/// </summary>
		public System.Int32? UniqueId
		{
			get
			{
				return base.GetInt(ColumnNames.UniqueId);
			}

			set
			{
				base.SetInt(ColumnNames.UniqueId, value);
			}
		}
		#endregion

		#region Where Clause
		/// <summary>
		/// Builds WHERE conditions for this entity. Each property hands back one parameter per
		/// clause instance. The first read goes through TearOff, which creates the parameter and
		/// registers it with the entity's Query; later reads return the cached object. So Where.Id
		/// read twice still refers to a single condition.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity whose Query receives the parameters; the tear-off reaches it through this
			/// field.
			/// </summary>
			private DataEntity entity;

			private WhereParameter id;

			private WhereParameter sruTransactionId;

			private WhereParameter recordData;

			private WhereParameter recordType;

			private WhereParameter uniqueId;
			
			/// <summary>
			/// Created on first use by the TearOff property and reused after that.
			/// </summary>
			private 	WhereParameterTearOff tearOff;

			public WhereClause(DataEntity entity)
			{
				this.entity = entity;

			}

			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}

			public Talratix.Data.Core.WhereParameter SruTransactionId
			{
				get
				{
					if(sruTransactionId == null)
						sruTransactionId = TearOff.SruTransactionId;
					return sruTransactionId;
				}
			}

			public Talratix.Data.Core.WhereParameter RecordData
			{
				get
				{
					if(recordData == null)
						recordData = TearOff.RecordData;
					return recordData;
				}
			}

			public Talratix.Data.Core.WhereParameter RecordType
			{
				get
				{
					if(recordType == null)
						recordType = TearOff.RecordType;
					return recordType;
				}
			}

			public Talratix.Data.Core.WhereParameter UniqueId
			{
				get
				{
					if(uniqueId == null)
						uniqueId = TearOff.UniqueId;
					return uniqueId;
				}
			}

			/// <summary>
			/// Each property read on the tear-off adds a fresh parameter, so Where.TearOff.Id read
			/// twice registers two separate conditions on ID, while the cached properties above
			/// register one.
			/// </summary>
			public _SruDeletedRecords.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _SruDeletedRecords.WhereClause.WhereParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region WhereParameterTearOff Class
			public class WhereParameterTearOff
			{
				public _SruDeletedRecords.WhereClause whereClause;

				public WhereParameterTearOff(_SruDeletedRecords.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				/// <summary>
				/// The getter itself registers the new parameter with the entity's Query, so merely
				/// reading this property adds a condition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						WhereParameter parameter;
						// A connection string containing 'CONNECT_DATA=' is treated as Oracle, so
						// the parameter carries the OracleParameter template; any other string
						// gets the OleDb template. The test runs on every read, so it follows the
						// entity's connection string at that moment.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
								parameter = new WhereParameter(_SruDeletedRecords.ColumnNames.Id, _SruDeletedRecords.ParametersOracle.Id);
						}
						else
						{
							parameter = new WhereParameter(_SruDeletedRecords.ColumnNames.Id, _SruDeletedRecords.Parameters.Id);
						}
						whereClause.entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}

				/// <summary>
				/// Same Oracle test and registration as Id, applied to SRUTRANSACTIONID. The other
				/// three tear-off properties below repeat the pattern for their columns.
				/// </summary>
				public Talratix.Data.Core.WhereParameter SruTransactionId
				{
					get
					{
						WhereParameter parameter;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
								parameter = new WhereParameter(_SruDeletedRecords.ColumnNames.SruTransactionId, _SruDeletedRecords.ParametersOracle.SruTransactionId);
						}
						else
						{
							parameter = new WhereParameter(_SruDeletedRecords.ColumnNames.SruTransactionId, _SruDeletedRecords.Parameters.SruTransactionId);
						}
						whereClause.entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter RecordData
				{
					get
					{
						WhereParameter parameter;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
								parameter = new WhereParameter(_SruDeletedRecords.ColumnNames.RecordData, _SruDeletedRecords.ParametersOracle.RecordData);
						}
						else
						{
							parameter = new WhereParameter(_SruDeletedRecords.ColumnNames.RecordData, _SruDeletedRecords.Parameters.RecordData);
						}
						whereClause.entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter RecordType
				{
					get
					{
						WhereParameter parameter;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
								parameter = new WhereParameter(_SruDeletedRecords.ColumnNames.RecordType, _SruDeletedRecords.ParametersOracle.RecordType);
						}
						else
						{
							parameter = new WhereParameter(_SruDeletedRecords.ColumnNames.RecordType, _SruDeletedRecords.Parameters.RecordType);
						}
						whereClause.entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter UniqueId
				{
					get
					{
						WhereParameter parameter;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
								parameter = new WhereParameter(_SruDeletedRecords.ColumnNames.UniqueId, _SruDeletedRecords.ParametersOracle.UniqueId);
						}
						else
						{
							parameter = new WhereParameter(_SruDeletedRecords.ColumnNames.UniqueId, _SruDeletedRecords.Parameters.UniqueId);
						}
						whereClause.entity.Query.AddWhereParameter(parameter);

						return parameter;
					}
				}
			}
			#endregion WhereParameterTearOff Class
		}
		/// <summary>
		/// Created lazily and kept until FlushData clears it. The clause holds this entity, so its
		/// parameters go into this entity's Query.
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
		/// Works like WhereClause for aggregate parameters: each is cached per clause and is
		/// created and registered through the tear-off. No Oracle branch is needed, because an
		/// AggregateParameter is built from the column name alone.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;

			private AggregateParameter id;

			private AggregateParameter sruTransactionId;

			private AggregateParameter recordData;

			private AggregateParameter recordType;

			private AggregateParameter uniqueId;
			
			private 	AggregateParameterTearOff tearOff;

			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}

			public Talratix.Data.Core.AggregateParameter SruTransactionId
			{
				get
				{
					if(sruTransactionId == null)
						sruTransactionId = TearOff.SruTransactionId;
					return sruTransactionId;
				}
			}

			public Talratix.Data.Core.AggregateParameter RecordData
			{
				get
				{
					if(recordData == null)
						recordData = TearOff.RecordData;
					return recordData;
				}
			}

			public Talratix.Data.Core.AggregateParameter RecordType
			{
				get
				{
					if(recordType == null)
						recordType = TearOff.RecordType;
					return recordType;
				}
			}

			public Talratix.Data.Core.AggregateParameter UniqueId
			{
				get
				{
					if(uniqueId == null)
						uniqueId = TearOff.UniqueId;
					return uniqueId;
				}
			}

			public _SruDeletedRecords.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _SruDeletedRecords.AggregateClause.AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region AggregateParameterTearOff Class
			public class AggregateParameterTearOff
			{
				private _SruDeletedRecords.AggregateClause aggregateClause;

				public AggregateParameterTearOff(_SruDeletedRecords.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						// Only the column name is passed, so the same code serves OleDb and Oracle
						// connections. Every read adds another aggregate parameter to the Query.
						AggregateParameter parameter = new AggregateParameter(_SruDeletedRecords.ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.AggregateParameter SruTransactionId
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SruDeletedRecords.ColumnNames.SruTransactionId);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.AggregateParameter RecordData
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SruDeletedRecords.ColumnNames.RecordData);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.AggregateParameter RecordType
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SruDeletedRecords.ColumnNames.RecordType);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.AggregateParameter UniqueId
				{
					get
					{
						AggregateParameter parameter = new AggregateParameter(_SruDeletedRecords.ColumnNames.UniqueId);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);

						return parameter;
					}
				}
			}
			#endregion AggregateParameterTearOff Class
		}

		/// <summary>
		/// Cached in the same way as Where and cleared by FlushData.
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

		#region Having Clause
		/// <summary>
		/// Uses the same caching and tear-off scheme as AggregateClause but adds to the Query's
		/// having parameters. Each parameter is built from the column name only.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;

			private HavingParameter id;

			private HavingParameter sruTransactionId;

			private HavingParameter recordData;

			private HavingParameter recordType;

			private HavingParameter uniqueId;
			
			private 	HavingParameterTearOff tearOff;

			public HavingClause(DataEntity entity)
			{
				this.entity = entity;

			}

			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{
					if(id == null)
						id = TearOff.Id;
					return id;
				}
			}

			public Talratix.Data.Core.HavingParameter SruTransactionId
			{
				get
				{
					if(sruTransactionId == null)
						sruTransactionId = TearOff.SruTransactionId;
					return sruTransactionId;
				}
			}

			public Talratix.Data.Core.HavingParameter RecordData
			{
				get
				{
					if(recordData == null)
						recordData = TearOff.RecordData;
					return recordData;
				}
			}

			public Talratix.Data.Core.HavingParameter RecordType
			{
				get
				{
					if(recordType == null)
						recordType = TearOff.RecordType;
					return recordType;
				}
			}

			public Talratix.Data.Core.HavingParameter UniqueId
			{
				get
				{
					if(uniqueId == null)
						uniqueId = TearOff.UniqueId;
					return uniqueId;
				}
			}

			public _SruDeletedRecords.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _SruDeletedRecords.HavingClause.HavingParameterTearOff(this);
					}

					return tearOff;
				}
			}

			#region HavingParameterTearOff Class
			public class HavingParameterTearOff
			{
				private _SruDeletedRecords.HavingClause havingClause;

				public HavingParameterTearOff(_SruDeletedRecords.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						// A new HavingParameter is created and registered on every read of a
						// tear-off property; only the HavingClause properties above cache it.
						HavingParameter parameter = new HavingParameter(_SruDeletedRecords.ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter SruTransactionId
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_SruDeletedRecords.ColumnNames.SruTransactionId);
						havingClause.entity.Query.AddHavingParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter RecordData
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_SruDeletedRecords.ColumnNames.RecordData);
						havingClause.entity.Query.AddHavingParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter RecordType
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_SruDeletedRecords.ColumnNames.RecordType);
						havingClause.entity.Query.AddHavingParameter(parameter);

						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter UniqueId
				{
					get
					{
						HavingParameter parameter = new HavingParameter(_SruDeletedRecords.ColumnNames.UniqueId);
						havingClause.entity.Query.AddHavingParameter(parameter);

						return parameter;
					}
				}
			}
			#endregion HavingParameterTearOff Class
		}

		/// <summary>
		/// Cached in the same way as Where and Aggregate, and cleared by FlushData.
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
		/// Drops the three cached clauses before the base flush. The next Where, Aggregate or
		/// Having access then builds new clauses whose parameters are created and registered again.
		/// Without this, a later read would return parameter objects from before the flush without
		/// registering anything.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;
			
			base.FlushData();
		}	
		
		/// <summary>
		/// Looks up a public static property of ColumnDBNames by the given name, so it expects the
		/// upper-case column name: 'RECORDTYPE' gives 'RecordType'. Type.GetProperty matches
		/// case-sensitively by default, so 'RecordType' or an unknown name gives an empty string,
		/// which SetCodeColumns treats as no rename.
		/// </summary>
		public System.String GetColumnFriendlyName(System.String colName)
		{ 
			PropertyInfo property = typeof(_SruDeletedRecords.ColumnDBNames).GetProperty(colName);
			if(property == null) { return string.Empty; }
			return (System.String)property.GetValue(null, null);
		}

		/// <summary>
		/// Does the reverse lookup through ColumnNames: 'RecordType' gives 'RECORDTYPE', and an
		/// unknown name gives an empty string. GetTable and GetTableAndCodeValues pass in
		/// Parameters property names, which match the ColumnNames property names.
		/// </summary>
		public System.String GetColumnDBName(System.String colName)
		{ 
			PropertyInfo property = typeof(_SruDeletedRecords.ColumnNames).GetProperty(colName);
			if(property == null) { return string.Empty; }
			return (System.String)property.GetValue(null, null);
		}

        /// <summary>
        /// Returns the code list for a column, or an empty dictionary. _SruDeletedRecordsCodes
        /// declares no properties, so the lookup finds nothing for any name. While CodeColumns is
        /// false, the lookup is not attempted at all. The result is never null, so
        /// GetCodeColumnData can read Count without a check.
        /// </summary>
        public Dictionary<System.String, System.String> GetCodeColumn(System.String colName)
        {
            Dictionary<System.String, System.String> codes = new Dictionary<string, string>();
         
            if (base.CodeColumns)
            {
                PropertyInfo property = typeof(_SruDeletedRecords._SruDeletedRecordsCodes).GetProperty(colName);
                if (property != null) { codes = (Dictionary<System.String, System.String>)property.GetValue(null, null); }
            }

            return codes; 
        }
        /// <summary>
        /// Describes the table as a Talratix.Data.Core.Table by walking the properties of
        /// Parameters. Each property name is paired with its column name from GetColumnDBName, and
        /// type, size, precision and scale are read from a freshly built OleDbParameter. Code
        /// values stay empty here; GetTableAndCodeValues is the variant that loads them.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            PropertyInfo[] param = typeof(_SruDeletedRecords.Parameters).GetProperties();
            if (param.Length > 0)
            {
                for (var i = 0; i < param.Length; i++)
                {
                    string colName = param[i].Name;
                    string columnName = GetColumnDBName(colName);
                    // Each read of a Parameters property builds a new OleDbParameter, so reading
                    // it here affects no command. DbType gives 'Int32' for ID and 'String' for
                    // RECORDDATA. Size is 1 for RecordType and 0 for columns declared without a
                    // size.
                    OleDbParameter parameter = (OleDbParameter)param[i].GetValue(null, null);
                    string type = parameter.DbType.ToString();
                    int size = parameter.Size;

                    int precision = parameter.Precision;
                    int scale = parameter.Scale;

                    Dictionary<System.String, System.String> codes = new Dictionary<string, string>();
                    codes = GetCodeColumn(colName);
                    Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(columnName, colName, type, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
            // The table is described as belonging to the LIB database, matching DatabaseValue set
            // in the constructor.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("SruDeletedRecords", "SRU_DELETED_RECORDS", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }
        /// <summary>
        /// Walks Parameters the same way as GetTable, but loads each column's code values through
        /// GetCodeColumnData, using one connection string per database. SetCodeColumns calls this
        /// when it is not given a table.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            PropertyInfo[] param = typeof(_SruDeletedRecords.Parameters).GetProperties();
            if (param.Length > 0)
            {
                for (var i = 0; i < param.Length; i++)
                {
                    string colName = param[i].Name;
                    string columnName = GetColumnDBName(colName);
                    OleDbParameter parameter = (OleDbParameter)param[i].GetValue(null, null);
                    string type = parameter.DbType.ToString();
                    int size = parameter.Size;
                    int precision = parameter.Precision;
                    int scale = parameter.Scale;

                    Dictionary<System.String, System.String> codes = new Dictionary<string, string>();
                    codes = GetCodeColumn(colName);
                    Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(columnName, colName, type, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("SruDeletedRecords", "SRU_DELETED_RECORDS", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }
        /// <summary>
        /// Loads the value lists behind a code column. It runs only when CodeColumns is on and the
        /// column has at least one code. It then builds _SruDeletedRecordsCodeValues by reflection,
        /// reads the property named after the column from that object, and adds the result under
        /// the column name only when it has entries. In every other case it returns an empty
        /// CodeValues, never null.
        /// </summary>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(System.String colName, Dictionary<System.String, System.String> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            Talratix.Data.Core.CodeValues codeData = new Talratix.Data.Core.CodeValues();
            if (base.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type type = typeof(_SruDeletedRecords);
                    Type codeType = type.GetNestedType("_SruDeletedRecordsCodeValues");
                    object[] cParams = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] cTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // The four-string signature selects the constructor that stores the connection
                    // strings, not the parameterless one.
                    object o = codeType.GetConstructor(cTypes).Invoke(cParams);

                    PropertyInfo property = typeof(_SruDeletedRecords._SruDeletedRecordsCodeValues).GetProperty(colName);
                    Dictionary<object, object> codeValues = (Dictionary<object, object>)property.GetValue(o, null);
                    if (codeValues.Count > 0) { codeData.Add(colName, codeValues); }
                }
            }
            return codeData;
        }
        /// <summary>
        /// Post-processes the loaded DataTable and returns its row count. First, each column whose
        /// name has a ColumnDBNames entry is renamed, e.g. RECORDTYPE to RecordType; other names
        /// are left alone. Then, only when CodeColumns is on and addCodes is true, it adds a text
        /// column named after the code column plus 'Desc' for each column whose codes carry
        /// descriptions, and fills it row by row. A non-null seletedTable is reused; null means one
        /// is built here.
        /// </summary>
        public System.Int32 SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            string friendlyName = string.Empty;
            // Renaming has to come first, because the description step matches DataTable columns
            // against the FriendlyName each Table column reports.
            for (var i = 0; i < base.DataTable.Columns.Count; i++)
            {
                friendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName)) { base.DataTable.Columns[i].ColumnName = friendlyName; }
            }

            if (base.CodeColumns)
            {
                if (addCodes)
                {
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<Talratix.Data.Core.CodeValues> descColumns = new List<Talratix.Data.Core.CodeValues>();
                    for (var i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column column = seletedTable.Columns[i];
                        if (column.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(column.FriendlyName))
                        {
                            // A code list whose keys all equal their values, e.g. {A: A, B: B},
                            // carries no descriptions and gets no Desc column. A single differing
                            // pair such as {A: Active} is enough to add one.
                            bool hasDescriptions = false;
                            foreach (KeyValuePair<System.String, System.String> code in column.CodeValues.Codes)
                            {
                                if (!code.Key.Equals(code.Value))
                                {
                                    hasDescriptions = true;
                                    break;
                                }
                            }

                            if (hasDescriptions)
                            {
                                // The CodeValues entry below is keyed by the same 'Desc' name, so
                                // the fill loop can find it from the column name.
                                DataColumn descColumn = new DataColumn(column.FriendlyName + "Desc", typeof(System.String));
                                base.DataTable.Columns.Add(descColumn);
                                Talratix.Data.Core.CodeValues descValues = new Talratix.Data.Core.CodeValues();
                                descValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                descColumns.Add(descValues);
                            }
                        }
                    }

                    if (descColumns.Count > 0)
                    {
                        for (var r = 0; r < base.DataTable.Rows.Count; r++)
                        {
                            DataRow row = base.DataTable.Rows[r];
                            for (var c = 0; c < base.DataTable.Columns.Count; c++)
                            {
                                string colDesc = base.DataTable.Columns[c].ColumnName;
                                // Every column ending in 'Desc' is checked, but only columns with
                                // an entry in descColumns are filled. The match ignores case.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    Talratix.Data.Core.CodeValues descValues = descColumns.Find(v => v.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (descValues != null)
                                    {
                                        // Strips the four letters of 'Desc' to get the code
                                        // column, e.g. 'RecordTypeDesc' gives 'RecordType'.
                                        string codeColumn = colDesc.Remove(colDesc.Length - 4);
                                        // If the cell is not a string (DBNull, for example) or the
                                        // code has no entry in the dictionary, the exception is
                                        // caught and the raw code value is copied into the
                                        // description column instead.
                                        try
                                        {
                                            string code = (System.String)row[codeColumn];
                                            row[colDesc] = descValues.Codes[code];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[codeColumn];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns the number of rows, even when no renaming or description work was done.
            return base.DataTable.Rows.Count;
        }

		/// <summary>
		/// Builds the OleDb insert. OleDb binds '?' placeholders by position, so the Add calls must
		/// follow the column list ID, SRUTRANSACTIONID, RECORDDATA, RECORDTYPE, UNIQUEID exactly.
		/// SourceColumn with the Current version tells the adapter to take each value from the
		/// row's current data.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			StringBuilder strSql = new StringBuilder();

			strSql.AppendLine("Insert Into " + base.Table);
			strSql.AppendLine("(ID, SRUTRANSACTIONID, RECORDDATA, RECORDTYPE, UNIQUEID)");
			strSql.AppendLine("Values");
			strSql.AppendLine("(?, ?, ?, ?, ?)");

			cmd.CommandText = strSql.ToString();

			OleDbParameter p = null;

			// Each Parameters property returns a new OleDbParameter. This matters because one
			// parameter object cannot belong to two parameter collections.
			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.Id);
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.SruTransactionId);
			p.SourceColumn = ColumnNames.SruTransactionId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.RecordData);
			p.SourceColumn = ColumnNames.RecordData;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.RecordType);
			p.SourceColumn = ColumnNames.RecordType;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.UniqueId);
			p.SourceColumn = ColumnNames.UniqueId;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	
		/// <summary>
		/// Sets all five columns, including the key, and finds the row by its old key. There are
		/// six placeholders, so Id is added twice: with the Current version for SET ID = ?, and
		/// with Original for WHERE ID = ?. Example: a row loaded with ID 7 and edited to ID 9 sends
		/// 9 in the first slot and 7 in the last, so the stored row is still found.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			StringBuilder strSql = new StringBuilder();

			strSql.AppendLine("Update " + base.Table);
			strSql.AppendLine("Set ");
			strSql.AppendLine("ID = ?,");
			strSql.AppendLine("SRUTRANSACTIONID = ?,");
			strSql.AppendLine("RECORDDATA = ?,");
			strSql.AppendLine("RECORDTYPE = ?,");
			strSql.AppendLine("UNIQUEID = ?");
			strSql.AppendLine("Where");
			strSql.AppendLine("ID = ?");

			cmd.CommandText = strSql.ToString();

			OleDbParameter p = null;

			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.Id);		
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.SruTransactionId);		
			p.SourceColumn = ColumnNames.SruTransactionId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.RecordData);		
			p.SourceColumn = ColumnNames.RecordData;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.RecordType);		
			p.SourceColumn = ColumnNames.RecordType;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.UniqueId);		
			p.SourceColumn = ColumnNames.UniqueId;
			p.SourceVersion = DataRowVersion.Current;

			// This second Id is a separate object because the property builds a new one on every
			// read.
			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.Id);		
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// Deletes by key using the Original version, since a deleted DataRow has no Current
		/// version to read.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			StringBuilder strSql = new StringBuilder();

			strSql.AppendLine("Delete From " + base.Table);
			strSql.AppendLine("Where");
			strSql.AppendLine("ID = ?");

			cmd.CommandText = strSql.ToString();

			OleDbParameter p = null;

			p = cmd.Parameters.Add(_SruDeletedRecords.Parameters.Id);		
			p.SourceColumn = ColumnNames.Id;
			p.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

        /// <summary>
		/// Creates an insert command for Oracle databases.
		/// </summary>
		/// <returns>OracleCommand, Creates an insert command for Oracle databases.</returns>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder strSql = new StringBuilder();

			strSql.AppendLine("Insert Into " + base.Table);
			strSql.AppendLine("(ID, SRUTRANSACTIONID, RECORDDATA, RECORDTYPE, UNIQUEID)");
			strSql.AppendLine("Values");
			// Oracle uses numbered ':n' markers. With OracleCommand's default positional binding,
			// the Add order below must match :1 to :5.
			strSql.AppendLine("(:1, :2, :3, :4, :5)");

			cmd.CommandText = strSql.ToString();

			OracleParameter[] p = new OracleParameter[5];
			// 0 - Id
			p[0] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.Id);
			p[0].SourceColumn = ColumnNames.Id;
			p[0].SourceVersion = DataRowVersion.Current;
			// 1 - SruTransactionId
			p[1] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.SruTransactionId);
			p[1].SourceColumn = ColumnNames.SruTransactionId;
			p[1].SourceVersion = DataRowVersion.Current;
			// 2 - RecordData
			p[2] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.RecordData);
			p[2].SourceColumn = ColumnNames.RecordData;
			p[2].SourceVersion = DataRowVersion.Current;
			// 3 - RecordType
			p[3] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.RecordType);
			p[3].SourceColumn = ColumnNames.RecordType;
			p[3].SourceVersion = DataRowVersion.Current;
			// 4 - UniqueId
			p[4] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.UniqueId);
			p[4].SourceColumn = ColumnNames.UniqueId;
			p[4].SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Creates an update command for Oracle databases.
		/// </summary>
		/// <returns>OracleCommand, Creates an update command for Oracle databases.</returns>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder strSql = new StringBuilder();

			strSql.AppendLine("Update " + base.Table);
			strSql.AppendLine("Set ");
			strSql.AppendLine("ID = :1,");
			strSql.AppendLine("SRUTRANSACTIONID = :2,");
			strSql.AppendLine("RECORDDATA = :3,");
			strSql.AppendLine("RECORDTYPE = :4,");
			strSql.AppendLine("UNIQUEID = :5");
			strSql.AppendLine("Where");
			// The sixth marker is the WHERE key, filled from the Original ID just as in the OleDb
			// update.
			strSql.AppendLine("ID = :6");

			cmd.CommandText = strSql.ToString();

			OracleParameter[] p = new OracleParameter[6];
			// 0 - Id
			p[0] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.Id);		
			p[0].SourceColumn = ColumnNames.Id;
			p[0].SourceVersion = DataRowVersion.Current;
			// 1 - SruTransactionId
			p[1] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.SruTransactionId);		
			p[1].SourceColumn = ColumnNames.SruTransactionId;
			p[1].SourceVersion = DataRowVersion.Current;
			// 2 - RecordData
			p[2] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.RecordData);		
			p[2].SourceColumn = ColumnNames.RecordData;
			p[2].SourceVersion = DataRowVersion.Current;
			// 3 - RecordType
			p[3] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.RecordType);		
			p[3].SourceColumn = ColumnNames.RecordType;
			p[3].SourceVersion = DataRowVersion.Current;
			// 4 - UniqueId
			p[4] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.UniqueId);		
			p[4].SourceColumn = ColumnNames.UniqueId;
			p[4].SourceVersion = DataRowVersion.Current;
			// 5 - Id
			p[5] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.Id);		
			p[5].SourceColumn = ColumnNames.Id;
			p[5].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// Creates an delete command for Oracle databases.
		/// </summary>
		/// <returns>OracleCommand, Creates an delete command for Oracle databases.</returns>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			StringBuilder strSql = new StringBuilder();

			strSql.AppendLine("Delete From " + base.Table);
			strSql.AppendLine("Where");
			strSql.AppendLine("ID = :1");

			cmd.CommandText = strSql.ToString();

			OracleParameter[] p = new OracleParameter[1];
			// 0 - Id
			p[0] = cmd.Parameters.Add(_SruDeletedRecords.ParametersOracle.Id);		
			p[0].SourceColumn = ColumnNames.Id;
			// Original is required here for the same reason as in the OleDb delete: a deleted row
			// has no Current version.
			p[0].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		

		#region Parameters

		/// <summary>
		/// Maps property names to the upper-case column names used in the SQL and in the DataTable
		/// as loaded. The row properties, SourceColumn bindings and GetColumnDBName all read from
		/// here.
		/// </summary>
		public class ColumnNames
		{ 
			public static System.String Id
			{
				get { return "ID"; }
			}
			public static System.String SruTransactionId
			{
				get { return "SRUTRANSACTIONID"; } 
			}
			public static System.String RecordData
			{
				get { return "RECORDDATA"; } 
			}
			public static System.String RecordType
			{
				get { return "RECORDTYPE"; } 
			}
			public static System.String UniqueId
			{
				get { return "UNIQUEID"; } 
			}
		}	
		/// <summary>
		/// The reverse map: keyed by upper-case column name, it returns the property name.
		/// SetCodeColumns uses it through GetColumnFriendlyName to rename DataTable columns.
		/// </summary>
		public class ColumnDBNames
		{ 
			public static System.String ID
			{
				get { return "Id"; }
			}
			public static System.String SRUTRANSACTIONID
			{
				get { return "SruTransactionId"; } 
			}
			public static System.String RECORDDATA
			{
				get { return "RecordData"; } 
			}
			public static System.String RECORDTYPE
			{
				get { return "RecordType"; } 
			}
			public static System.String UNIQUEID
			{
				get { return "UniqueId"; } 
			}
		}	
		/// <summary>
		/// OleDb parameter templates. Every getter builds a new object, and GetTable reads types
		/// and sizes from them by reflection, so a column's OleDb type and size are defined only
		/// here.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Id
			{
				get
				{
					return new OleDbParameter("@ID", OleDbType.Integer);
				}
			}
			public static OleDbParameter SruTransactionId
			{
				get
				{
					return new OleDbParameter("@SRUTRANSACTIONID", OleDbType.Integer);
				}
			}
			public static OleDbParameter RecordData
			{
				get
				{
					return new OleDbParameter("@RECORDDATA", OleDbType.LongVarWChar);
				}
			}
			public static OleDbParameter RecordType
			{
				get
				{
					return new OleDbParameter("@RECORDTYPE", OleDbType.VarWChar, 1);
				}
			}
			public static OleDbParameter UniqueId
			{
				get
				{
					return new OleDbParameter("@UNIQUEID", OleDbType.Integer);
				}
			}
		}
		/// <summary>
		/// Oracle counterparts of Parameters, used by the Oracle commands and by the where tear-off
		/// when the connection string marks Oracle. RecordData is an NClob and RecordType an
		/// NVarchar2 of size 1.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Id
			{
				get
				{
					return new OracleParameter("@ID", OracleDbType.Int32);
				}
			}
			public static OracleParameter SruTransactionId
			{
				get
				{
					return new OracleParameter("@SRUTRANSACTIONID", OracleDbType.Int32);
				}
			}
			public static OracleParameter RecordData
			{
				get
				{
					return new OracleParameter("@RECORDDATA", OracleDbType.NClob);
				}
			}
			public static OracleParameter RecordType
			{
				get
				{
					return new OracleParameter("@RECORDTYPE", OracleDbType.NVarchar2, 1);
				}
			}
			public static OracleParameter UniqueId
			{
				get
				{
					return new OracleParameter("@UNIQUEID", OracleDbType.Int32);
				}
			}
		}
		#endregion

		
		#region Codes
		/// <summary>
		/// Declares no properties, so GetCodeColumn finds no code list for any column of this
		/// table.
		/// </summary>
		public class _SruDeletedRecordsCodes { }
		#endregion

		#region Code Values
		/// <summary>
		/// GetCodeColumnData creates this by reflection through its four-string constructor. That
		/// constructor stores one connection string per database in members inherited from
		/// DataEntityCodes.
		/// </summary>
		public class _SruDeletedRecordsCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			string db = string.Empty;
			public _SruDeletedRecordsCodeValues()
			{
				db = string.Empty;
			}
			public _SruDeletedRecordsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				ConnectStringCAT = connectionStringCAT;
				ConnectStringLIB = connectionStringLIB;
				ConnectStringLOCAL = connectionStringLOCAL;
				ConnectStringSTATS = connectionStringSTATS;
			}
		}
		#endregion
	}
}
