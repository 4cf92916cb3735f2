/*
 * Maps the BOR_GROUPS table and its BG_GROUP and BG_NAME columns onto the DataEntity base, and
 * builds what that base needs to query and save rows. Typed Code and Name properties read and
 * write the current row. The Where, Aggregate and Having clause objects are created on first use
 * and add parameters to the entity's Query as their properties are read; FlushData drops them so
 * they are rebuilt. Insert, update and delete commands come in two forms: OleDb with ?
 * placeholders and Oracle with numbered ones, each taking parameters from the Parameters and
 * ParametersOracle factories. Reflection over ColumnNames, ColumnDBNames and Parameters turns the
 * column list into a Table description, and SetCodeColumns uses it to rename loaded columns and
 * add description columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so it is used through a derived class; the constructor fixes the table, the
	/// database and the CodeColumns switch that gates the code-list lookups below.
	/// </summary>
	public abstract class _BorrowerGroups : DataEntity 
	{
		public _BorrowerGroups()
		{
			// Table is concatenated straight into the SQL text of each Create...Command method, so
			// it must hold the bare table name.
			this.Table = "BOR_GROUPS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.CAT;
			// With CodeColumns false, GetCodeColumn, GetCodeColumnData and the description part of
			// SetCodeColumns skip their work and return empty results, unless a caller turns it
			// on.
			this.CodeColumns = false;
		}

		/// <summary>
		/// Reads and writes the BG_GROUP field of the current row through the base class, keyed by
		/// the database name from ColumnNames rather than by the property name.
		/// </summary>
		public string Code
		{
			get
			{
				return this.GetString(ColumnNames.Code);
			}

			set
			{
				this.SetString(ColumnNames.Code, value);
			}
		}

		/// <summary>
		/// Same pattern on BG_NAME; ColumnNames is the one place the database spelling lives, so a
		/// column rename there reaches the getters, the commands and the reflection helpers.
		/// </summary>
		public string Name
		{
			get
			{
				return this.GetString(ColumnNames.Name);
			}

			set
			{
				this.SetString(ColumnNames.Name, value);
			}
		}

		#region WhereClause

		/// <summary>
		/// Holds filter parameters for this entity's query. Its Code and Name properties keep the
		/// first parameter built by TearOff, so reading Where.Code again adds no second condition;
		/// reading TearOff.Code directly adds a fresh condition each time, which is how one column
		/// can be filtered twice.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public WhereParameter Code
			{
				get 
				{
					// The TearOff getter already registers the parameter with the query, so this
					// cache is what keeps a second read from adding a duplicate condition.
					if(code == null)
					{
						code = TearOff.Code;
					}
					return code;
				}
			}

			public WhereParameter Name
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
			/// Builds a new WhereParameter on every property read and registers it with the owning
			/// entity's Query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public WhereParameter Code
				{
					get
					{
						WhereParameter where;
						// A connection string containing CONNECT_DATA= is treated as Oracle and
						// gets the OracleParameter; any other string gets the OleDb one. Contains
						// is a case-sensitive ordinal match, so connect_data= falls to the OleDb
						// branch.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							where = new WhereParameter(_BorrowerGroups.ColumnNames.Code, _BorrowerGroups.ParametersOracle.Code);
						}
						else
						{
						    where = new WhereParameter(_BorrowerGroups.ColumnNames.Code, _BorrowerGroups.Parameters.Code);
						}
					    // Registration happens inside the getter, so merely reading this property
					    // changes the query.
					    whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Name
				{
					get
					{
					    WhereParameter where;
					    // Same provider choice as Code; both branches keep the BG_NAME size of 25.
					    if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
					    {
					        where = new WhereParameter(_BorrowerGroups.ColumnNames.Name, _BorrowerGroups.ParametersOracle.Name);
					    }
					    else
					    {
					        where = new WhereParameter(_BorrowerGroups.ColumnNames.Name, _BorrowerGroups.Parameters.Name);
					    }
					    whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Back reference used to reach the clause's entity and through it the Query.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion

			private WhereParameter code;
			private WhereParameter name;
			private WhereParameterTearOff tearOff;

			/// <summary>
			/// The entity whose Query receives every parameter built by the tear-off; set once by
			/// the constructor.
			/// </summary>
			private DataEntity entity;
		}
		#endregion

		/// <summary>
		/// Created on first read of Where and set back to null by FlushData.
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

		#region AggregateClause

		/// <summary>
		/// Same caching pattern as WhereClause, but aggregate parameters take only the column name
		/// and no provider parameter, so there is no Oracle branch.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter Code
			{
				get 
				{
					if(code == null)
					{
						code = TearOff.Code;
					}
					return code;
				}
			}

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

				public AggregateParameter Code
				{
					get
					{
						// Each read creates and registers a new aggregate; for example, two reads
						// of TearOff.Code add two aggregates over BG_GROUP, while two reads of
						// Aggregate.Code add one.
						AggregateParameter aggregate = new AggregateParameter(_BorrowerGroups.ColumnNames.Code);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_BorrowerGroups.ColumnNames.Name);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}

				private AggregateClause aggregateClause;
			}
			#endregion

			private AggregateParameter code;
			private AggregateParameter name;
			private AggregateParameterTearOff tearOff;

			private DataEntity entity;
		}
		#endregion

		private AggregateClause aggregateClause;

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

		#region HavingClause

		/// <summary>
		/// Mirrors AggregateClause for HAVING conditions: the clause properties cache one parameter
		/// per column, while each tear-off read adds another.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public HavingParameter Code
			{
				get 
				{
					if(code == null)
					{
						code = TearOff.Code;
					}
					return code;
				}
			}

			public HavingParameter Name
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

				public HavingParameter Code
				{
					get
					{
						HavingParameter having = new HavingParameter(_BorrowerGroups.ColumnNames.Code);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}

				public HavingParameter Name
				{
					get
					{
						HavingParameter having = new HavingParameter(_BorrowerGroups.ColumnNames.Name);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				}

				private HavingClause havingClause;
			}
			#endregion

			private HavingParameter code;
			private HavingParameter name;
			private HavingParameterTearOff tearOff;

			private DataEntity entity;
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

		/// <summary>
		/// Nulling the three clause objects discards their cached parameters, so the next read of
		/// Where, Aggregate or Having builds new ones; this happens before the base class flushes
		/// its own state.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;

			base.FlushData();
		}

		/// <summary>
		/// Maps a database column name to its property name by looking up a static property of that
		/// name on ColumnDBNames, so BG_GROUP gives Code. GetProperty is case-sensitive here, so
		/// bg_group or any unknown name gives an empty string, which SetCodeColumns treats as
		/// leaving the column unchanged.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
		    System.Reflection.PropertyInfo prop =
		        typeof(ColumnDBNames).GetProperty(colName);

		    if (prop != null)
		    {
		        return (string) prop.GetValue(null, null);
		    }
		    return string.Empty;

        }

        /// <summary>
        /// Inverse of GetColumnFriendlyName, reading ColumnNames: Code gives BG_GROUP, and any
        /// other name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            System.Reflection.PropertyInfo prop =
                typeof(ColumnNames).GetProperty(colName);

            if (prop != null)
            {
                return (string) prop.GetValue(null, null);
            }
            return string.Empty;

        }

        /// <summary>
        /// Looks up a static dictionary property named colName on _BorrowerGroupsCodes. That class
        /// declares no properties, so even with CodeColumns on, the result is a new empty
        /// dictionary and never null.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
        {
            System.Collections.Generic.Dictionary<string, string> codes =
                new System.Collections.Generic.Dictionary<string, string>();
			if (this.CodeColumns)
			{
				System.Reflection.PropertyInfo prop =
					typeof(_BorrowerGroupsCodes).GetProperty(colName);
				if (prop != null)
				{
					codes =
						(System.Collections.Generic.Dictionary<string, string>) prop.GetValue(null, null);
				}
			}
			return codes;
        }

		/// <summary>
		/// Builds a metadata description of the table by reflecting over Parameters, one Column per
		/// public property, with empty CodeValues and no database access. Reflection does not
		/// promise property order, so callers should not rely on column position.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
		    System.Collections.Generic.List<Talratix.Data.Core.Column>
		        columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();

		    System.Reflection.PropertyInfo[]
		        props = typeof (Parameters).GetProperties();
		    if (props.Length > 0)
		    {
		        for (int i = 0; i < props.Length; i++)
		        {
		            string
		                colName = props[i].Name;
		            string
		                colDBName = GetColumnDBName(colName);
		            // Each property read constructs a fresh parameter, so type and size come from
		            // its declaration: Code gives DbType String (mapped from VarWChar) with size
		            // 10, and precision and scale stay 0.
		            OleDbParameter
		                param = (OleDbParameter) props[i].GetValue(null, null);
		            string dbType = param.DbType.ToString();
		            int size = param.Size;
		            int precision = param.Precision;
		            int scale = param.Scale;
		            System.Collections.Generic.Dictionary<string, string>
		                codes = GetCodeColumn(colName);
		            Talratix.Data.Core.CodeValues
		                vals = new Talratix.Data.Core.CodeValues();
		            Talratix.Data.Core.Column
		                col = new Talratix.Data.Core.Column(colDBName, colName, dbType,  size, precision, scale, codes, vals);
		            columns.Add(col);
		        }
		    }

		    Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("BorrowerGroups", "BOR_GROUPS", TalratixDatabase.CAT.ToString(), false, columns);
		    return table;
		}

        /// <summary>
        /// Same as GetTable, but fills each Column's CodeValues from GetCodeColumnData using the
        /// four connection strings. GetCodeColumn returns an empty dictionary for both columns, so
        /// GetCodeColumnData receives no codes and each column still gets empty CodeValues.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT,
															    string connectionStringLIB,
															    string connectionStringLOCAL,
															    string connectionStringSTATS)
        {
            System.Collections.Generic.List<Talratix.Data.Core.Column>
		        columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();

		    System.Reflection.PropertyInfo[]
		        props = typeof (Parameters).GetProperties();
		    if (props.Length > 0)
		    {
		        for (int i = 0; i < props.Length; i++)
		        {
		            string
		                colName = props[i].Name;
		            string
		                colDBName = GetColumnDBName(colName);
		            OleDbParameter
		                param = (OleDbParameter) props[i].GetValue(null, null);
		            string dbType = param.DbType.ToString();
		            int size = param.Size;
		            int precision = param.Precision;
		            int scale = param.Scale;
		            System.Collections.Generic.Dictionary<string, string>
		                codes = GetCodeColumn(colName);
		            Talratix.Data.Core.CodeValues
		                vals = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
		            Talratix.Data.Core.Column
		                col = new Talratix.Data.Core.Column(colDBName, colName, dbType,  size, precision, scale, codes, vals);
		            columns.Add(col);
		        }
		    }

		    Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("BorrowerGroups", "BOR_GROUPS", TalratixDatabase.CAT.ToString(), false, columns);
		    return table;
        }

        /// <summary>
        /// Loads descriptions for a coded column. It creates the nested _BorrowerGroupsCodeValues
        /// through its four-string constructor and reads the dictionary property named colName.
        /// Nothing is created unless CodeColumns is on and codes has entries, and an empty
        /// dictionary is not added, so the result may be an empty CodeValues.
        /// </summary>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName,
            System.Collections.Generic.Dictionary<string, string> codes,
            string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS)
        {
            Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    // The nested type is found by its name string, so renaming
                    // _BorrowerGroupsCodeValues makes GetNestedType return null and the
                    // constructor lookup below throw a NullReferenceException.
                    Type
                        type = typeof (_BorrowerGroups);
                    Type
                        typeOfCodeValues = type.GetNestedType("_BorrowerGroupsCodeValues");

                    object[]
                        param =
                            {
                                connectionStringCAT,
                                connectionStringLIB,
                                connectionStringLOCAL,
                                connectionStringSTATS
                            };
                    Type[]
                        types =
                            {
                                typeof (string),
                                typeof (string),
                                typeof (string),
                                typeof (string)
                            };
                    // GetConstructor needs the exact four-string signature; if that constructor is
                    // removed or changed, the lookup returns null and Invoke is never reached.
                    object
                        obj = typeOfCodeValues.GetConstructor(types).Invoke(param);

                    // If colName names no property, prop is null and GetValue throws. The property
                    // must also return Dictionary<object, object>, or the cast fails.
                    System.Reflection.PropertyInfo prop =
                        typeof (_BorrowerGroupsCodeValues).GetProperty(colName);
                    System.Collections.Generic.Dictionary<object, object>
                        dict = (System.Collections.Generic.Dictionary<object, object>)prop.GetValue(obj, null );

                    if (dict.Count > 0)
                    {
                        codeValues.Add(colName, dict);
                    }

                }
            }

            return codeValues;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. First it renames
        /// each column that ColumnDBNames knows to its friendly name, so BG_GROUP becomes Code.
        /// Then, only when CodeColumns and addCodes are both set, it adds a Desc text column for
        /// each coded column and fills it row by row.
        /// </summary>
        public int SetCodeColumns(bool addCodes,
                                   string connectionStringCAT,
                                   string connectionStringLIB,
                                   string connectionStringLOCAL,
                                   string connectionStringSTATS,
                                   Talratix.Data.Core.Table seletedTable)
        {
            string
                friendlyName = string.Empty;
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                friendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                // Names with no mapping keep their current name, so a second call leaves already
                // renamed columns alone: Code has no entry in ColumnDBNames.
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a Table it already built to skip reflection and the
                    // code-value load; null builds one here from the connection strings.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT,
                                                                  connectionStringLIB,
                                                                  connectionStringLOCAL,
                                                                  connectionStringSTATS);
                    }

                    System.Collections.Generic.List<Talratix.Data.Core.CodeValues>
                        codeValuesList = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
                    // Check if need dta for codes.
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column
                            col = seletedTable.Columns[i];
                        bool
                            displayCode = false;
                        // A column gets no description column if it has no codes or is missing
                        // from the loaded data under its friendly name.
                        if (col.CodeValues.Codes.Count > 0)
                        {
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                displayCode = false;
                                // A description column is only added when at least one code
                                // differs from its text; if every key equals its value, as in {A:
                                // A}, a Desc column would just repeat the code.
                                foreach (System.Collections.Generic.KeyValuePair<string, string> pair in col.CodeValues.Codes)
                                {
                                    if (!pair.Key.Equals(pair.Value))
                                    {
                                        displayCode = true;
                                        break;
                                    }
                                }
                                if (displayCode)
                                {
                                    // The new column is named after the friendly name plus Desc,
                                    // for example CodeDesc, and its CodeValues is keyed by the
                                    // same name so the fill loop can find it.
                                    System.Data.DataColumn
                                            descCol = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(descCol);
                                    Talratix.Data.Core.CodeValues
                                        codeValues = new Talratix.Data.Core.CodeValues();
                                    codeValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                    codeValuesList.Add(codeValues);

                                }
                            }
                        }
                        
                    }

                    // The fill pass visits every row and every column. Columns not ending in Desc
                    // are skipped, and so are Desc columns with no matching CodeValues, such as
                    // one already in the loaded data.
                    if (codeValuesList.Count > 0)
                    {
                        string
                            origColumnName = string.Empty;
                        string
                            colDesc = string.Empty;
                        string
                            colValue = string.Empty;
                        
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {

                            System.Data.DataRow row = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    Talratix.Data.Core.CodeValues codeValues = codeValuesList.Find(
                                        delegate(Talratix.Data.Core.CodeValues c)
                                        {
                                            // The match ignores case because both names are
                                            // upper-cased before comparing.
                                            return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
                                        });

                                    if (codeValues != null)
                                    {
                                        // Dropping the four-character Desc suffix recovers the
                                        // source column: CodeDesc gives Code.
                                        origColumnName = colDesc.Remove(colDesc.Length - 4);
                                        // A code found in the list writes its text, so A1 with
                                        // codes {A1: Alpha} gives Alpha. A code missing from the
                                        // list throws KeyNotFoundException, and a DBNull value
                                        // fails the string cast. Either way the catch copies the
                                        // raw value, so B2 shows B2 and a null stays null.
                                        try
                                        {
                                            colValue = (string)row[origColumnName];
                                            row[colDesc] = codeValues.Codes[colValue];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[origColumnName];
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

        #region Parameters
        /// <summary>
        /// Maps property names to database column names; GetColumnDBName and the SourceColumn of
        /// every command read it.
        /// </summary>
        public class ColumnNames
        {
            public static string Code
            {
                get
                {
                    return "BG_GROUP";
                }
            }
            public static string Name
            {
                get
                {
                    return "BG_NAME";
                }
            }
        }

    	/// <summary>
    	/// Inverse of ColumnNames, keyed by database column name; GetColumnFriendlyName depends on
    	/// these property names matching the column names exactly, including case.
    	/// </summary>
    	public class ColumnDBNames
    	{
    		public static string BG_GROUP
    		{
    			get { return "Code"; }
    		}
    		public static string BG_NAME
    		{
    			get { return "Name"; }
    		}
    	}

        /// <summary>
        /// Each getter returns a new OleDbParameter. That matters because an OleDb parameter can
        /// belong to only one collection, and the update command adds Code twice. GetTable also
        /// reflects over these properties, so adding one here adds a column to the table
        /// description.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Code
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@BG_GROUP", OleDbType.VarWChar, 10);
					return parameter;
                }
            }
            public static OleDbParameter Name
            {
                get
                {
                    OleDbParameter parameter = new OleDbParameter("@BG_NAME", OleDbType.VarWChar, 25);
					return parameter;
                }
            }
        }

        /// <summary>
        /// Oracle counterparts with the same names and sizes, using NVarchar2 in place of VarWChar;
        /// each read likewise returns a new object.
        /// </summary>
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter Code
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter
                        parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@BG_GROUP", 
                        Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Name
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter
                        parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@BG_NAME", 
                        Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
                    return parameter;
                }
            }
        }

    	/// <summary>
    	/// GetCodeColumn reads static properties named after columns from this class; it declares
    	/// none, so no column has a code list.
    	/// </summary>
    	public class _BorrowerGroupsCodes
		{
		}

		/// <summary>
		/// Created by reflection in GetCodeColumnData through the four-string constructor, which
		/// hands the connection strings to the DataEntityCodes base properties before any
		/// description property is read.
		/// </summary>
		public class _BorrowerGroupsCodeValues : DataEntityCodes
		{
			public _BorrowerGroupsCodeValues()
			{
			    this.db = string.Empty;
			}

			public _BorrowerGroupsCodeValues(string connectionStringCAT,
				string connectionStringLIB,
				string connectionStringLOCAL,
				string connectionStringSTATS)
			{
			    this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

			private string db = string.Empty;
		}
        #endregion

        #region Commands

        /// <summary>
        /// Builds the OleDb insert. OleDb placeholders are positional, so parameters must be added
        /// in the order of the columns in the text: Code, then Name. SourceColumn binds each to a
        /// DataTable column when a data adapter runs the command, reading the row's Current values.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(BG_GROUP, BG_NAME)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?)");

            cmd.CommandText = sql.ToString();

            OleDbParameter param = null;

            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Name);
            param.SourceColumn = ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// The key itself may change, so SET takes Current values while WHERE takes the Original
        /// BG_GROUP. A row whose code changed from A1 to B2 becomes: set BG_GROUP to B2 where
        /// BG_GROUP is A1.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("BG_GROUP = ?,");
            sql.AppendLine("BG_NAME = ?");
            sql.AppendLine("Where");
            sql.AppendLine("BG_GROUP = ?");

            cmd.CommandText = sql.ToString();

            OleDbParameter param = null;

            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Name);
            param.SourceColumn = ColumnNames.Name;
            param.SourceVersion = DataRowVersion.Current;
            
            // This third positional parameter feeds the WHERE and is a separate object from the
            // first, though both come from Parameters.Code.
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// A deleted row has no Current version, so the key is read from the Original one.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("BG_GROUP = ?");

            cmd.CommandText = sql.ToString();

            OleDbParameter param = null;

            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Oracle insert with numbered placeholders :1 and :2. OracleCommand binds by position
        /// unless BindByName is set, and it is not set here, so the add order must follow the
        /// numbers. The prms array only holds references for setting SourceColumn and
        /// SourceVersion.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(BG_GROUP, BG_NAME)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2)");

            cmd.CommandText = sql.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] prms = new Oracle.ManagedDataAccess.Client.OracleParameter[2];

            prms[0] = cmd.Parameters.Add(ParametersOracle.Code);
            prms[0].SourceColumn = ColumnNames.Code;
            prms[0].SourceVersion = DataRowVersion.Current;

            prms[1] = cmd.Parameters.Add(ParametersOracle.Name);
            prms[1].SourceColumn = ColumnNames.Name;
            prms[1].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Same split between Current and Original as the OleDb update: :1 and :2 take Current
        /// values, and :3 takes the Original code that finds the row.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("BG_GROUP = :1,");
            sql.AppendLine("BG_NAME = :2");
            sql.AppendLine("Where");
            sql.AppendLine("BG_GROUP = :3");

            cmd.CommandText = sql.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] prms = new Oracle.ManagedDataAccess.Client.OracleParameter[3];

            prms[0] = cmd.Parameters.Add(ParametersOracle.Code);
            prms[0].SourceColumn = ColumnNames.Code;
            prms[0].SourceVersion = DataRowVersion.Current;

            prms[1] = cmd.Parameters.Add(ParametersOracle.Name);
            prms[1].SourceColumn = ColumnNames.Name;
            prms[1].SourceVersion = DataRowVersion.Current;

            prms[2] = cmd.Parameters.Add(ParametersOracle.Code);
            prms[2].SourceColumn = ColumnNames.Code;
            prms[2].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Oracle delete keyed on the Original code, for the same reason as CreateDeleteCommand.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("BG_GROUP = :1");

            cmd.CommandText = sql.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] prms = new Oracle.ManagedDataAccess.Client.OracleParameter[1];

            prms[0] = cmd.Parameters.Add(ParametersOracle.Code);
            prms[0].SourceColumn = ColumnNames.Code;
            prms[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        #endregion
	}
}
