/*
 * Maps the SUBURB table of the LIB database to a typed entity. Its four string columns are read
 * and written through the base entity by their database names, and insert, update and delete
 * commands are built for both OLE DB and Oracle. Where, Aggregate and Having each hand out a
 * clause object, created on first use, whose properties build a parameter for one column and
 * register it on the entity's Query. ColumnNames and ColumnDBNames translate property names to
 * database names and back. GetTable, GetTableAndCodeValues and SetCodeColumns use reflection over
 * these nested classes and Parameters to describe the table and to add code description columns to
 * the loaded DataTable. Adding a column means keeping ColumnNames, ColumnDBNames, both parameter
 * classes, the six command builders and the three clause classes in step.
 */
#region using

using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;

#endregion

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is used through a derived class; the three clause fields at the end are the
	/// only state it adds to DataEntity.
	/// </summary>
	public abstract class _BorrowerSuburb : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Caches one WhereParameter per column, so repeated reads of Where.Code return the same
		/// object and register it on the query only once. Each first read goes through TearOff,
		/// which always builds and registers a new one.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.WhereParameter Code
			{
				get 
				{ 
					if(this.code == null)
					{
						// The choice between Oracle and OLE DB is made on this first read. A later
						// change to the entity's connection string does not affect the cached
						// parameter.
						this.code = this.TearOff.Code;
					}
					return this.code; 
				}
			}

			public Talratix.Data.Core.WhereParameter LocationCode
			{
				get 
				{ 
					if(this.locationCode == null)
					{
						this.locationCode = this.TearOff.LocationCode;
					}
					return this.locationCode; 
				}
			}

			public Talratix.Data.Core.WhereParameter Name
			{
				get 
				{ 
					if(this.name == null)
					{
						this.name = this.TearOff.Name;
					}
					return this.name; 
				}
			}

			public Talratix.Data.Core.WhereParameter Postcode
			{
				get 
				{ 
					if(this.postcode == null)
					{
						this.postcode = this.TearOff.Postcode;
					}
					return this.postcode; 
				}
			}

			/// <summary>
			/// Created once per clause and shared by the four cached properties. Reading its
			/// properties directly bypasses the cache: Where.TearOff.Code read twice adds two
			/// parameters to the query, while Where.Code read twice adds one.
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

			#region WhereParameterTearOff Class >>>
			
			/// <summary>
			/// Factory for uncached where parameters; each getter picks the parameter description
			/// from the entity's connection string and registers the result before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(_BorrowerSuburb.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				public Talratix.Data.Core.WhereParameter Code
				{
					get 
					{ 
						Talratix.Data.Core.WhereParameter whereParameter = null; 
						// A connection string containing CONNECT_DATA= gets the OracleParameter
						// description, and any other string gets the OleDbParameter one. Both
						// carry the same name and size, for example 3 characters for Code.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_BorrowerSuburb.ColumnNames.Code, _BorrowerSuburb.ParametersOracle.Code);
						}
						else
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_BorrowerSuburb.ColumnNames.Code, _BorrowerSuburb.Parameters.Code);
						}
						// Registration happens inside the getter, so merely reading the property
						// adds the parameter to the entity's Query, even if the caller never sets
						// anything on it.
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter; 
					}
				}

				public Talratix.Data.Core.WhereParameter LocationCode
				{
					get 
					{ 
						Talratix.Data.Core.WhereParameter whereParameter = null; 
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_BorrowerSuburb.ColumnNames.LocationCode, _BorrowerSuburb.ParametersOracle.LocationCode);
						}
						else
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_BorrowerSuburb.ColumnNames.LocationCode, _BorrowerSuburb.Parameters.LocationCode);
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter; 
					}
				}

				public Talratix.Data.Core.WhereParameter Name
				{
					get 
					{ 
						Talratix.Data.Core.WhereParameter whereParameter = null; 
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_BorrowerSuburb.ColumnNames.Name, _BorrowerSuburb.ParametersOracle.Name);
						}
						else
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_BorrowerSuburb.ColumnNames.Name, _BorrowerSuburb.Parameters.Name);
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter; 
					}
				}

				public Talratix.Data.Core.WhereParameter Postcode
				{
					get 
					{ 
						Talratix.Data.Core.WhereParameter whereParameter = null; 
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_BorrowerSuburb.ColumnNames.Postcode, _BorrowerSuburb.ParametersOracle.Postcode);
						}
						else
						{
							whereParameter = new Talratix.Data.Core.WhereParameter(_BorrowerSuburb.ColumnNames.Postcode, _BorrowerSuburb.Parameters.Postcode);
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter; 
					}
				}

				/// <summary>
				/// Back-reference used to reach the entity; the getters read the clause's private
				/// entity field, which nested types may access.
				/// </summary>
				public _BorrowerSuburb.WhereClause whereClause;
			}
			#endregion
		
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.WhereParameter code;
			private Talratix.Data.Core.WhereParameter locationCode;
			private Talratix.Data.Core.WhereParameter name;
			private Talratix.Data.Core.WhereParameter postcode;
			private WhereParameterTearOff tearOff;
			
		}

	
		/// <summary>
		/// Same caching scheme as WhereClause, for AggregateParameter. These parameters are built
		/// from the column name alone, so no connection string check is made.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.AggregateParameter Code
			{
				get
				{
					if(this.code == null)
					{
						this.code = this.TearOff.Code;
					}
				
					return this.code;
				}
			}

			public Talratix.Data.Core.AggregateParameter LocationCode
			{
				get
				{
					if(this.locationCode == null)
					{
						this.locationCode = this.TearOff.LocationCode;
					}
				
					return this.locationCode;
				}
			}

			public Talratix.Data.Core.AggregateParameter Name
			{
				get
				{
					if(this.name == null)
					{
						this.name = this.TearOff.Name;
					}
				
					return this.name;
				}
			}

			public Talratix.Data.Core.AggregateParameter Postcode
			{
				get
				{
					if(this.postcode == null)
					{
						this.postcode = this.TearOff.Postcode;
					}
				
					return this.postcode;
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

			#region AggregateParameterTearOff Class >>>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_BorrowerSuburb.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				public Talratix.Data.Core.AggregateParameter Code
				{
					get
					{
						// Each read creates and registers a new AggregateParameter; the cache in
						// AggregateClause is what limits this to one per column.
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_BorrowerSuburb.ColumnNames.Code);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				public Talratix.Data.Core.AggregateParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_BorrowerSuburb.ColumnNames.LocationCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				public Talratix.Data.Core.AggregateParameter Name
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_BorrowerSuburb.ColumnNames.Name);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				public Talratix.Data.Core.AggregateParameter Postcode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_BorrowerSuburb.ColumnNames.Postcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				private _BorrowerSuburb.AggregateClause aggregateClause;
			}
			#endregion
		
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.AggregateParameter code;
			private Talratix.Data.Core.AggregateParameter locationCode;
			private Talratix.Data.Core.AggregateParameter name;
			private Talratix.Data.Core.AggregateParameter postcode;
			private AggregateParameterTearOff tearOff;
		}

		/// <summary>
		/// Same scheme again for HavingParameter, built from the column name only and registered
		/// with AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			public Talratix.Data.Core.HavingParameter Code
			{
				get
				{
					if(this.code == null)
					{
						this.code = this.TearOff.Code;
					}
				
					return this.code;
				}
			}

			public Talratix.Data.Core.HavingParameter LocationCode
			{
				get
				{
					if(this.locationCode == null)
					{
						this.locationCode = this.TearOff.LocationCode;
					}
				
					return this.locationCode;
				}
			}

			public Talratix.Data.Core.HavingParameter Name
			{
				get
				{
					if(this.name == null)
					{
						this.name = this.TearOff.Name;
					}
				
					return this.name;
				}
			}

			public Talratix.Data.Core.HavingParameter Postcode
			{
				get
				{
					if(this.postcode == null)
					{
						this.postcode = this.TearOff.Postcode;
					}
				
					return this.postcode;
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

			#region HavingParameterTearOff Class >>>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(_BorrowerSuburb.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				public Talratix.Data.Core.HavingParameter Code
				{
					get
					{
						// Like the aggregate tear-off, every read adds another having parameter to
						// the query.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerSuburb.ColumnNames.Code);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter; 
					}
				}

				public Talratix.Data.Core.HavingParameter LocationCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerSuburb.ColumnNames.LocationCode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter; 
					}
				}

				public Talratix.Data.Core.HavingParameter Name
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerSuburb.ColumnNames.Name);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter; 
					}
				}

				public Talratix.Data.Core.HavingParameter Postcode
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_BorrowerSuburb.ColumnNames.Postcode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter; 
					}
				}

				private _BorrowerSuburb.HavingClause havingClause;
			}
			#endregion
		
			private Talratix.Data.Core.DataEntity entity;
			private Talratix.Data.Core.HavingParameter code;
			private Talratix.Data.Core.HavingParameter locationCode;
			private Talratix.Data.Core.HavingParameter name;
			private Talratix.Data.Core.HavingParameter postcode;
			private HavingParameterTearOff tearOff;
		}
		
		/// <summary>
		/// Binds the entity to the SUBURB table in the LIB database. CodeColumns starts false,
		/// which makes GetCodeColumn, GetCodeColumnData and the description step of SetCodeColumns
		/// do nothing until a caller turns it on.
		/// </summary>
		public _BorrowerSuburb()
		{
			this.Table = "SUBURB";
			this.IsView= false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			this.CodeColumns = false;
		}

		/// <summary>
		/// Values are stored under the database column name, so Code reads and writes SUBURB_CODE
		/// through the base GetString and SetString.
		/// </summary>
		public string Code
		{
			get
			{
				return GetString(ColumnNames.Code);
			}
			 
			set
			{
				SetString(ColumnNames.Code, value);
			}
		}
		
		public string LocationCode
		{
			get
			{
				return GetString(ColumnNames.LocationCode);
			}
			 
			set
			{
				SetString(ColumnNames.LocationCode, value);
			}
		}
		
		public string Name
		{
			get
			{
				return GetString(ColumnNames.Name);
			}
			 
			set
			{
				SetString(ColumnNames.Name, value);
			}
		}
		
		public string Postcode
		{
			get
			{
				return GetString(ColumnNames.Postcode);
			}
			 
			set
			{
				SetString(ColumnNames.Postcode, value);
			}
		}
		
				
		/// <summary>
		/// Created on first read and kept until FlushData, so parameters built through it
		/// accumulate on the same clause object across calls.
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
		/// Drops the three clause objects before the base flush, so the next Where, Aggregate or
		/// Having read builds a fresh clause with empty caches. Without this, parameters cached
		/// before the flush would be handed back again and not registered anew.
		/// </summary>
		public override void FlushData()
		{
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			
			base.FlushData();
		}
		
		/// <summary>
		/// Maps a database column name to its property name by looking up a static property of
		/// ColumnDBNames with exactly that name; SUBURB_LL_CODE, for example, gives LocationCode.
		/// The lookup is case-sensitive, so suburb_code gives an empty string, which SetCodeColumns
		/// treats as leaving the column unchanged.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if (pi != null)
			{
				return (string)pi.GetValue(null, null);
			}
			return string.Empty;
		}
		
		/// <summary>
		/// Reverse of GetColumnFriendlyName, through ColumnNames: Postcode gives SUBURB_POSTCODE,
		/// and a name that is not a property there gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if (pi != null)
			{
				return (string)pi.GetValue(null, null);
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is true and _BorrowerSuburbCodes has a
		/// static property named colName. That class declares no properties, so for this entity the
		/// lookup finds nothing and the result stays empty.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> codes = new System.Collections.Generic.Dictionary<string, string>();
			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo pi = typeof(_BorrowerSuburbCodes).GetProperty(colName);
				
				if (pi != null)
				{
					codes = (System.Collections.Generic.Dictionary<string, string>)pi.GetValue(null, null);
				}
			}
			return codes;
		}
		
		/// <summary>
		/// Describes the table from the OleDbParameter definitions without touching the database.
		/// One Column is built per public property of Parameters, four here, and code values are
		/// left empty for the caller to fill. Reflection does not promise an order for the
		/// properties, so column order should not be relied on.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			// Dynamically build the table
			System.Collections.Generic.List<Talratix.Data.Core.Column> tableColumns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			
			// Get an array of all our descripting parameters from the Parameters class>>>
			System.Reflection.PropertyInfo[] propertiesOf = typeof(Parameters).GetProperties();
			
			if (propertiesOf.Length > 0)
			{
				for (int i = 0; i < propertiesOf.Length; i++)
				{
					// Get the OleDbParameter column name
					string colName = propertiesOf[i].Name;
					// Get the database column name
					string colDBName = GetColumnDBName(colName);
					// Get the current Parameter property info
					OleDbParameter param = (OleDbParameter)propertiesOf[i].GetValue(null, null);
					// Get data type
					string colDataType = param.DbType.ToString();
					// Get size
					int colSize = param.Size;
					// Get precision
					int colPrecision = param.Precision;
					// Get scale
					int colScale = param.Scale;
					// Is column a code column
					System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(colName);
					// Code values are empty by default and must be populated seperately
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
					
					// Code, for instance, becomes a Column with database name SUBURB_CODE,
					// friendly name Code and type String, the DbType that VarWChar maps to. Its
					// size is 3, and its precision and scale are 0 because the parameter leaves
					// them unset.
					Talratix.Data.Core.Column tableColumn = new Talratix.Data.Core.Column(colDBName, colName, colDataType, colSize, colPrecision, colScale, codes, codeValues);
					tableColumns.Add(tableColumn);
				}
			}
			// The table's names and database are literals here rather than read from Table and
			// DatabaseValue, so they have to match the constructor. With no properties, the table
			// is still returned with an empty column list.
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("BorrowerSuburb", "SUBURB", TalratixDatabase.LIB.ToString(), false, tableColumns);
			return table;
		}
		
		/// <summary>
		/// Same column walk as GetTable, but each column's code values are filled by
		/// GetCodeColumnData using the four connection strings. With CodeColumns false, or no codes
		/// for a column, those values come back empty and the result matches GetTable.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Dynamically build the table
			System.Collections.Generic.List<Talratix.Data.Core.Column> tableColumns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			
			// Get an array of all our descripting parameters from the Parameters class>>>
			System.Reflection.PropertyInfo[] propertiesOf = typeof(Parameters).GetProperties();
			
			if (propertiesOf.Length > 0)
			{
				for (int i = 0; i < propertiesOf.Length; i++)
				{
					// Get the OleDbParameter column name
					string colName = propertiesOf[i].Name;
					// Get the database column name
					string colDBName = GetColumnDBName(colName);
					// Get the current Parameter property info
					OleDbParameter param = (OleDbParameter)propertiesOf[i].GetValue(null, null);
					// Get data type
					string colDataType = param.DbType.ToString();
					// Get size
					int colSize = param.Size;
					// Get precision
					int colPrecision = param.Precision;
					// Get scale
					int colScale = param.Scale;
					// Is column a code column
					System.Collections.Generic.Dictionary<string, string> codes = GetCodeColumn(colName);
					// Code values
					Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Talratix.Data.Core.Column tableColumn = new Talratix.Data.Core.Column(colDBName, colName, colDataType, colSize, colPrecision, colScale, codes, codeValues);
					tableColumns.Add(tableColumn);
				}
			}
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("BorrowerSuburb", "SUBURB", TalratixDatabase.LIB.ToString(), false, tableColumns);
			return table;
		}
		
		/// <summary>
		/// Loads the values for one code column by reflection. It finds the nested
		/// _BorrowerSuburbCodeValues type by name, constructs it through the four-string
		/// constructor, and reads the instance property named colName as a dictionary. Nothing is
		/// constructed unless CodeColumns is true and codes has entries, and an empty dictionary
		/// from the property is not added.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{
				Type currentType = typeof(_BorrowerSuburb);
				Type code = currentType.GetNestedType("_BorrowerSuburbCodeValues");
				object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] argTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				// GetConstructor asks for exactly four string parameters, so the matching
				// _BorrowerSuburbCodeValues constructor must keep that signature.
				var codeObj = code.GetConstructor(argTypes).Invoke(args);
				System.Reflection.PropertyInfo pi = typeof(_BorrowerSuburbCodeValues).GetProperty(colName);
				System.Collections.Generic.Dictionary<object, object> cColumnValues = (System.Collections.Generic.Dictionary<object, object>)pi.GetValue(codeObj, null);
				if (cColumnValues.Count > 0)
				{
					codeValues.Add(colName, cColumnValues);
				}
			}
			return codeValues;
		}
		
		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. Columns are first
		/// renamed from database names to friendly names. When CodeColumns and addCodes are both
		/// true, a string column named after the friendly name plus Desc is then added for each
		/// code column whose codes translate to something different, and every row gets its
		/// description looked up from that column's code dictionary.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string newColName = string.Empty;
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// Change the udb column name to the friendly name.
				newColName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				// Columns with no entry in ColumnDBNames keep their names.
				if (string.IsNullOrEmpty(newColName) == false)
				{
					this.DataTable.Columns[i].ColumnName = newColName;
				}
			}

			if (this.CodeColumns)
			{
				//>>> ADD THE CODE DESCRIPTION COLUMNS >>>
				if (addCodes)
				{
					// Create a description column must be named originalcolnameDesc i.e. State_Code = StateDesc
					if (seletedTable == null)
					{
						// Without a table from the caller, the definition and its code values are
						// loaded here using the connection strings; a table that is passed in is
						// used as it is.
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> addedCodes = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
						
					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[i];
						bool dataDiffers = false;
						
						// The check uses FriendlyName, which only matches because the renaming
						// loop above has already run. A code column that is not in the DataTable
						// gets no Desc column.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							dataDiffers = false;
							// If every code maps to itself, as in A to A, a description column
							// would only repeat the code and is skipped. One differing pair, such
							// as A to Alpha, is enough to add it.
							foreach (System.Collections.Generic.KeyValuePair<string, string> kvp in col.CodeValues.Codes)
							{
								if (kvp.Key.Equals(kvp.Value) == false)
								{
									dataDiffers = true;
									break;
								}
							}
							if (dataDiffers)
							{
								// The name has to be the friendly name plus Desc, because the row
								// loop finds the source column by stripping the last four
								// characters; LocationCodeDesc, for example, leads back to
								// LocationCode.
								System.Data.DataColumn newCol = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(newCol);
								Talratix.Data.Core.CodeValues newCv = new Talratix.Data.Core.CodeValues();
								newCv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								addedCodes.Add(newCv);
							}
						}
					}
					if (addedCodes.Count > 0)
					{
						// Each row is checked against every column whose name ends in Desc. A Desc
						// column with no recorded codes is left alone, because the
						// case-insensitive Find returns null for it.
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							System.Data.DataRow row = this.DataTable.Rows[i];
							string val = string.Empty;
							string colDesc = string.Empty;
							string code = string.Empty;
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									Talratix.Data.Core.CodeValues cv = addedCodes.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (cv != null)
									{
										val = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// A DBNull source value fails the string cast, and a
											// code missing from the dictionary throws on lookup.
											// Either way the catch copies the source value, so a
											// null code gives a null description and an unknown
											// code Z gives Z.
											code = (string)row[val];
											row[colDesc] = cv.Codes[code];
										}
										catch
										{
											// If we can't get the the desc column value (it could be an exceptional case like state codes which are nullable)
											// Then just put the orig column value in the desc field 
											row[colDesc] = row[val];
										}
									}
								}
							}
						}
					}						
				}
			}
			
			// The count is returned whether or not description columns were added.
			return this.DataTable.Rows.Count;
		}

		/// <summary>
		/// OLE DB binds ? placeholders by position, not by parameter name, so the four parameters
		/// are added in the same order as the column list.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(SUBURB_CODE, SUBURB_LL_CODE, SUBURB_NAME, SUBURB_POSTCODE)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?)");
			
			cmd.CommandText = sb.ToString();
			OleDbParameter param = null;
			// Parameters.Code returns a new OleDbParameter on each read, which matters because a
			// parameter can belong to only one collection. SourceColumn is set to the database
			// column name.
			param = cmd.Parameters.Add(Parameters.Code); 
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LocationCode); 
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Name); 
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Postcode); 
			param.SourceColumn = ColumnNames.Postcode;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
			
		/// <summary>
		/// Five positional parameters: the first four carry the row's current values. The fifth, a
		/// second Code parameter, carries the Original row version, so a row whose code was edited
		/// is matched by its old code; without it, an edited code would match no row.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("SUBURB_CODE = ?,");
			sb.AppendLine("SUBURB_LL_CODE = ?,");
			sb.AppendLine("SUBURB_NAME = ?,");
			sb.AppendLine("SUBURB_POSTCODE = ?");
			sb.AppendLine("Where");
			sb.AppendLine("SUBURB_CODE = ?");
			
			cmd.CommandText = sb.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Name);
			param.SourceColumn = ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Postcode);
			param.SourceColumn = ColumnNames.Postcode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// A deleted DataRow has no Current version, so the key is read from its Original version.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("SUBURB_CODE = ?");
			
			cmd.CommandText = sb.ToString();
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Code);
			param.SourceColumn = ColumnNames.Code;
			param.SourceVersion = DataRowVersion.Original;
						
			return cmd;
		}

		/// <summary>
		/// Oracle form of the insert, with placeholders :1 to :4. The parameters' own names are not
		/// referenced in the text, and OracleCommand binds by position unless BindByName is set, so
		/// the add order must follow the column list.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{	
			OracleCommand cmd = new OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Insert Into " + this.Table);
			sb.AppendLine("(SUBURB_CODE, SUBURB_LL_CODE, SUBURB_NAME, SUBURB_POSTCODE)");
			sb.AppendLine("Values");
			sb.AppendLine("(:1, :2, :3, :4)");
			
			cmd.CommandText = sb.ToString();
			
			// The array only keeps references for setting SourceColumn and SourceVersion; the
			// parameters that matter are the ones in the command's collection.
			OracleParameter[] param = new OracleParameter[4];
			param[0] = cmd.Parameters.Add(ParametersOracle.Code); 
			param[0].SourceColumn = ColumnNames.Code;
			param[0].SourceVersion = DataRowVersion.Current;
			
			param[1] = cmd.Parameters.Add(ParametersOracle.LocationCode); 
			param[1].SourceColumn = ColumnNames.LocationCode;
			param[1].SourceVersion = DataRowVersion.Current;
			
			param[2] = cmd.Parameters.Add(ParametersOracle.Name); 
			param[2].SourceColumn = ColumnNames.Name;
			param[2].SourceVersion = DataRowVersion.Current;
			
			param[3] = cmd.Parameters.Add(ParametersOracle.Postcode); 
			param[3].SourceColumn = ColumnNames.Postcode;
			param[3].SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
			
		/// <summary>
		/// Same layout as the OLE DB update: :5 is Code with the Original version, matching the row
		/// by the code it had before editing.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Update " + this.Table);
			sb.AppendLine("Set ");
			sb.AppendLine("SUBURB_CODE = :1,");
			sb.AppendLine("SUBURB_LL_CODE = :2,");
			sb.AppendLine("SUBURB_NAME = :3,");
			sb.AppendLine("SUBURB_POSTCODE = :4");
			sb.AppendLine("Where");
			sb.AppendLine("SUBURB_CODE = :5");
			
			cmd.CommandText = sb.ToString();
			
			OracleParameter[] param = new OracleParameter[5];
			param[0] = cmd.Parameters.Add(ParametersOracle.Code);
			param[0].SourceColumn = ColumnNames.Code;
			param[0].SourceVersion = DataRowVersion.Current;
			
			param[1] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			param[1].SourceColumn = ColumnNames.LocationCode;
			param[1].SourceVersion = DataRowVersion.Current;
			
			param[2] = cmd.Parameters.Add(ParametersOracle.Name);
			param[2].SourceColumn = ColumnNames.Name;
			param[2].SourceVersion = DataRowVersion.Current;
			
			param[3] = cmd.Parameters.Add(ParametersOracle.Postcode);
			param[3].SourceColumn = ColumnNames.Postcode;
			param[3].SourceVersion = DataRowVersion.Current;
			
			param[4] = cmd.Parameters.Add(ParametersOracle.Code);
			param[4].SourceColumn = ColumnNames.Code;
			param[4].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}

		/// <summary>
		/// Binds :1 to the Original Code, for the same reason as the OLE DB delete.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("SUBURB_CODE = :1");
			
			cmd.CommandText = sb.ToString();
						
			OracleParameter[] param = new OracleParameter[1];
			param[0] = cmd.Parameters.Add(ParametersOracle.Code);
			param[0].SourceColumn = ColumnNames.Code;
			param[0].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Maps property names to database column names. The property names must equal those of
		/// Parameters, since GetTable reads each Parameters property name and looks it up here.
		/// </summary>
		public class ColumnNames
		{
            public static string Code
            {
                get
                {
                    return "SUBURB_CODE";
                }
            }
            public static string LocationCode
            {
                get
                {
                    return "SUBURB_LL_CODE";
                }
            }
            public static string Name
            {
                get
                {
                    return "SUBURB_NAME";
                }
            }
            public static string Postcode
            {
                get
                {
                    return "SUBURB_POSTCODE";
                }
            }
        }
		
		/// <summary>
		/// Inverse of ColumnNames, with each property named after a database column; SetCodeColumns
		/// relies on it to rename DataTable columns.
		/// </summary>
		public class ColumnDBNames
		{
            public static string SUBURB_CODE
            {
                get
                {
                    return "Code";
                }
            }
            public static string SUBURB_LL_CODE
            {
                get
                {
                    return "LocationCode";
                }
            }
            public static string SUBURB_NAME
            {
                get
                {
                    return "Name";
                }
            }
            public static string SUBURB_POSTCODE
            {
                get
                {
                    return "Postcode";
                }
            }
        }

		/// <summary>
		/// OLE DB parameter definitions, each VarWChar with the column's maximum length of 3, 20,
		/// 25 or 8 characters. Each getter returns a new instance, which lets the update command
		/// add Code twice. GetTable also reads these through reflection to get each column's type
		/// and size.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Code
			{
				get
				{
					return new OleDbParameter("@SUBURB_CODE", OleDbType.VarWChar, 3);
				}
			} 
			public static OleDbParameter LocationCode
			{
				get
				{
					return new OleDbParameter("@SUBURB_LL_CODE", OleDbType.VarWChar, 20);
				}
			} 
			public static OleDbParameter Name
			{
				get
				{
					return new OleDbParameter("@SUBURB_NAME", OleDbType.VarWChar, 25);
				}
			} 
			public static OleDbParameter Postcode
			{
				get
				{
					return new OleDbParameter("@SUBURB_POSTCODE", OleDbType.VarWChar, 8);
				}
			} 
		}
		
		/// <summary>
		/// Oracle counterparts using NVarchar2 with the same sizes; the where tear-off picks these
		/// when the connection string contains CONNECT_DATA=.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Code
			{
				get
				{
					return new OracleParameter("@SUBURB_CODE", OracleDbType.NVarchar2, 3);
				}
			} 
			public static OracleParameter LocationCode
			{
				get
				{
					return new OracleParameter("@SUBURB_LL_CODE", OracleDbType.NVarchar2, 20);
				}
			} 
			public static OracleParameter Name
			{
				get
				{
					return new OracleParameter("@SUBURB_NAME", OracleDbType.NVarchar2, 25);
				}
			} 
			public static OracleParameter Postcode
			{
				get
				{
					return new OracleParameter("@SUBURB_POSTCODE", OracleDbType.NVarchar2, 8);
				}
			} 
		}

		/// <summary>
		/// GetCodeColumn looks up static dictionary properties here by column name; with none
		/// declared, no column of this entity has codes.
		/// </summary>
		public class _BorrowerSuburbCodes
		{
		}
		
		/// <summary>
		/// Constructed by reflection in GetCodeColumnData, which then reads a property named after
		/// the column from the instance. The four connection strings are stored on the
		/// DataEntityCodes base.
		/// </summary>
		public class _BorrowerSuburbCodeValues : Talratix.Data.Core.DataEntityCodes 
        {
			private string connectString = string.Empty;
			
			public _BorrowerSuburbCodeValues()
			{
				connectString = string.Empty;
			}
			
			/// <summary>
			/// GetCodeColumnData requests exactly this signature; changing it makes GetConstructor
			/// return null.
			/// </summary>
			public _BorrowerSuburbCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				connectString = string.Empty;
				
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
				
			}
		}

		/// <summary>
		/// Created on first use by Where, Aggregate and Having, and reset to null by FlushData.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
	}
}
