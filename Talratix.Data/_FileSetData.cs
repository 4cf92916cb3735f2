/*
 * Maps the FILE_SET_DATA table of the local database onto a data entity. Typed properties read and
 * write four columns, and nested clause objects add filter, aggregate and having parameters to the
 * entity's query. Command builders supply insert, update and delete statements for both OleDb and
 * Oracle. Reflection over two static name classes converts column names between database and
 * friendly form, and reflection over Parameters describes the table's columns. SetCodeColumns
 * renames loaded columns and can add description columns filled from code lookups. The clause
 * objects are cached until FlushData clears them.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;

using Talratix.Data.Core;

using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Oracle.ManagedDataAccess.Client;

#endregion


namespace Talratix.Data
{
	public abstract class _FileSetData : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Fixes the entity's target: the FILE_SET_DATA table, not a view, in the LOCAL database,
		/// with code columns off. With CodeColumns false, GetCodeColumn, GetCodeColumnData and the
		/// code branch of SetCodeColumns do nothing unless CodeColumns is later set true.
		/// </summary>
		public _FileSetData()
		{
			base.Table = "FILE_SET_DATA";
			base.IsView = false;
			base.DatabaseValue = TalratixDatabase.LOCAL;
			base.CodeColumns = false;
		}

		#region Data Properties

		/// <summary>
		/// Reads and writes FILE_ITEM through the base string accessor; ColumnNames supplies the
		/// database name, so property and column are linked in one place.
		/// </summary>
		public System.String RecordId
		{
			get { return GetString(ColumnNames.RecordId); }
			set { SetString(ColumnNames.RecordId, value); }
		}
		/// <summary>
		/// Nullable, so a missing FILE_NITEM value can be carried; FileId and Sequence below work
		/// the same way.
		/// </summary>
		public System.Int32? RecordIdInteger
		{
			get { return GetInt(ColumnNames.RecordIdInteger); }
			set { SetInt(ColumnNames.RecordIdInteger, value); }
		}
		public System.Int32? FileId
		{
			get { return GetInt(ColumnNames.FileId); }
			set { SetInt(ColumnNames.FileId, value); }
		}
		public System.Int32? Sequence
		{
			get { return GetInt(ColumnNames.Sequence); }
			set { SetInt(ColumnNames.Sequence, value); }
		}

		#endregion

		#region Query Logic

		/// <summary>
		/// Cached so repeated Where reads share one WhereClause and its per-column parameter cache;
		/// FlushData sets it back to null.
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
		
		private AggregateClause aggregateClause;
			
		/// <summary>
		/// Cached like Where and cleared by FlushData as well.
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
		
		/// <summary>
		/// Exposes one filter parameter per column. Each property creates its parameter through
		/// TearOff on first use, which also registers it with the entity's query, and returns that
		/// same instance afterwards. So reading Where.FileId twice adds a single condition; go
		/// through TearOff directly to add a second condition on the same column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter recordId;
			private Talratix.Data.Core.WhereParameter recordIdInteger;
			private Talratix.Data.Core.WhereParameter fileId;
			private Talratix.Data.Core.WhereParameter sequence;
			
			public Talratix.Data.Core.WhereParameter RecordId
			{
				get	
				{ 
					// TearOff both creates and registers the parameter, so this null check is what
					// keeps a second read from adding a duplicate condition.
					if (recordId == null)
					{
						recordId = TearOff.RecordId;
					}
					return recordId;
				}
			}

			public Talratix.Data.Core.WhereParameter RecordIdInteger
			{
				get	
				{ 
					if (recordIdInteger == null)
					{
						recordIdInteger = TearOff.RecordIdInteger;
					}
					return recordIdInteger;
				}
			}
			
			public Talratix.Data.Core.WhereParameter FileId
			{
				get	
				{ 
					if (fileId == null)
					{
						fileId = TearOff.FileId;
					}
					return fileId;
				}
			}
			
			public Talratix.Data.Core.WhereParameter Sequence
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
			/// Unlike the cached properties of WhereClause, every property read here builds a new
			/// parameter and adds it to the query, so each read adds another condition.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public WhereClause whereClause;
				#region WhereParameter TearOff's
				
				public Talratix.Data.Core.WhereParameter RecordId
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
						// Chooses the parameter type from the connection string: one containing
						// CONNECT_DATA=, as an Oracle connect descriptor does, gets the Oracle
						// parameter, and any other gets the OleDb one. Contains compares
						// case-sensitively, so a lower-case connect_data= falls to the OleDb
						// branch.
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.RecordId, ParametersOracle.RecordId);
						}
						else
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.RecordId, Parameters.RecordId);
						}
						// Registration happens inside the getter, so merely reading the property
						// changes the query.
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public Talratix.Data.Core.WhereParameter RecordIdInteger
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.RecordIdInteger, ParametersOracle.RecordIdInteger);
						}
						else
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.RecordIdInteger, Parameters.RecordIdInteger);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public Talratix.Data.Core.WhereParameter FileId
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.FileId, ParametersOracle.FileId);
						}
						else
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.FileId, Parameters.FileId);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Sequence
				{
					get
					{
						Talratix.Data.Core.WhereParameter where;
						if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.Sequence, ParametersOracle.Sequence);
						}
						else
						{
							where = new Talratix.Data.Core.WhereParameter(ColumnNames.Sequence, Parameters.Sequence);
						}
						this.whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				#endregion
			}
		}
		
		/// <summary>
		/// Same caching scheme as WhereClause, but for aggregate parameters. These carry only the
		/// column name and no provider parameter, so no connection-string check is needed.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter recordId;
			private Talratix.Data.Core.AggregateParameter recordIdInteger;
			private Talratix.Data.Core.AggregateParameter fileId;
			private Talratix.Data.Core.AggregateParameter sequence;
			
			public Talratix.Data.Core.AggregateParameter RecordId
			{
				get	
				{ 
					if (recordId == null)
					{
						recordId = TearOff.RecordId;
					}
					return recordId;
				}
			}

			public Talratix.Data.Core.AggregateParameter RecordIdInteger
			{
				get	
				{ 
					if (recordIdInteger == null)
					{
						recordIdInteger = TearOff.RecordIdInteger;
					}
					return recordIdInteger;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter FileId
			{
				get	
				{ 
					if (fileId == null)
					{
						fileId = TearOff.FileId;
					}
					return fileId;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Sequence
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

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				private AggregateClause aggregateClause;
				
				#region AggregateParameter TearOff's
				
				public Talratix.Data.Core.AggregateParameter RecordId
				{
					get
					{
						// A new aggregate parameter on every read, added to the query at once.
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.RecordId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public Talratix.Data.Core.AggregateParameter RecordIdInteger
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.RecordIdInteger);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter FileId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.FileId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Sequence
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(ColumnNames.Sequence);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				#endregion
			}
		}

		#endregion

		#region HavingClause
		
		/// <summary>
		/// Same caching pattern as the other clauses, for having parameters. It is reached through
		/// the Having property declared after this region, and FlushData clears its cache too.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter recordId;
			private Talratix.Data.Core.HavingParameter recordIdInteger;
			private Talratix.Data.Core.HavingParameter fileId;
			private Talratix.Data.Core.HavingParameter sequence;
			
			public Talratix.Data.Core.HavingParameter RecordId
			{
				get	
				{ 
					if (recordId == null)
					{
						recordId = TearOff.RecordId;
					}
					return recordId;
				}
			}

			public Talratix.Data.Core.HavingParameter RecordIdInteger
			{
				get	
				{ 
					if (recordIdInteger == null)
					{
						recordIdInteger = TearOff.RecordIdInteger;
					}
					return recordIdInteger;
				}
			}
			
			public Talratix.Data.Core.HavingParameter FileId
			{
				get	
				{ 
					if (fileId == null)
					{
						fileId = TearOff.FileId;
					}
					return fileId;
				}
			}
			
			public Talratix.Data.Core.HavingParameter Sequence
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
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				private HavingClause havingClause;
				#region HavingParameter TearOff's
				
				public Talratix.Data.Core.HavingParameter RecordId
				{
					get
					{
						// Each read builds and registers a new having parameter; only the
						// HavingClause properties above cache one.
						Talratix.Data.Core.HavingParameter where = new Talratix.Data.Core.HavingParameter(ColumnNames.RecordId);
						havingClause.entity.Query.AddHavingParameter(where);
						return where;
					}
				}

				public Talratix.Data.Core.HavingParameter RecordIdInteger
				{
					get
					{
						Talratix.Data.Core.HavingParameter where = new Talratix.Data.Core.HavingParameter(ColumnNames.RecordIdInteger);
						havingClause.entity.Query.AddHavingParameter(where);
						return where;
					}
				}
				
				public Talratix.Data.Core.HavingParameter FileId
				{
					get
					{
						Talratix.Data.Core.HavingParameter where = new Talratix.Data.Core.HavingParameter(ColumnNames.FileId);
						havingClause.entity.Query.AddHavingParameter(where);
						return where;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Sequence
				{
					get
					{
						Talratix.Data.Core.HavingParameter where = new Talratix.Data.Core.HavingParameter(ColumnNames.Sequence);
						havingClause.entity.Query.AddHavingParameter(where);
						return where;
					}
				}
				
				#endregion
			}
		}
				
		#endregion
		
		private HavingClause havingClause;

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
		
		#region ColumnNames

		/// <summary>
		/// Maps each property name to its database column, e.g. FileId to FILE_NUMBER.
		/// GetColumnDBName looks these up by name through reflection, so each property name here
		/// must equal the matching name in Parameters.
		/// </summary>
		public class ColumnNames
		{
            public static string RecordId
            {
                get { return "FILE_ITEM"; }
            }
            public static string RecordIdInteger
            {
                get { return "FILE_NITEM"; }
            }
            public static string FileId
            {
                get { return "FILE_NUMBER"; }
            }
            public static string Sequence
            {
                get { return "FILE_SEQUENCE"; }
            }
		}
		#endregion

		#region Friendly FileNames
		/// <summary>
		/// The reverse map, keyed by database column name, e.g. FILE_NUMBER gives FileId.
		/// GetColumnFriendlyName reads it to rename loaded columns, so a property renamed here
		/// stops that column from being renamed.
		/// </summary>
		public class ColumnDBNames
		{
			public static string FILE_ITEM
			{
                get { return "RecordId"; }
			}
			public static string FILE_NITEM
			{
                get { return "RecordIdInteger"; }
			}
			public static string FILE_NUMBER
			{
                get { return "FileId"; }
			}
			public static string FILE_SEQUENCE
			{
                get { return "Sequence"; }
			}
           
		}
		#endregion

		#region Parameters
		/// <summary>
		/// Each getter returns a new OleDbParameter, which lets the update command add RecordId and
		/// FileId twice, since a parameter object can sit in only one parameter collection.
		/// GetTable and GetTableAndCodeValues enumerate these properties, so every property here
		/// becomes a described column.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter RecordId
			{
				// Size 25 is the string length; GetTable reports it as the column length, while
				// the integer parameters report 0.
				get { return new OleDbParameter("@FILE_ITEM", OleDbType.VarWChar, 25); }
			}
			public static OleDbParameter RecordIdInteger
			{
                get { return new OleDbParameter("@FILE_NITEM", OleDbType.Integer); }
			}
			public static OleDbParameter FileId
			{
                get { return new OleDbParameter("@FILE_NUMBER", OleDbType.Integer); }
			}
			public static OleDbParameter Sequence
			{
                get { return new OleDbParameter("@FILE_SEQUENCE", OleDbType.Integer); }
			}

		}
		
		/// <summary>
		/// Oracle counterparts with the same names, types and size, used by the Where tear-offs and
		/// the Oracle command builders.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter RecordId
			{
                get { return new OracleParameter("@FILE_ITEM", OracleDbType.NVarchar2, 25); }
			}
			public static OracleParameter RecordIdInteger
			{
                get { return new OracleParameter("@FILE_NITEM", OracleDbType.Int32); }
			}
			public static OracleParameter FileId
			{
                get { return new OracleParameter("@FILE_NUMBER", OracleDbType.Int32); }
			}
			public static OracleParameter Sequence
			{
                get { return new OracleParameter("@FILE_SEQUENCE", OracleDbType.Int32); }
			}
		}
		#endregion

		/// <summary>
		/// Drops the cached clauses before the base flush, so later Where, Aggregate and Having
		/// reads build new parameters instead of returning those registered before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}
		#region GetCode
		/// <summary>
		/// Declares no properties, so GetCodeColumn's reflection lookup finds nothing here and
		/// returns an empty dictionary even with CodeColumns on.
		/// </summary>
		public class _FileSetDataCodes
		{
		}
		
		/// <summary>
		/// Looks up a static property of ColumnDBNames named colName, e.g. FILE_SEQUENCE returns
		/// Sequence. An unknown name, including one that is already friendly, returns an empty
		/// string, which SetCodeColumns treats as leave unchanged.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			Type t = typeof(ColumnDBNames);
			PropertyInfo pInfo = t.GetProperty(colName);

			if (pInfo == null)
			{
				return string.Empty;
			}
			return (String)pInfo.GetValue(null,null);
		}

		/// <summary>
		/// Inverse lookup through ColumnNames: RecordIdInteger returns FILE_NITEM, and an unknown
		/// name returns an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			Type t = typeof(ColumnNames);
			PropertyInfo pInfo = t.GetProperty(colName);

			if (pInfo == null)
			{
				return string.Empty;
			}
			return (String)pInfo.GetValue(null, null);
		}

		/// <summary>
		/// Returns an empty dictionary when CodeColumns is off or no property of _FileSetDataCodes
		/// matches colName. Otherwise it returns the matching static property's dictionary.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codes = new Dictionary<string, string>();

			if (this.CodeColumns)
			{
				Type t = typeof(_FileSetDataCodes);
				PropertyInfo pInfo = t.GetProperty(colName);
				if (pInfo != null)
				{
					codes = (Dictionary<string, string>)pInfo.GetValue(null,null);
				}
			}
			return codes;
		}

        /// <summary>
        /// Builds the column description from the Parameters properties. Each property name is the
        /// friendly name, its ColumnNames entry is the database name, and a fresh OleDb parameter
        /// supplies type and sizes. Code values stay empty here; GetTableAndCodeValues is the
        /// variant that loads them.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();

            System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string colName = properties[i].Name;
                    string dbName = this.GetColumnDBName(colName);
                    OleDbParameter oleParameter = (OleDbParameter)properties[i].GetValue(null, null);

                    // DbType is derived from the parameter's OleDbType: VarWChar reports String
                    // and Integer reports Int32. So RecordId becomes String with length 25, and
                    // the other three become Int32 with length 0. Precision and scale are 0 for
                    // all four, since none is set.
                    string colType = oleParameter.DbType.ToString();
                    int colLength = oleParameter.Size;
                    int colPrecision = oleParameter.Precision;
                    int colScale = oleParameter.Scale;

                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
                    Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

                    Talratix.Data.Core.Column tmpColumn = new Talratix.Data.Core.Column(dbName, colName, colType, colLength, colPrecision, colScale, codes, codeValues);
                    columns.Add(tmpColumn);
                }
            }
            Talratix.Data.Core.Table uTable = new Talratix.Data.Core.Table("FileSetData", "FILE_SET_DATA", TalratixDatabase.LOCAL.ToString() ,false, columns);
            return uTable;
        }
        /// <summary>
        /// Same column walk as GetTable, but each column also gets code values loaded through
        /// GetCodeColumnData with the four connection strings. With CodeColumns off, every
        /// CodeValues comes back empty.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
			
			PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string colName = properties[i].Name;
					string dbName = this.GetColumnDBName(colName);
					OleDbParameter oleParameter = (OleDbParameter)properties[i].GetValue(null, null);

					string colType = oleParameter.DbType.ToString();
					int colLength = oleParameter.Size;
					int colPrecision = oleParameter.Precision;
					int colScale = oleParameter.Scale;

					Dictionary<string, string> codes = this.GetCodeColumn(colName);
					Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Talratix.Data.Core.Column tmpColumn = new Talratix.Data.Core.Column(dbName, colName, colType, colLength, colPrecision, colScale, codes, codeValues);
					columns.Add(tmpColumn);
				}
			}
			Talratix.Data.Core.Table uTable = new Talratix.Data.Core.Table("FileSetData","FILE_SET_DATA",TalratixDatabase.LOCAL.ToString(),false,columns);
			return uTable;
		}
		#endregion

		#region GetCodeValues
		/// <summary>
		/// Runs the lookup only when code columns are on and colName has codes. It finds the nested
		/// _FileSetDataCodeValues type by name, constructs it with the four connection strings, and
		/// reads the property named colName as a dictionary.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeData = new Talratix.Data.Core.CodeValues();

			if (this.CodeColumns && codes.Count > 0)
			{
				Type t = typeof(_FileSetData);
				Type nt = t.GetNestedType("_FileSetDataCodeValues");
				Object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] argTypes = { typeof(string), typeof(string), typeof(string), typeof(string) };
				Object instantiateCode = nt.GetConstructor(argTypes).Invoke(args);

				PropertyInfo pInfo = typeof(_FileSetDataCodeValues).GetProperty(colName);
				Dictionary<Object, Object> tmp = (Dictionary<Object, Object>)pInfo.GetValue(instantiateCode, null);
				// An empty dictionary is not stored, so the returned CodeValues has no entry for a
				// column without codes.
				if (tmp.Count > 0)
				{
					codeData.Add(colName, tmp);
				}
			}
			return codeData;
		}
		#endregion

		#region SetCodeColumns

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. First every column
        /// with a known database name is renamed to its friendly name. Then, with code columns on
        /// and addCodes true, description columns are added for coded columns and filled row by
        /// row. A null seletedTable is built here with its code values, so a caller can pass a
        /// prepared one to skip that work.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			String col = string.Empty;
			for (int i = 0; i < DataTable.Columns.Count; i++)
			{
				// Renaming runs before the code step, whose Contains check looks for each column's
				// FriendlyName among the DataTable's column names.
				col = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
				if (!string.IsNullOrEmpty(col))
				{
					DataTable.Columns[i].ColumnName = col;
				}
			}

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<Talratix.Data.Core.CodeValues> codeList = new List<Talratix.Data.Core.CodeValues>();
					Boolean Changed = false;
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column c = seletedTable.Columns[i];
                        if (c.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
							// A description column is added only when at least one code differs
							// from its own value. A map such as {"1":"1","2":"2"} leaves Changed
							// false and adds nothing, while {"A":"Active"} sets it on the first
							// differing pair.
							Changed = false;
							foreach (KeyValuePair<string, string> codeKeyValue in c.CodeValues.Codes)
							{
								if (!codeKeyValue.Key.Equals(codeKeyValue.Value))
								{
									Changed = true;
									break;
								}
							}
							if (Changed)
							{
								// The description column is the friendly name plus Desc, e.g.
								// FileIdDesc, and its codes are recorded under that same name for
								// the row pass below.
								DataColumn NewCode = new DataColumn(c.FriendlyName + "Desc", System.Type.GetType("System.String"));
								DataTable.Columns.Add(NewCode);

								Talratix.Data.Core.CodeValues cV = new Talratix.Data.Core.CodeValues();
								cV.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
								codeList.Add(cV);
							}
                        }
                    }

                    // Row pass: every column ending in Desc is matched case-insensitively against
                    // the recorded names. Desc columns that have no recorded codes are left alone.
                    if (codeList.Count > 0)
                    {
                        for (int u = 0; u < DataTable.Rows.Count; u++)
                        {
                            DataRow dRow = DataTable.Rows[u];
                            for (int a = 0; a < DataTable.Columns.Count; a++)
                            {
                                string colDesc = DataTable.Columns[a].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    Talratix.Data.Core.CodeValues gCV = codeList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (gCV != null)
                                    {
                                        // Dropping the 4 characters of Desc recovers the code
                                        // column, e.g. FileIdDesc gives FileId.
                                        string colCode = colDesc.Remove(colDesc.Length - 4);
                                    	try
                                    	{
	                                        // The cast expects a string value. A non-string or
	                                        // null value, or a code missing from the map, throws,
	                                        // and the catch copies the raw value into the
	                                        // description. So {"A":"Active"} turns A into Active
	                                        // but leaves Z as Z.
	                                        string item = (string)dRow[colCode];
	                                        dRow[colDesc] = gCV.Codes[item];
										}
										catch
										{
											dRow[colDesc] = dRow[colCode];
										}
	                                }
                                }
                            }
                        }
                    }
                }
            }
			// The count covers all rows; renaming and description filling neither add nor remove
			// rows.
			return DataTable.Rows.Count;
		
		}

		#endregion

		#region CreateCommands
		
        /// <summary>
        /// OleDb binds ? markers by position, so parameters must be added in the same order as the
        /// column list. Each one takes the row's Current value when a data adapter runs the
        /// command.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sql = new StringBuilder();

            sql.AppendLine("Insert Into " + Table);
            sql.AppendLine("(FILE_ITEM, FILE_NITEM, FILE_NUMBER, FILE_SEQUENCE)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?, ?, ?)");

			cmd.CommandText = sql.ToString();


            OleDbParameter parameter = null;
            parameter = cmd.Parameters.Add(Parameters.RecordId);
            // SourceColumn holds database names, so the adapter reads each value from the
            // DataTable column carrying that name.
            parameter.SourceColumn = ColumnNames.RecordId;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(Parameters.RecordIdInteger);
            parameter.SourceColumn = ColumnNames.RecordIdInteger;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(Parameters.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(Parameters.Sequence);
            parameter.SourceColumn = ColumnNames.Sequence;
            parameter.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
        /// <summary>
        /// The first four parameters fill the Set list with Current values. The last two fill the
        /// Where with Original values of FILE_ITEM and FILE_NUMBER, so a row whose key was edited
        /// is still found by its old key.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sql = new StringBuilder();
			
            sql.AppendLine("Update " + Table);
            sql.AppendLine("Set ");
            sql.AppendLine("FILE_ITEM = ?,");
            sql.AppendLine("FILE_NITEM = ?,");
            sql.AppendLine("FILE_NUMBER = ?,");
            sql.AppendLine("FILE_SEQUENCE = ?");
            sql.AppendLine("Where");
            sql.AppendLine("FILE_ITEM = ? and");
            sql.AppendLine("FILE_NUMBER = ?");

			cmd.CommandText = sql.ToString();

            OleDbParameter parameter = null;
            parameter = cmd.Parameters.Add(Parameters.RecordId);
            parameter.SourceColumn = ColumnNames.RecordId;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(Parameters.RecordIdInteger);
            parameter.SourceColumn = ColumnNames.RecordIdInteger;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(Parameters.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(Parameters.Sequence);
            parameter.SourceColumn = ColumnNames.Sequence;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(Parameters.RecordId);
            parameter.SourceColumn = ColumnNames.RecordId;
            parameter.SourceVersion = DataRowVersion.Original;
            parameter = cmd.Parameters.Add(Parameters.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
        /// <summary>
        /// Matches on Original key values, the only version a deleted row still holds.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sql = new StringBuilder();
			
            sql.AppendLine("Delete From " + Table);
            sql.AppendLine("Where");
            sql.AppendLine("FILE_ITEM = ? and");
            sql.AppendLine("FILE_NUMBER = ?");

			cmd.CommandText = sql.ToString();
            OleDbParameter parameter = null;
            parameter = cmd.Parameters.Add(Parameters.RecordId);
            parameter.SourceColumn = ColumnNames.RecordId;
            parameter.SourceVersion = DataRowVersion.Original;
            parameter = cmd.Parameters.Add(Parameters.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// The numbered markers :1 to :4 are bound in the order parameters are added, so that order
		/// must match the column list, as in the OleDb version.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sql = new StringBuilder();

            sql.AppendLine("Insert Into " + Table);
            sql.AppendLine("(FILE_ITEM, FILE_NITEM, FILE_NUMBER, FILE_SEQUENCE)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2, :3, :4)");

			cmd.CommandText = sql.ToString();


            OracleParameter parameter;
            parameter = cmd.Parameters.Add(ParametersOracle.RecordId);
            parameter.SourceColumn = ColumnNames.RecordId;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(ParametersOracle.RecordIdInteger);
            parameter.SourceColumn = ColumnNames.RecordIdInteger;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(ParametersOracle.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(ParametersOracle.Sequence);
            parameter.SourceColumn = ColumnNames.Sequence;
            parameter.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Same layout as the OleDb update: :1 to :4 take Current values for the Set list, and :5
		/// and :6 take Original key values for the Where.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sql = new StringBuilder();
			
            sql.AppendLine("Update " + Table);
            sql.AppendLine("Set ");
            sql.AppendLine("FILE_ITEM = :1,");
            sql.AppendLine("FILE_NITEM = :2,");
            sql.AppendLine("FILE_NUMBER = :3,");
            sql.AppendLine("FILE_SEQUENCE = :4");
            sql.AppendLine("Where");
            sql.AppendLine("FILE_ITEM = :5 and");
            sql.AppendLine("FILE_NUMBER = :6");

			cmd.CommandText = sql.ToString();

            OracleParameter parameter;
            parameter = cmd.Parameters.Add(ParametersOracle.RecordId);
            parameter.SourceColumn = ColumnNames.RecordId;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(ParametersOracle.RecordIdInteger);
            parameter.SourceColumn = ColumnNames.RecordIdInteger;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(ParametersOracle.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(ParametersOracle.Sequence);
            parameter.SourceColumn = ColumnNames.Sequence;
            parameter.SourceVersion = DataRowVersion.Current;
            parameter = cmd.Parameters.Add(ParametersOracle.RecordId);
            parameter.SourceColumn = ColumnNames.RecordId;
            parameter.SourceVersion = DataRowVersion.Original;
            parameter = cmd.Parameters.Add(ParametersOracle.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Oracle form of the delete, keyed on the Original FILE_ITEM and FILE_NUMBER values.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sql = new StringBuilder();
			
            sql.AppendLine("Delete From " + Table);
            sql.AppendLine("Where");
            sql.AppendLine("FILE_ITEM = :1 and");
            sql.AppendLine("FILE_NUMBER = :2");

			cmd.CommandText = sql.ToString();
            OracleParameter parameter;
            parameter = cmd.Parameters.Add(ParametersOracle.RecordId);
            parameter.SourceColumn = ColumnNames.RecordId;
            parameter.SourceVersion = DataRowVersion.Original;
            parameter = cmd.Parameters.Add(ParametersOracle.FileId);
            parameter.SourceColumn = ColumnNames.FileId;
            parameter.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion
		/// <summary>
		/// GetCodeColumnData finds this type by its name as a string, builds it through its
		/// four-string constructor, and then reads per-column code properties from it. Renaming the
		/// class breaks that string lookup.
		/// </summary>
		public class _FileSetDataCodeValues : DataEntityCodes
		{
			string connectStringCAT = string.Empty;
			public _FileSetDataCodeValues()
				: base()
			{
				connectStringCAT = string.Empty;
			}

			/// <summary>
			/// Stores the four connection strings on the inherited properties; this is the overload
			/// GetCodeColumnData invokes.
			/// </summary>
			public _FileSetDataCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
				: base()
			{
				connectStringCAT = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}
	}
}
