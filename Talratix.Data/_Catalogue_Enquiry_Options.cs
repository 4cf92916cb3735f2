/*
 * Maps the TAG_CAT_NICE table in the CAT database onto a DataEntity with four typed column
 * properties, and builds the SQL commands the base class uses to insert, update and delete rows
 * through either OLE DB or Oracle. Nested Where, Aggregate and Having clause objects create query
 * parameters on demand and register them with the entity's Query; where parameters pick Oracle or
 * OLE DB definitions from the connection string. ColumnNames and ColumnDBNames translate between
 * property names and database column names in both directions. Reflection over Parameters, these
 * name classes and the nested code classes yields a Table description of the columns.
 * SetCodeColumns post-processes a loaded DataTable by renaming its columns and, when code handling
 * is on, adding "…Desc" columns with decoded values, while FlushData drops the cached clause
 * objects so a later query registers fresh parameters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'TAG_CAT_NICE' table
	/// </summary>

	public abstract class _CatalogueEnquiryOptions : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Sets the table name, marks the entity as a table rather than a view, selects the CAT
		/// database and turns code-column handling off. GetCodeColumn, GetCodeColumnData and
		/// SetCodeColumns all test CodeColumns, so while it stays false they skip every code
		/// lookup.
		/// </summary>
		public _CatalogueEnquiryOptions()
		{
			this.Table = "TAG_CAT_NICE";
			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.CAT;
			this.CodeColumns = false;
		}

		#region Columns Struct
		
		/// <summary>
		/// Each column property reads and writes through the base class using the database column
		/// name from ColumnNames, so setting Description stores the value under TN_DESC.
		/// </summary>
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

		public string Stoplist
		{
			get
			{
				return base.GetString(ColumnNames.Stoplist);
			}
			set
			{
				base.SetString(ColumnNames.Stoplist, value);
			}
		}

		/// <summary>
		/// Nullable because the base GetInt returns int?, so a row without a TN_TAGNO value can
		/// come back as null rather than as zero.
		/// </summary>
		public int? TagNumber
		{
			get
			{
				return base.GetInt(ColumnNames.TagNumber);
			}
			set
			{
				base.SetInt(ColumnNames.TagNumber, value);
			}
		}

		public string WhereList
		{
			get
			{
				return base.GetString(ColumnNames.WhereList);
			}
			set
			{
				base.SetString(ColumnNames.WhereList, value);
			}
		}

		#endregion

		#region Clauses
		#region WhereClause

		/// <summary>
		/// Builds the WhereClause on first access and keeps it. Because the clause also caches its
		/// parameters, repeated reads of Where.Description return one parameter until FlushData
		/// clears this field.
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
		/// Excluded from binary serialization; the clause holds a reference back to this entity and
		/// is rebuilt on the next access to Where.
		/// </summary>
		[NonSerialized]
		private WhereClause whereClause;
		
		#region WhereClause Struct
		/// <summary>
		/// Offers one WhereParameter per column. Each property caches the first parameter it gets
		/// from TearOff, so Where.TagNumber read twice registers one parameter with the query.
		/// Reading TearOff.TagNumber directly registers a new parameter on every read, which is how
		/// a second condition on the same column is obtained.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The owning entity; the tear-off reads its ConnectionString and adds parameters to
			/// its Query.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;


			public Talratix.Data.Core.WhereParameter Description
			{ 
				get 
				{ 
					if (null == description)
						description = TearOff.Description; 
					return description;
				} 
			}

			public Talratix.Data.Core.WhereParameter Stoplist
			{ 
				get 
				{ 
					if (null == stoplist)
						stoplist = TearOff.Stoplist; 
					return stoplist;
				} 
			}

			public Talratix.Data.Core.WhereParameter TagNumber
			{ 
				get 
				{ 
					if (null == tagNumber)
						tagNumber = TearOff.TagNumber; 
					return tagNumber;
				} 
			}

			public Talratix.Data.Core.WhereParameter WhereList
			{ 
				get 
				{ 
					if (null == whereList)
						whereList = TearOff.WhereList; 
					return whereList;
				} 
			}

			/// <summary>
			/// Each field stays null until its property is first read, and is then reused for the
			/// life of this WhereClause.
			/// </summary>
			private Talratix.Data.Core.WhereParameter description = null;
			private Talratix.Data.Core.WhereParameter stoplist = null;
			private Talratix.Data.Core.WhereParameter tagNumber = null;
			private Talratix.Data.Core.WhereParameter whereList = null;

			/// <summary>
			/// Creates a new WhereParameter on every property read and adds it to the owning
			/// entity's Query, so reading a property is not free of side effects: it extends the
			/// query being assembled.
			/// </summary>
			public class WhereParameterTearOff
			{			
				/// <summary>
				/// Keeps the clause so the properties can reach the entity through it.
				/// </summary>
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter Description
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter;

                        // A connection string containing the Oracle connect-descriptor key
                        // CONNECT_DATA= gets the Oracle parameter definition; any other string,
                        // including one using a different letter case, gets the OLE DB definition.
                        // The test runs on every read, so it follows the entity's current
                        // connection string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Description, ParametersOracle.Description);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Description, Parameters.Description);
                        }

						// Registration happens before the caller sets an operator or value on the
						// returned parameter, so the caller changes the object the query already
						// holds.
						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter Stoplist
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        // Same provider choice as for Description, using the TN_STOPLIST
                        // definitions.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Stoplist, ParametersOracle.Stoplist);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Stoplist, Parameters.Stoplist);
                        }

						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter TagNumber
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        // Same provider choice; here the definitions are the integer types rather
                        // than strings.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TagNumber, ParametersOracle.TagNumber);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TagNumber, Parameters.TagNumber);
                        } 

						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.WhereParameter WhereList
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter;

                        // Same provider choice, using the TN_WHERE definitions.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.WhereList, ParametersOracle.WhereList);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.WhereList, Parameters.WhereList);
                        }

						whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				}

				/// <summary>
				/// Public back reference set only by the constructor.
				/// </summary>
				public WhereClause whereClause;
			}

			/// <summary>
			/// One tear-off per WhereClause, created on first use.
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

			private WhereParameterTearOff tearOff;
		}
		#endregion

		#endregion

		#region AggregateClause

		/// <summary>
		/// Same lazy pattern as Where: one AggregateClause per entity until FlushData.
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
		/// Kept out of binary serialization for the same reason as the where clause field.
		/// </summary>
		[NonSerialized]
		private AggregateClause aggregateClause;
	
		#region AggregateClause Struct

		/// <summary>
		/// Follows the WhereClause pattern, but its parameters are built from the column name
		/// alone, with no provider-specific definition and no connection-string test.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			private Talratix.Data.Core.DataEntity entity;

			/// <summary>
			/// Cached after the first read, so only that first read adds an aggregate to the query.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Description
			{ 
				get 
				{ 
					if (null == description)
						description = TearOff.Description; 
					return description;
				} 
			}

			public Talratix.Data.Core.AggregateParameter Stoplist
			{ 
				get 
				{ 
					if (null == stoplist)
						stoplist = TearOff.Stoplist; 
					return stoplist;
				} 
			}

			public Talratix.Data.Core.AggregateParameter TagNumber
			{ 
				get 
				{ 
					if (null == tagNumber)
						tagNumber = TearOff.TagNumber; 
					return tagNumber;
				} 
			}

			public Talratix.Data.Core.AggregateParameter WhereList
			{ 
				get 
				{ 
					if (null == whereList)
						whereList = TearOff.WhereList; 
					return whereList;
				} 
			}

			private Talratix.Data.Core.AggregateParameter description = null;
			private Talratix.Data.Core.AggregateParameter stoplist = null;
			private Talratix.Data.Core.AggregateParameter tagNumber = null;
			private Talratix.Data.Core.AggregateParameter whereList = null;
			
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				/// <summary>
				/// Each read creates an AggregateParameter for TN_DESC and adds it to the query's
				/// aggregate list.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter Description
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Description);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.AggregateParameter Stoplist
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.Stoplist);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.AggregateParameter TagNumber
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.TagNumber);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.AggregateParameter WhereList
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(ColumnNames.WhereList);
						aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				}
				
				private AggregateClause aggregateClause;
			}

			/// <summary>
			/// Created once per AggregateClause and reused by every cached property above.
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

			private AggregateParameterTearOff tearOff;
		}
		#endregion
		
		#endregion

		#region HavingClause

		/// <summary>
		/// Same lazy pattern: one HavingClause per entity until FlushData.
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
		private HavingClause havingClause;
	
		#region HavingClause Struct

		/// <summary>
		/// Follows the AggregateClause pattern: parameters carry only the column name and are added
		/// to the query's having list.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			private Talratix.Data.Core.DataEntity entity;
			
			/// <summary>
			/// Cached after the first read, so repeated reads add one having condition.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Description
			{ 
				get 
				{ 
					if (null == description)
						description = TearOff.Description; 
					return description;
				} 
			}

			public Talratix.Data.Core.HavingParameter Stoplist
			{ 
				get 
				{ 
					if (null == stoplist)
						stoplist = TearOff.Stoplist; 
					return stoplist;
				} 
			}

			public Talratix.Data.Core.HavingParameter TagNumber
			{ 
				get 
				{ 
					if (null == tagNumber)
						tagNumber = TearOff.TagNumber; 
					return tagNumber;
				} 
			}

			public Talratix.Data.Core.HavingParameter WhereList
			{ 
				get 
				{ 
					if (null == whereList)
						whereList = TearOff.WhereList; 
					return whereList;
				} 
			}

			private Talratix.Data.Core.HavingParameter description = null;
			private Talratix.Data.Core.HavingParameter stoplist = null;
			private Talratix.Data.Core.HavingParameter tagNumber = null;
			private Talratix.Data.Core.HavingParameter whereList = null;
			
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				/// <summary>
				/// Each read creates a HavingParameter for TN_DESC and registers it with the query.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Description
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Description);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter Stoplist
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.Stoplist);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter TagNumber
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.TagNumber);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}

				public Talratix.Data.Core.HavingParameter WhereList
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(ColumnNames.WhereList);
						havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				}
				
				private HavingClause havingClause;
			}

			/// <summary>
			/// Created once per HavingClause and reused by its cached properties.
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

			private HavingParameterTearOff tearOff;
		}
		#endregion
		
		#endregion	
		#endregion
		
		#region StringPropertyNames

		/// <summary>
		/// Maps each property name to its database column, for example Description to TN_DESC. The
		/// column properties, the commands and GetColumnDBName all draw their names from here, the
		/// last by reflection on these property names.
		/// </summary>
		public class ColumnNames
		{
			public static System.String Description
			{ 
				get { return "TN_DESC"; }
			} 

			public static System.String Stoplist
			{ 
				get { return "TN_STOPLIST"; }
			} 

			public static System.String TagNumber
			{ 
				get { return "TN_TAGNO"; }
			} 

			public static System.String WhereList
			{ 
				get { return "TN_WHERE"; }
			} 
		}
		
		/// <summary>
		/// Reverses ColumnNames: the property names are the database columns and the values are
		/// property names, so GetColumnFriendlyName("TN_TAGNO") returns "TagNumber".
		/// </summary>
		public class ColumnDBNames
		{
			public static System.String TN_DESC
			{ 
				get { return "Description"; }
			} 

			public static System.String TN_STOPLIST
			{ 
				get { return "Stoplist"; }
			} 

			public static System.String TN_TAGNO
			{ 
				get { return "TagNumber"; }
			} 

			public static System.String TN_WHERE
			{ 
				get { return "WhereList"; }
			} 
		}
		#endregion
	
		#region Parameters
		/// <summary>
		/// Represents the parameters used by the <see cref="_CatalogueEnquiryOptions"/> type
		/// </summary>

	protected class Parameters 
		{
			/// <summary>
			/// Each property returns a new OleDbParameter per call, so no two commands share a
			/// parameter object. The size, 50 here, is the maximum length in characters. GetTable
			/// reads these properties by reflection and passes their names to GetColumnDBName, so
			/// every name here must also exist in ColumnNames.
			/// </summary>
			public static OleDbParameter Description
			{
				get
				{
					return new OleDbParameter("@TN_DESC", OleDbType.VarWChar, 50);
				}
			}

			public static OleDbParameter Stoplist
			{
				get
				{
					// A size of 1 limits TN_STOPLIST to a single character.
					return new OleDbParameter("@TN_STOPLIST", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter TagNumber
			{
				get
				{
					// No size is given for an integer, so GetTable reports 0 for this column.
					return new OleDbParameter("@TN_TAGNO", OleDbType.Integer);
				}
			}

			public static OleDbParameter WhereList
			{
				get
				{
					return new OleDbParameter("@TN_WHERE", OleDbType.VarWChar, 100);
				}
			}
        }
        /// <summary>
        /// Represents the Oracle parameters used by the <see cref="_CatalogueEnquiryOptions"/> type
        /// </summary>

        protected class ParametersOracle
        {
            /// <summary>
            /// Oracle counterparts with the same names and sizes: NVarchar2 matches VarWChar and
            /// Int32 matches Integer. Only the where clause and the Oracle commands use these.
            /// </summary>
            public static OracleParameter Description
            {
                get
                {
                    return new OracleParameter("@TN_DESC", OracleDbType.NVarchar2, 50);
                }
            }

            public static OracleParameter Stoplist
            {
                get
                {
                    return new OracleParameter("@TN_STOPLIST", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter TagNumber
            {
                get
                {
                    return new OracleParameter("@TN_TAGNO", OracleDbType.Int32);
                }
            }

            public static OracleParameter WhereList
            {
                get
                {
                    return new OracleParameter("@TN_WHERE", OracleDbType.NVarchar2, 100);
                }
            }

        }
        #endregion

        #region Code Columns

        /// <summary>
        /// Used to represent the enum value for each item in a code column
        /// </summary>
        ///
        public class _CatalogueEnquiryOptionsCodes
        {
            /// <summary>
            /// GetCodeColumn looks on this type for a public property named after a column; the
            /// type as written declares none, so those lookups return no property.
            /// </summary>
            public _CatalogueEnquiryOptionsCodes()
            {
            }
        }

        /// <summary>
        /// Used to represent a collection of value pairs for each item in a code column
        /// </summary>
        ///
        public class _CatalogueEnquiryOptionsCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            /// <summary>
            /// Set to empty by both constructors.
            /// </summary>
            string db = string.Empty;
            /// <summary>
            /// Default Constructor
            /// </summary>
            public _CatalogueEnquiryOptionsCodeValues()
            {
                db = string.Empty;
            }
            /// <summary>
            /// Initialize the dictionary for code columns
            /// </summary>

            public _CatalogueEnquiryOptionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;

                // Stores the four connection strings on the DataEntityCodes base.
                // GetCodeColumnData creates this type through this constructor by reflection,
                // passing the strings it was given.
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Used to clear data stored from a previous query
        /// </summary>
        ///
        public override void FlushData()
        {
            // Dropping the three cached clause objects means the next access to Where, Aggregate
            // or Having builds new ones, whose parameters register again through the tear-offs.
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

	 
            // The base class clears the rest of the stored query data after the clause caches are
            // gone.
            base.FlushData();
        }

        #endregion

        #region Get Column Methods

        /// <summary>
        /// Takes a database column name, looks for a property of that exact name on ColumnDBNames
        /// and returns its value. Type.GetProperty is case-sensitive by default, so "tn_desc" finds
        /// nothing. An unknown name gives an empty string, which SetCodeColumns reads as "leave
        /// this column's name as it is".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo p = typeof(_CatalogueEnquiryOptions.ColumnDBNames).GetProperty(colName);

            if (p == null)
            {
                return string.Empty;
            }
            else
            {
                // The properties are static, so no target instance is passed.
                return (string)p.GetValue(null, null);
            }
         }

        /// <summary>
        /// The reverse lookup: "Stoplist" gives "TN_STOPLIST", and an unknown property name gives
        /// an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo p = typeof(_CatalogueEnquiryOptions.ColumnNames).GetProperty(colName);

            if (p == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)p.GetValue(null, null);
            }
         }

        /// <summary>
        /// Returns an empty dictionary when CodeColumns is false or the codes type has no public
        /// property named colName; otherwise it returns the value of that static property.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> dictionaryReturn = new Dictionary<string, string>();

            if (this.CodeColumns == true)
            {
                PropertyInfo p = typeof(_CatalogueEnquiryOptions._CatalogueEnquiryOptionsCodes).GetProperty(colName);

                if (p != null)
                {
                    // The property must be of type Dictionary<string, string> for this cast to
                    // succeed; the returned object is the one the property produced.
                    dictionaryReturn = (Dictionary<string, string>)p.GetValue(null, null);
                    return dictionaryReturn;
                }
             }
            
            return dictionaryReturn;
         }

        /// <summary>
        /// Describes the table's columns without looking up code values. One Column is made per
        /// public property of Parameters, in the order reflection returns them.
        /// </summary>
        public Table GetTable()
        {
            List<Column> result = new List<Column>();

            PropertyInfo[] parameters = typeof(_CatalogueEnquiryOptions.Parameters).GetProperties();

            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    string friendlyName = parameters[i].Name;
                    // The Parameters property names are property names, so this turns "WhereList"
                    // into "TN_WHERE".
                    string dbName = GetColumnDBName(friendlyName);

                    OleDbParameter param = (OleDbParameter)parameters[i].GetValue(null, null);
                    // The DbType is derived from the OLE DB type, so VarWChar reports String and
                    // Integer reports Int32. Size is 50, 1 or 100 for the string columns and 0 for
                    // TagNumber, and precision and scale stay 0 because Parameters never sets
                    // them.
                    string dataType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(friendlyName);
                    // An empty CodeValues: this method makes no database lookup;
                    // GetTableAndCodeValues fills this slot instead.
                    CodeValues codeValues = new CodeValues();
                    
                    Column col = new Column(dbName, friendlyName, dataType, size, precision, scale, codes, codeValues);
                    result.Add(col);
                }
            }

            // The Table gets a display name, the database table name, the database enum rendered
            // as the text "CAT" and the column list.
            Table tab = new Table("CatalogueEnquiryOptions", "TAG_CAT_NICE", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), false, result);
            return tab;
        }

        /// <summary>
        /// Same construction as GetTable, except that each column's code values are loaded through
        /// GetCodeColumnData with the four connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> result = new List<Column>();

            PropertyInfo[] parameters = typeof(_CatalogueEnquiryOptions.Parameters).GetProperties();

            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    string friendlyName = parameters[i].Name;
                    string dbName = GetColumnDBName(friendlyName);

                    OleDbParameter param = (OleDbParameter)parameters[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(friendlyName);
                    // Gets an empty result unless code handling is on and GetCodeColumn found
                    // codes for this column.
                    CodeValues codeValues = GetCodeColumnData(friendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(dbName, friendlyName, dataType, size, precision, scale, codes, codeValues);
                    result.Add(col);
                }
            }

            Table tab = new Table("CatalogueEnquiryOptions", "TAG_CAT_NICE", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), false, result);
            return tab;
        }

        /// <summary>
        /// Loads the code values for one column. Nothing happens unless CodeColumns is true and the
        /// codes dictionary passed in is non-empty; otherwise an empty CodeValues comes back.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues resultCodeValues = new CodeValues();

            if (this.CodeColumns == true && codes.Count > 0)
            {
                Type type = typeof(_CatalogueEnquiryOptions);
                // The nested type is found by its name as a string, so renaming
                // _CatalogueEnquiryOptionsCodeValues would leave nestedType null here.
                Type nestedType = type.GetNestedType("_CatalogueEnquiryOptionsCodeValues");

                object[] paramList = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] typeArray = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                // Picks the constructor taking exactly four strings, so the instance gets the
                // connection strings it needs to read code data.
                object instanceOfYour_Type = nestedType.GetConstructor(typeArray).Invoke(paramList);

                PropertyInfo p = typeof(_CatalogueEnquiryOptions._CatalogueEnquiryOptionsCodeValues).GetProperty(colName);

                // Reads an instance property named after the column; its value must be a
                // Dictionary<object, object> for the cast to succeed.
                Dictionary<object, object> tempDictionary = (Dictionary<object, object>)p.GetValue(instanceOfYour_Type, null);
                
                // An empty dictionary adds nothing, so the caller gets the empty CodeValues back.
                if (tempDictionary.Count > 0)
                {
                    resultCodeValues.Add(colName, tempDictionary);
                }
            }

            return resultCodeValues;
        }

        #endregion

        #region Postlookups

        /// <summary>
        /// Post-processes the loaded DataTable and returns its row count. It first renames database
        /// columns to property names, then, if CodeColumns and addCodes are both true, adds a
        /// "…Desc" string column beside each coded column and fills it with the decoded value for
        /// every row. A null seletedTable is replaced by one built from the connection strings.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string newName = string.Empty;
            int i = 0;

            //used to change the coloumn names if not set to column names
            for (i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // For example TN_DESC becomes Description; names without a ColumnDBNames entry
                // come back empty and are left unchanged.
                newName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

                if (!string.IsNullOrEmpty(newName))
                {
                    this.DataTable.Columns[i].ColumnName = newName;
                }

            }

            //used to create the new codes column and add the values to a collection (List) for sorting out later
            if (this.CodeColumns == true)
            {
                if (addCodes == true)
                {
                    if (seletedTable == null)
                    {
                        // Only built when the caller did not supply a table, since building it
                        // runs the code lookups for every column.
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    List<CodeValues> tempList = new List<CodeValues>();

                    for (i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column tempCol = seletedTable.Columns[i];

                        bool hasCodeValues = false;

                        // Columns with no code values are skipped and get no Desc column.
                        if (tempCol.CodeValues.Codes.Count > 0)
                        {
                            // The test uses the property name, so it only matches because the
                            // renaming loop above has already run.
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                hasCodeValues = false;
                                foreach (KeyValuePair<string, string> pair in tempCol.CodeValues.Codes)
                                {
                                    // A code list in which every key equals its value would decode
                                    // nothing, so it gets no Desc column; a single differing pair,
                                    // such as "Y" mapped to "Yes", is enough.
                                    if (pair.Key != pair.Value)
                                    {
                                        hasCodeValues = true;
                                        break;
                                    }
                                }

                                if (hasCodeValues == true)
                                {
                                    // The new column is the property name plus "Desc", for example
                                    // StoplistDesc. DataColumnCollection.Add throws
                                    // DuplicateNameException if that name is already present.
                                    DataColumn newCodeValuesColumn = new DataColumn(tempCol.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(newCodeValuesColumn);

                                    CodeValues tempCV = new CodeValues();
                                    // Keyed by the new column's name so the fill loop below can
                                    // find the code list from the column name alone.
                                    tempCV.Add(tempCol.FriendlyName + "Desc", tempCol.CodeValues.Codes);
                                    tempList.Add(tempCV);
                                }
                            }
                        }
                    }



                    //fill coded columns
                    if (tempList.Count > 0)
                    {
                        DataRow foundRow;
                        string colDesc = string.Empty;
                        string cv = string.Empty;
                        string colData = string.Empty;

                        // Visits every row and, within it, every column, including the ones just
                        // added.
                        for (int rIndex = 0; rIndex < this.DataTable.Rows.Count; rIndex++)
                        {
                            foundRow = this.DataTable.Rows[rIndex];

                            for (int CIndex = 0; CIndex < this.DataTable.Columns.Count; CIndex++)
                            {
                                colDesc = this.DataTable.Columns[CIndex].ColumnName;

                                // Only names ending in "Desc" (case-sensitive) are candidates; the
                                // Find below then compares names in upper case, so only columns
                                // recorded in tempList are filled.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues foundCodeValues = tempList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

                                    if (foundCodeValues != null)
                                    {
                                        // Strips the four-letter suffix: "StoplistDesc" has 12
                                        // characters, Remove(8) leaves "Stoplist", the source
                                        // column.
                                        cv = colDesc.Remove(colDesc.Length - 4); // 4 is the length of the word 'Desc' added to the back of the codes colum to seperate from the orignal

                                        try
                                        {
                                            // The cast throws for DBNull or non-string values and
                                            // the lookup throws when the code has no entry. Either
                                            // way the catch copies the raw value, so a Stoplist of
                                            // "Q" with no entry puts "Q" into StoplistDesc.
                                            colData = (string)foundRow[cv];
                                            foundRow[colDesc] = foundCodeValues.Codes[colData];
                                        }
                                        catch { foundRow[colDesc] = foundRow[cv]; }

                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The row count is returned whether or not any code columns were added.
            return this.DataTable.Rows.Count;
        }

        #endregion

        #region Commands Methods

        /// <summary>
        /// OLE DB binds "?" placeholders by position, so the column list, the placeholders and the
        /// order of the Add calls below must line up one to one.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sql = new StringBuilder();
            
            // used to create the sql statement
            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(TN_DESC, TN_STOPLIST, TN_TAGNO, TN_WHERE)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?, ?, ?)");

            cmd.CommandText = sql.ToString();
            OleDbParameter param = null;

            // SourceColumn names the DataTable column the adapter reads for each row, here the
            // database column name. The Current version supplies the values as they stand after
            // editing.
            param = cmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Stoplist);
            param.SourceColumn = ColumnNames.Stoplist;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.TagNumber);
            param.SourceColumn = ColumnNames.TagNumber;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.WhereList);
            param.SourceColumn = ColumnNames.WhereList;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// The four SET placeholders take the current values and the three WHERE placeholders take
        /// the original values, so the row is found by the description, stoplist and where list it
        /// had when loaded. TN_TAGNO is set but not matched.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sql = new StringBuilder();

            // used to create the sql statement
            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("TN_DESC = ?,");
            sql.AppendLine("TN_STOPLIST = ?,");
            sql.AppendLine("TN_TAGNO = ?,");
            sql.AppendLine("TN_WHERE = ?");
            sql.AppendLine("Where");
            sql.AppendLine("TN_DESC = ? and");
            sql.AppendLine("TN_STOPLIST = ? and");
            sql.AppendLine("TN_WHERE = ?");

            cmd.CommandText = sql.ToString();

            OleDbParameter param = null;

            param = cmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.Stoplist);
            param.SourceColumn = ColumnNames.Stoplist;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.TagNumber);
            param.SourceColumn = ColumnNames.TagNumber;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(Parameters.WhereList);
            param.SourceColumn = ColumnNames.WhereList;
            param.SourceVersion = DataRowVersion.Current;

            // From here the parameters bind the Original row version and fill the WHERE
            // placeholders in their order: TN_DESC, TN_STOPLIST, TN_WHERE.
            param = cmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.Stoplist);
            param.SourceColumn = ColumnNames.Stoplist;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.WhereList);
            param.SourceColumn = ColumnNames.WhereList;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Finds the row to delete by the original values of the same three columns the update
        /// matches on, so edits made after loading do not change which row is targeted.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sql = new StringBuilder();

             // used to create the sql statement
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("TN_DESC = ? and");
            sql.AppendLine("TN_STOPLIST = ? and");
            sql.AppendLine("TN_WHERE = ?");

            cmd.CommandText = sql.ToString();

            OleDbParameter param = null;

            // Original values are used because a row marked for deletion is matched by what was
            // read from the database.
            param = cmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.Stoplist);
            param.SourceColumn = ColumnNames.Stoplist;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(Parameters.WhereList);
            param.SourceColumn = ColumnNames.WhereList;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }


        #region Oracle

        /// <summary>
        /// The Oracle insert uses numbered placeholders :1 to :4. ODP.NET binds by position unless
        /// BindByName is set, so the order of the Add calls must follow the numbering; the array
        /// only keeps references to the added parameters.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            
            StringBuilder sql = new StringBuilder();

            // used to create the sql statement
            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(TN_DESC, TN_STOPLIST, TN_TAGNO, TN_WHERE)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2, :3, :4)");

            cmd.CommandText = sql.ToString();
            OracleParameter[] param = new OracleParameter[4];

            param[0] = cmd.Parameters.Add(ParametersOracle.Description);
            param[0].SourceColumn = ColumnNames.Description;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = cmd.Parameters.Add(ParametersOracle.Stoplist);
            param[1].SourceColumn = ColumnNames.Stoplist;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = cmd.Parameters.Add(ParametersOracle.TagNumber);
            param[2].SourceColumn = ColumnNames.TagNumber;
            param[2].SourceVersion = DataRowVersion.Current;

            param[3] = cmd.Parameters.Add(ParametersOracle.WhereList);
            param[3].SourceColumn = ColumnNames.WhereList;
            param[3].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Mirrors the OLE DB update: :1 to :4 take the current values for the SET list, and :5 to
        /// :7 take the original values used to find the row.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sql = new StringBuilder();

            // used to create the sql statement
            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("TN_DESC = :1,");
            sql.AppendLine("TN_STOPLIST = :2,");
            sql.AppendLine("TN_TAGNO = :3,");
            sql.AppendLine("TN_WHERE = :4");
            sql.AppendLine("Where");
            sql.AppendLine("TN_DESC = :5 and");
            sql.AppendLine("TN_STOPLIST = :6 and");
            sql.AppendLine("TN_WHERE = :7");

            cmd.CommandText = sql.ToString();
            OracleParameter[] param = new OracleParameter[7];

            param[0] = cmd.Parameters.Add(ParametersOracle.Description);
            param[0].SourceColumn = ColumnNames.Description;
            param[0].SourceVersion = DataRowVersion.Current;

            param[1] = cmd.Parameters.Add(ParametersOracle.Stoplist);
            param[1].SourceColumn = ColumnNames.Stoplist;
            param[1].SourceVersion = DataRowVersion.Current;

            param[2] = cmd.Parameters.Add(ParametersOracle.TagNumber);
            param[2].SourceColumn = ColumnNames.TagNumber;
            param[2].SourceVersion = DataRowVersion.Current;

            param[3] = cmd.Parameters.Add(ParametersOracle.WhereList);
            param[3].SourceColumn = ColumnNames.WhereList;
            param[3].SourceVersion = DataRowVersion.Current;

            // From here the parameters bind the Original row version for the WHERE placeholders
            // :5, :6 and :7.
            param[4] = cmd.Parameters.Add(ParametersOracle.Description);
            param[4].SourceColumn = ColumnNames.Description;
            param[4].SourceVersion = DataRowVersion.Original;

            param[5] = cmd.Parameters.Add(ParametersOracle.Stoplist);
            param[5].SourceColumn = ColumnNames.Stoplist;
            param[5].SourceVersion = DataRowVersion.Original;

            param[6] = cmd.Parameters.Add(ParametersOracle.WhereList);
            param[6].SourceColumn = ColumnNames.WhereList;
            param[6].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Mirrors the OLE DB delete, matching on the original values bound to :1, :2 and :3 in
        /// that order.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sql = new StringBuilder();

             // used to create the sql statement
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("TN_DESC = :1 and");
            sql.AppendLine("TN_STOPLIST = :2 and");
            sql.AppendLine("TN_WHERE = :3");

            cmd.CommandText = sql.ToString();
            OracleParameter[] param = new OracleParameter[3];

            param[0] = cmd.Parameters.Add(ParametersOracle.Description);
            param[0].SourceColumn = ColumnNames.Description;
            param[0].SourceVersion = DataRowVersion.Original;

            param[1] = cmd.Parameters.Add(ParametersOracle.Stoplist);
            param[1].SourceColumn = ColumnNames.Stoplist;
            param[1].SourceVersion = DataRowVersion.Original;

            param[2] = cmd.Parameters.Add(ParametersOracle.WhereList);
            param[2].SourceColumn = ColumnNames.WhereList;
            param[2].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #endregion

	}
}
