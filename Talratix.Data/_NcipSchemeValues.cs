/*
 * Maps rows of the NCIP_SCHEME_VALUES table onto typed properties and builds the SQL that writes
 * them back, in an OleDb form and an Oracle form. Queries are built through the Where, Aggregate
 * and Having properties. Each one lazily creates a clause object whose column properties, on first
 * use, create a parameter, register it with the entity's Query and cache it. Metadata methods read
 * the nested ColumnNames, ColumnDBNames and Parameters classes by reflection to translate between
 * names and to describe the table. SetCodeColumns uses that description to rename loaded columns
 * and add description columns from code lookups.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;


namespace Talratix.Data
{
	/// <summary>
	/// Abstract entity for NCIP_SCHEME_VALUES; the C# property names (Name, Id, SchemeId, Value)
	/// map to the NSV_ columns through ColumnNames and back through ColumnDBNames, and every lookup
	/// below depends on those two classes staying in step.
	/// </summary>
	public abstract class _NcipSchemeValues : DataEntity
	{
		/// <summary>
		/// The three clause objects are created on first access through Where, Aggregate and
		/// Having, and are set back to null by FlushData.
		/// </summary>
		private _NcipSchemeValues.WhereClause whereClause;
		private _NcipSchemeValues.AggregateClause aggregateClause;
		private _NcipSchemeValues.HavingClause havingClause;

		/// <summary>
		/// Fixes the table metadata the base class works from: NSV_ID is the unique id column and
		/// the Systab column, and CodeColumns is false, which makes the code-lookup paths below
		/// return empty results unless something sets it to true later.
		/// </summary>
		public _NcipSchemeValues()
		{
			this.Table = "NCIP_SCHEME_VALUES";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
			this.UniqueIdColumn = _NcipSchemeValues.ColumnNames.Id;
			this.SystabTable = "NCIP_SYSTAB";
			this.SystabColumn = _NcipSchemeValues.ColumnNames.Id;
		}


        #region Properties
		public string Name
		{
			// Property values live in the base entity, keyed by database column name; for example,
			// Name reads and writes the NSV_DESC column.
			get { return base.GetString(_NcipSchemeValues.ColumnNames.Name); }
			set { base.SetString(_NcipSchemeValues.ColumnNames.Name, value); }
		}
		public Int32? Id
		{
			get { return base.GetInt(_NcipSchemeValues.ColumnNames.Id); }
			set { base.SetInt(_NcipSchemeValues.ColumnNames.Id, value); }
		}
		public Int32? SchemeId
		{
			get { return base.GetInt(_NcipSchemeValues.ColumnNames.SchemeId); }
			set { base.SetInt(_NcipSchemeValues.ColumnNames.SchemeId, value); }
		}
		public string Value
		{
			get { return base.GetString(_NcipSchemeValues.ColumnNames.Value); }
			set { base.SetString(_NcipSchemeValues.ColumnNames.Value, value); }
		}
		
		#endregion
	
		#region WhereParameter TearOff's
		/// <summary>
		/// Entry point for WHERE conditions; each column property hands out one WhereParameter per
		/// clause instance, so repeated reads of Where.Id refer to the same condition.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
			/// <summary>
			/// The first read builds the parameter through TearOff, which also adds it to the
			/// entity's Query; later reads return the cached object, so the condition is not
			/// registered twice.
			/// </summary>
			public WhereParameter Name { 
				get 
				{
					if(whereNameParameter == null) 
					{
						whereNameParameter = TearOff.Name;
					}
					return whereNameParameter;
				} 
			}
			
			public WhereParameter Id { 
				get 
				{
					if(whereIdParameter == null) 
					{
						whereIdParameter = TearOff.Id;
					}
					return whereIdParameter;
				} 
			}
			
			public WhereParameter SchemeId { 
				get 
				{
					if(whereSchemeIdParameter == null) 
					{
						whereSchemeIdParameter = TearOff.SchemeId;
					}
					return whereSchemeIdParameter;
				} 
			}
			
			public WhereParameter Value { 
				get 
				{
					if(whereValueParameter == null) 
					{
						whereValueParameter = TearOff.Value;
					}
					return whereValueParameter;
				} 
			}
			
			private WhereParameter whereNameParameter = null;
			private WhereParameter whereIdParameter = null;
			private WhereParameter whereSchemeIdParameter = null;
			private WhereParameter whereValueParameter = null;
			

			/// <summary>
			/// Unlike the cached properties of WhereClause, every getter here builds a new
			/// WhereParameter and adds it to the Query, so reading TearOff.Id twice registers two
			/// conditions on NSV_ID.
			/// </summary>
			public class WhereParameterTearOff
			{
				public _NcipSchemeValues.WhereClause whereClause;
				public WhereParameterTearOff(_NcipSchemeValues.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
                #region Oracle & OleDb
                /// <summary>
                /// Reaching the private entity field of WhereClause is allowed because a nested
                /// type can see the private members of its containing type.
                /// </summary>
                public WhereParameter Name
                {
                    get
                    {
                        WhereParameter param;
                        // A connection string containing CONNECT_DATA= selects the Oracle
                        // parameter template; any other string gets the OleDb one. In both cases
                        // the column name is NSV_DESC.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_NcipSchemeValues.ColumnNames.Name, _NcipSchemeValues.ParametersOracle.Name);
                        }
                        else
                        {
                            param = new WhereParameter(_NcipSchemeValues.ColumnNames.Name, _NcipSchemeValues.Parameters.Name);
                        }
                        // Registration happens inside the getter, so merely reading the property
                        // changes the query being built.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                } 
                #endregion
                 #region Oracle & OleDb
                public WhereParameter Id
                {
                    get
                    {
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_NcipSchemeValues.ColumnNames.Id, _NcipSchemeValues.ParametersOracle.Id);
                        }
                        else
                        {
                            param = new WhereParameter(_NcipSchemeValues.ColumnNames.Id, _NcipSchemeValues.Parameters.Id);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                } 
                #endregion
                 #region Oracle & OleDb
                public WhereParameter SchemeId
                {
                    get
                    {
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_NcipSchemeValues.ColumnNames.SchemeId, _NcipSchemeValues.ParametersOracle.SchemeId);
                        }
                        else
                        {
                            param = new WhereParameter(_NcipSchemeValues.ColumnNames.SchemeId, _NcipSchemeValues.Parameters.SchemeId);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                } 
                #endregion
                 #region Oracle & OleDb
                public WhereParameter Value
                {
                    get
                    {
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_NcipSchemeValues.ColumnNames.Value, _NcipSchemeValues.ParametersOracle.Value);
                        }
                        else
                        {
                            param = new WhereParameter(_NcipSchemeValues.ColumnNames.Value, _NcipSchemeValues.Parameters.Value);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                } 
                #endregion

			}

			/// <summary>
			/// Created once per WhereClause and then reused, so every tear-off of this clause
			/// refers to the same clause and entity.
			/// </summary>
			private WhereParameterTearOff tearOff;
			
			public WhereParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}

					return tearOff;
				}
			}
		
		}
		#endregion
	
		#region AggregateParameter TearOff's
		/// <summary>
		/// Entry point for aggregate columns; it mirrors WhereClause, with one cached
		/// AggregateParameter per column, but with no Oracle and OleDb split, since only the column
		/// name is passed.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
						
			/// <summary>
			/// The first read creates the NSV_DESC aggregate and registers it with the Query
			/// through TearOff; later reads return the same instance.
			/// </summary>
			public AggregateParameter Name
			{ 
				get
				{
					if(name == null)
					{
						name = TearOff.Name;
					}
					return name;
				} 
			}
							
			public AggregateParameter Id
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
							
			public AggregateParameter SchemeId
			{ 
				get
				{
					if(schemeId == null)
					{
						schemeId = TearOff.SchemeId;
					}
					return schemeId;
				} 
			}
							
			public AggregateParameter Value
			{ 
				get
				{
					if(value == null)
					{
						value = TearOff.Value;
					}
					return value;
				} 
			}
			
			private AggregateParameter name = null;			
			private AggregateParameter id = null;			
			private AggregateParameter schemeId = null;			
			private AggregateParameter value = null;			
			private AggregateParameterTearOff tearOff;
			

			/// <summary>
			/// Each getter builds a new AggregateParameter for its column and adds it to the Query
			/// on every read; the caching happens only in AggregateClause.
			/// </summary>
			public class AggregateParameterTearOff
			{
				private _NcipSchemeValues.AggregateClause aggregateClause;
				public AggregateParameterTearOff(_NcipSchemeValues.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				#region Oracle & OleDb
				/// <summary>
				/// The aggregate is created with only the database column name, NSV_DESC.
				/// </summary>
				public AggregateParameter Name
				{ 
					get
					{
                        AggregateParameter aggregateParameter = new AggregateParameter(_NcipSchemeValues.ColumnNames.Name);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					} 
				}
				#endregion
								
				#region Oracle & OleDb
				public AggregateParameter Id
				{ 
					get
					{
                        AggregateParameter aggregateParameter = new AggregateParameter(_NcipSchemeValues.ColumnNames.Id);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					} 
				}
				#endregion
								
				#region Oracle & OleDb
				public AggregateParameter SchemeId
				{ 
					get
					{
                        AggregateParameter aggregateParameter = new AggregateParameter(_NcipSchemeValues.ColumnNames.SchemeId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					} 
				}
				#endregion
								
				#region Oracle & OleDb
				public AggregateParameter Value
				{ 
					get
					{
                        AggregateParameter aggregateParameter = new AggregateParameter(_NcipSchemeValues.ColumnNames.Value);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					} 
				}
				#endregion
				
			}

			public AggregateParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}
		}
		#endregion
	
		#region HavingParameter TearOff's
		/// <summary>
		/// Entry point for HAVING conditions, built the same way as the aggregate clause: one
		/// cached HavingParameter per column, created through the tear-off on first read.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			private DataEntity entity;
			
						
			/// <summary>
			/// The first read registers a HAVING parameter on NSV_DESC with the Query; later reads
			/// return the cached one without adding another.
			/// </summary>
			public HavingParameter Name
			{
				get
				{
					if(nameHavingParameter == null)
					{
						nameHavingParameter = TearOff.Name;
					}
					return nameHavingParameter;
				} 
			}
							
			public HavingParameter Id
			{
				get
				{
					if(idHavingParameter == null)
					{
						idHavingParameter = TearOff.Id;
					}
					return idHavingParameter;
				} 
			}
							
			public HavingParameter SchemeId
			{
				get
				{
					if(schemeIdHavingParameter == null)
					{
						schemeIdHavingParameter = TearOff.SchemeId;
					}
					return schemeIdHavingParameter;
				} 
			}
							
			public HavingParameter Value
			{
				get
				{
					if(valueHavingParameter == null)
					{
						valueHavingParameter = TearOff.Value;
					}
					return valueHavingParameter;
				} 
			}
			
			private HavingParameter nameHavingParameter = null;			
			private HavingParameter idHavingParameter = null;			
			private HavingParameter schemeIdHavingParameter = null;			
			private HavingParameter valueHavingParameter = null;			
			private HavingParameterTearOff tearOff;

			/// <summary>
			/// Each getter creates a new HavingParameter and adds it to the entity's Query on every
			/// access.
			/// </summary>
			public class HavingParameterTearOff
			{
				private _NcipSchemeValues.HavingClause havingClause;
				public HavingParameterTearOff(_NcipSchemeValues.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
								#region Oracle & OleDb
				public HavingParameter Name
				{ 
					get
					{
						HavingParameter havingParameter = new HavingParameter(_NcipSchemeValues.ColumnNames.Name);
						havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					} 
				}
				#endregion
								
				#region Oracle & OleDb
				public HavingParameter Id
				{ 
					get
					{
						HavingParameter havingParameter = new HavingParameter(_NcipSchemeValues.ColumnNames.Id);
						havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					} 
				}
				#endregion
								
				#region Oracle & OleDb
				public HavingParameter SchemeId
				{ 
					get
					{
						HavingParameter havingParameter = new HavingParameter(_NcipSchemeValues.ColumnNames.SchemeId);
						havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					} 
				}
				#endregion
								
				#region Oracle & OleDb
				public HavingParameter Value
				{ 
					get
					{
						HavingParameter havingParameter = new HavingParameter(_NcipSchemeValues.ColumnNames.Value);
						havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					} 
				}
				#endregion
				
			}

			public HavingParameterTearOff TearOff
			{
				get
				{
					if (tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}

					return tearOff;
				}
			}
		}
		#endregion
		/// <summary>
		/// Created once and reused until FlushData clears it; after a flush, the next access builds
		/// a fresh clause whose first parameter reads register new parameters with the Query.
		/// </summary>
		public _NcipSchemeValues.WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new _NcipSchemeValues.WhereClause(this);
				}
				return whereClause;
			}
		}
		
		public _NcipSchemeValues.AggregateClause Aggregate
		{
			get
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _NcipSchemeValues.AggregateClause(this);
				}
				return aggregateClause;
			}
		}
		
		public _NcipSchemeValues.HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new _NcipSchemeValues.HavingClause(this);
				}
				return havingClause;
			}
		}
		
		
		/// <summary>
		/// Drops the cached clause objects before the base flush, so parameters cached before the
		/// flush are not handed out again afterwards.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			base.FlushData();

		}

		//return Friendly Column Name
		public string GetColumnFriendlyName(string colName)
		{
            // Maps a database column name to its property name by looking up a property of that
            // name on ColumnDBNames; for example, "NSV_SCHEME_ID" gives "SchemeId". An unknown
            // name gives an empty string.
            PropertyInfo pi = (typeof(_NcipSchemeValues.ColumnDBNames)).GetProperty(colName);

			if (pi == null)
				return string.Empty;

			return (string)pi.GetValue(null, null);

		}

		//return DB Column Name
		public string GetColumnDBName(string colName)
		{
			// The reverse lookup through ColumnNames: "SchemeId" gives "NSV_SCHEME_ID", and a name
			// with no matching property gives an empty string.
			PropertyInfo pi = (typeof(_NcipSchemeValues.ColumnNames)).GetProperty(colName);
			if (pi == null)
				return string.Empty;

			return (string)pi.GetValue(null, null);

		}

		//get a list of codes that belong to a column
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts empty, so callers always get a dictionary; it stays empty when CodeColumns is
			// false.
			Dictionary<string, string> localCodeList = new Dictionary<string, string>();

			if (this.CodeColumns)
			{
				// _NcipSchemeValuesCodes declares no properties, so this lookup finds nothing and
				// the empty dictionary is returned even when CodeColumns is true.
				PropertyInfo codePI = (typeof(_NcipSchemeValues._NcipSchemeValuesCodes)).GetProperty(colName);

				if (codePI != null)
					localCodeList = (Dictionary<string, string>)codePI.GetValue(null, null);
			}

			return localCodeList;
		}

		//get table info
		public Talratix.Data.Core.Table GetTable()
		{
			// Builds the table description by reflecting over the OleDb Parameters templates; each
			// property yields one Column, in the order reflection returns the properties.
			List<Column> cols = new List<Column>();

			PropertyInfo[] param = (typeof(_NcipSchemeValues.Parameters)).GetProperties();
			if (param.Length > 0)
			{	
				for (int i = 0; i < param.Length; i++)
				{
					string dbCol = param[i].Name;
					// dbCol is a property name such as "Name"; GetColumnDBName turns it into
					// "NSV_DESC".
					string dbName = this.GetColumnDBName(dbCol);
					
					// Each GetValue call runs the static getter, which returns a new
					// OleDbParameter, so its type and size can be read without sharing an
					// instance. For Name this is a VarWChar of size 254, reported as DbType
					// String; for Id it is an Integer of size 0, reported as Int32.
					OleDbParameter pa = (OleDbParameter)param[i].GetValue(null, null);
					string dbType = pa.DbType.ToString();
					int size = pa.Size;
					int precision = pa.Precision;
					int scale = pa.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(dbCol);
					CodeValues codeValues = new CodeValues();
					
					// In this method the code values are always an empty CodeValues;
					// GetTableAndCodeValues is the variant that loads them.
					Column col = new Column(dbName, dbCol, dbType , size, precision, scale, codes, codeValues);
					cols.Add(col);

				}
			}

			// The table is described by the class-style name, the physical table name and the LIB
			// database name, with the same false flag that the constructor stores in IsView.
			Talratix.Data.Core.Table tb = new Talratix.Data.Core.Table( 
				"NcipSchemeValues",
				"NCIP_SCHEME_VALUES",
				TalratixDatabase.LIB.ToString(),
				false,
				cols
				);
			
			return tb;

		}

        /// <summary>
        /// Same column walk as GetTable, except each column's CodeValues is filled through
        /// GetCodeColumnData using the four connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(
            string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS)
        {
            List<Column> cols = new List<Column>();

            PropertyInfo[] param = (typeof(_NcipSchemeValues.Parameters)).GetProperties();
            if (param.Length > 0)
            {
                for (int i = 0; i < param.Length; i++)
                {
                    string dbCol = param[i].Name;
                    string dbName = this.GetColumnDBName(dbCol);

                    OleDbParameter pa = (OleDbParameter)param[i].GetValue(null, null);
                    string dbType = pa.DbType.ToString();
                    int size = pa.Size;
                    int precision = pa.Precision;
                    int scale = pa.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(dbCol);
                    // With CodeColumns false or no codes for the column, this returns an empty
                    // CodeValues, so the result matches GetTable.
                    CodeValues codeValues = GetCodeColumnData(dbCol, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(dbName, dbCol, dbType, size, precision, scale, codes, codeValues);
                    cols.Add(col);

                }
            }

            Talratix.Data.Core.Table tb = new Talratix.Data.Core.Table(
                   "NcipSchemeValues",
                   "NCIP_SCHEME_VALUES",
                   TalratixDatabase.LIB.ToString(),
                   false,
                   cols
                   );

            return tb;

        }

        /// <summary>
        /// Builds the lookup values for one column: the codes dictionary only gates whether the
        /// lookup runs, and the values themselves come from a property of the same name on
        /// _NcipSchemeValuesCodeValues.
        /// </summary>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(
            string colName,
            Dictionary<string, string> codes,
            string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS)
        {
            Talratix.Data.Core.CodeValues returnCodes = new Talratix.Data.Core.CodeValues();
            // Skips all reflection unless code columns are enabled and the column has at least one
            // code, and returns an empty CodeValues in that case.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type thistype = typeof(_NcipSchemeValues);
                // GetNestedType with no binding flags finds public nested types, so
                // _NcipSchemeValuesCodeValues must stay public for this lookup to succeed.
                Type t = thistype.GetNestedType("_NcipSchemeValuesCodeValues");

                //call the constructor (string CAT, string LIB, string LOCAL, string STATS)
                object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] constructor_args = { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Calls the four-string constructor so the instance carries the CAT, LIB, LOCAL
                // and STATS connection strings before its property is read.
                object myinstance = t.GetConstructor(constructor_args).Invoke(args);

                PropertyInfo codeValuesPI = (typeof(_NcipSchemeValues._NcipSchemeValuesCodeValues)).GetProperty(colName);
                // Reads the property named after the column, such as "Name", from that instance
                // and expects a Dictionary<object, object>.
                Dictionary<object, object> colCodes = (Dictionary<object, object>)codeValuesPI.GetValue(myinstance, null);

                // An empty lookup result is not added, so the returned CodeValues holds either one
                // entry keyed by the column name or none.
                if (colCodes.Count > 0)
                {
                    returnCodes.Add(colName, colCodes);
                }

            }
            return returnCodes;
        }

		//Change columns based on code lookups
		public int SetCodeColumns(bool addCodes
            , string connectionStringCAT
            , string connectionStringLIB
            , string connectionStringLOCAL
            , string connectionStringSTATS
		   , Talratix.Data.Core.Table seletedTable)
		{
			// Returns the row count of the DataTable whatever happens to the code columns, so
			// callers get a count even when no description columns are added.
			string colName = string.Empty;

			//set column names to friendly name
			for (int c = 0; c < this.DataTable.Columns.Count; c++)
			{
				// Renames loaded columns from database names to property names, for example
				// NSV_VALUE to Value. Columns with no mapping keep their name, because the empty
				// result is skipped.
				colName = this.GetColumnFriendlyName(this.DataTable.Columns[c].ColumnName);
				if (!string.IsNullOrEmpty(colName))
				{
					this.DataTable.Columns[c].ColumnName = colName;
				}
			}


			// Description columns are added only when code columns are enabled and the caller asks
			// for them; otherwise only the renaming above takes effect.
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// A table passed in by the caller is reused; otherwise it is built here, which
					// includes a code lookup for each column.
					if (seletedTable == null)
						seletedTable = this.GetTableAndCodeValues(
						connectionStringCAT,
						connectionStringLIB,
						connectionStringLOCAL,
						connectionStringSTATS
						);

					List<CodeValues> newColumnCodes = new List<CodeValues>();

					for (int i = 0; i < seletedTable.Columns.Count; i++)
					{
						Column col = seletedTable.Columns[i];

						bool valids = false;
						// A column qualifies only if it has codes and the renamed DataTable
						// contains a column with its FriendlyName; this only works because the
						// renaming loop ran first.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							valids = false;
							// The codes count as descriptive if at least one key differs from its
							// value. With {"A":"A","B":"B"} no column is added; with
							// {"A":"Active"} one is.
							foreach (KeyValuePair<string, string> cd in col.CodeValues.Codes)
							{
								if (!cd.Key.Equals(cd.Value))
								{
									valids = true;
									break;
								}
							}
						}

						if (valids)
						{
							//add another desc column 
							DataColumn catDescCol = new DataColumn();
							// The new column is named FriendlyName plus "Desc"; for example, a
							// Name column gets NameDesc, typed as string.
							catDescCol.ColumnName = col.FriendlyName + "Desc";
							catDescCol.DataType = System.Type.GetType("System.String");
							this.DataTable.Columns.Add(catDescCol);

							CodeValues codes = new CodeValues();
							// The codes are stored under the Desc column name, so the row pass
							// below can find them from the column header.
							codes.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);

							newColumnCodes.Add(codes);
						}

					}

					// The row pass runs only when at least one description column was added.
					if (newColumnCodes.Count > 0)
					{
						//loop through all rows to fill the new desc columns from the code values
						string codeval = string.Empty;
						string colDesc = string.Empty;
						string code = string.Empty;
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							DataRow row = this.DataTable.Rows[i];
							for (int j = 0; j < this.DataTable.Columns.Count; j++)
							{
								colDesc = this.DataTable.Columns[j].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									// Any column ending in "Desc" is checked, but it is filled
									// only if a CodeValues entry's CodeColumn matches its name,
									// ignoring case; a loaded column that merely ends in Desc has
									// no entry and is left alone.
									CodeValues searchedCodes = newColumnCodes.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
									if (searchedCodes != null)
									{
										// Removes the four-character "Desc" suffix to find the
										// source column: "NameDesc" becomes "Name".
										codeval = colDesc.Remove(colDesc.Length - 4);
										try
										{
											// The code must be a string that is a key in the
											// lookup; for example, with {"A":"Active"} a row
											// holding "A" gets "Active".
											code = (string)row[codeval];
											row[colDesc] = searchedCodes.Codes[code];
										}
										catch
										{
											// Any failure, such as a missing key (for example "Z")
											// or a non-string value like DBNull that fails the
											// cast, copies the raw source value into the
											// description column instead.
											row[colDesc] = row[codeval];
										}
									}
								}
							}
						}

					}
				}
			}



			return this.DataTable.Rows.Count;
		}

		/// <summary>
		/// Builds a positional OleDb insert: the ? markers are filled in the order the parameters
		/// are added, so that order must match the column list NSV_DESC, NSV_ID, NSV_SCHEME_ID,
		/// NSV_VALUE.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
            OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(NSV_DESC, NSV_ID, NSV_SCHEME_ID, NSV_VALUE)");
			sqlCommand.AppendLine("Values");
			sqlCommand.AppendLine("(?, ?, ?, ?)");


			cmd.CommandText = sqlCommand.ToString();
		
			OleDbParameter param = null;
			
			// A new OleDbParameter comes from each Parameters getter, which matters because an
			// OleDbParameter can belong to only one parameter collection at a time.
			param = cmd.Parameters.Add(_NcipSchemeValues.Parameters.Name);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Name;
			// SourceColumn and the Current version make each insert take its values from the row's
			// present data when the command runs per row.
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.Parameters.Id);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.Parameters.SchemeId);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.Parameters.Value);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
			
		}
		
		/// <summary>
		/// Updates all four columns and finds the row by NSV_ID. Because OleDb binds ? markers by
		/// position, the five parameters are added in the same order as the markers, with Id added
		/// twice.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
            OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("NSV_DESC = ?,");
			sqlCommand.AppendLine("NSV_ID = ?,");
			sqlCommand.AppendLine("NSV_SCHEME_ID = ?,");
			sqlCommand.AppendLine("NSV_VALUE = ?");
			sqlCommand.AppendLine("Where");
			// The key in the WHERE clause is bound to the Original row version, so a row whose Id
			// was edited is still found under the id it was loaded with.
			sqlCommand.AppendLine("NSV_ID = ?");

			cmd.CommandText = sqlCommand.ToString();
			
			OleDbParameter param = null;
		
			param = cmd.Parameters.Add(_NcipSchemeValues.Parameters.Name);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.Parameters.Id);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.Parameters.SchemeId);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.Parameters.Value);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			// This second Id parameter fills the fifth marker, which is the WHERE key; the earlier
			// Current Id supplies the value written to NSV_ID.
			param = cmd.Parameters.Add(_NcipSchemeValues.Parameters.Id);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;
            
            return cmd;
			
		}
		
		/// <summary>
		/// Deletes by NSV_ID alone, using the Original version so the key is read from the row as
		/// it was loaded, the version a deleted row still carries.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
            OleDbCommand cmd = new OleDbCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("NSV_ID = ?");

			cmd.CommandText = sqlCommand.ToString();

			OleDbParameter param = null;
		
			param = cmd.Parameters.Add(_NcipSchemeValues.Parameters.Id);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
			
		}
		/// <summary>
		/// Oracle version of the insert, with numbered :1 to :4 placeholders in the same column
		/// order as the OleDb form; ODP.NET binds by position by default, so the order in which
		/// parameters are added still decides which value goes where.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
            OracleCommand cmd = new OracleCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Insert Into " + this.Table);
			sqlCommand.AppendLine("(NSV_DESC, NSV_ID, NSV_SCHEME_ID, NSV_VALUE)");
			sqlCommand.AppendLine("Values");
			// The four markers match the four parameters added below, in order: Name, Id,
			// SchemeId, Value.
			sqlCommand.AppendLine("(:1, :2, :3, :4)");


			cmd.CommandText = sqlCommand.ToString();
		
			OracleParameter param = null;
			
			param = cmd.Parameters.Add(_NcipSchemeValues.ParametersOracle.Name);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.ParametersOracle.Id);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.ParametersOracle.SchemeId);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.ParametersOracle.Value);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
			
		}
		
		/// <summary>
		/// Oracle update matching the OleDb one: :1 to :4 set the columns from current values, and
		/// :5 holds the Original Id for the WHERE clause.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
            OracleCommand cmd = new OracleCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Update " + this.Table);
			sqlCommand.AppendLine("Set ");
			sqlCommand.AppendLine("NSV_DESC = :1,");
			sqlCommand.AppendLine("NSV_ID = :2,");
			sqlCommand.AppendLine("NSV_SCHEME_ID = :3,");
			sqlCommand.AppendLine("NSV_VALUE = :4");
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("NSV_ID = :5");

			cmd.CommandText = sqlCommand.ToString();
			
			OracleParameter param = null;
		
			param = cmd.Parameters.Add(_NcipSchemeValues.ParametersOracle.Name);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Name;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.ParametersOracle.Id);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.ParametersOracle.SchemeId);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.SchemeId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_NcipSchemeValues.ParametersOracle.Value);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Value;
			param.SourceVersion = DataRowVersion.Current;
			// Added last so that it binds to :5, the WHERE key, with the Original version for the
			// same reason as in the OleDb update.
			param = cmd.Parameters.Add(_NcipSchemeValues.ParametersOracle.Id);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;
            
            return cmd;
			
		}
		
		/// <summary>
		/// Oracle delete keyed on :1, the Original NSV_ID of the row being removed.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
            OracleCommand cmd = new OracleCommand();

			StringBuilder sqlCommand = new StringBuilder();
			sqlCommand.AppendLine("Delete From " + this.Table);
			sqlCommand.AppendLine("Where");
			sqlCommand.AppendLine("NSV_ID = :1");

			cmd.CommandText = sqlCommand.ToString();

			OracleParameter param = null;
		
			param = cmd.Parameters.Add(_NcipSchemeValues.ParametersOracle.Id);
			param.SourceColumn = _NcipSchemeValues.ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
			
		}

		/// <summary>
		/// Property name to database column name; GetColumnDBName reads these by reflection, so a
		/// property's name must match the entity property it describes.
		/// </summary>
		public class ColumnNames
		{
			public static string Name { get { return "NSV_DESC"; } }
			public static string Id { get { return "NSV_ID"; } }
			public static string SchemeId { get { return "NSV_SCHEME_ID"; } }
			public static string Value { get { return "NSV_VALUE"; } }
		}

		/// <summary>
		/// Database column name to property name; the property names here must be the exact NSV_
		/// column names, because GetColumnFriendlyName and SetCodeColumns look them up by the
		/// DataTable's column headers.
		/// </summary>
		public class ColumnDBNames
		{
			public static string NSV_DESC { get { return "Name"; } }
			public static string NSV_ID { get { return "Id"; } }
			public static string NSV_SCHEME_ID { get { return "SchemeId"; } }
			public static string NSV_VALUE { get { return "Value"; } }
		}

		/// <summary>
		/// One template per column, giving the OleDb type and size. Each getter returns a new
		/// parameter, and GetTable and GetTableAndCodeValues derive the column list from these
		/// properties.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Name { get { return new OleDbParameter("@NSV_DESC", OleDbType.VarWChar, 254); } }
			public static OleDbParameter Id { get { return new OleDbParameter("@NSV_ID", OleDbType.Integer, 0); } }
			public static OleDbParameter SchemeId { get { return new OleDbParameter("@NSV_SCHEME_ID", OleDbType.Integer, 0); } }
			public static OleDbParameter Value { get { return new OleDbParameter("@NSV_VALUE", OleDbType.VarWChar, 254); } }
		}
		/// <summary>
		/// Oracle counterparts of the OleDb templates, with the same types and sizes: NVarchar2 of
		/// 254 for text, Int32 for the ids.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter Name { get { return new OracleParameter("@NSV_DESC", OracleDbType.NVarchar2, 254); } }
			public static OracleParameter Id { get { return new OracleParameter("@NSV_ID", OracleDbType.Int32, 0); } }
			public static OracleParameter SchemeId { get { return new OracleParameter("@NSV_SCHEME_ID", OracleDbType.Int32, 0); } }
			public static OracleParameter Value { get { return new OracleParameter("@NSV_VALUE", OracleDbType.NVarchar2, 254); } }
		}



		/// <summary>
		/// Holds no properties, so every GetCodeColumn lookup against it returns an empty
		/// dictionary.
		/// </summary>
		public class _NcipSchemeValuesCodes
		{
			public _NcipSchemeValuesCodes()
			{
			}
		
		}

		/// <summary>
		/// Instantiated by reflection in GetCodeColumnData, which requires both this public nested
		/// type and the four-string constructor below.
		/// </summary>
		public class _NcipSchemeValuesCodeValues : DataEntityCodes
		{
			string db = string.Empty;
			public _NcipSchemeValuesCodeValues()
			{
				db = string.Empty;			
			}
			
			/// <summary>
			/// Stores the four connection strings on the DataEntityCodes base before any property
			/// lookup reads them.
			/// </summary>
			public _NcipSchemeValuesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

		}

	}

}
