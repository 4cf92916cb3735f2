/*
 * Maps the TAG_NICE table of the LIB database to a data entity with four columns. Typed properties
 * read and write row values through the base getters and setters, keyed by the names in
 * ColumnNames. The Where, Aggregate and Having clauses are created on first use and kept until
 * FlushData; reading their columns registers parameters on the entity's Query. The OleDb and
 * Oracle insert, update and delete commands bind parameters by position to row values through
 * SourceColumn and SourceVersion. Reflection over the nested name and parameter classes describes
 * the table as Column objects and renames loaded DataTable columns, optionally adding description
 * columns.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Data Class.
	/// </summary>
	public abstract class _AuthorityEnquiryOptions : DataEntity
	{
		#region Constructor

		/// <summary>
		/// .ctor.
		/// </summary>
		public _AuthorityEnquiryOptions()
		{
			// The insert, update and delete commands read this.Table when they are built, so
			// changing it redirects them; GetTable and GetTableAndCodeValues use their own
			// TAG_NICE literal instead.
			this.Table = @"TAG_NICE";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.LIB;
			// With CodeColumns false, GetCodeColumn and GetCodeColumnData return empty results and
			// SetCodeColumns only renames columns; all three read the flag on every call, so
			// setting it true later changes what they do.
			this.CodeColumns = false;
		}

		#endregion 

		#region Properties	

		/// <summary>
		/// Reads and writes TN_DESC of the current row; both parameter classes declare this column
		/// as 50 characters, which the property itself does not enforce.
		/// </summary>
		public string Description
		{
			get
			{
				return this.GetString(ColumnNames.Description);
			}
			set
			{
				base.SetString(ColumnNames.Description, value);
			}
		}	
		
		/// <summary>
		/// TN_STOPLIST, declared with size 1 in both parameter classes.
		/// </summary>
		public string StopList
		{
			get
			{
				return this.GetString(ColumnNames.StopList);
			}
			set
			{
				base.SetString(ColumnNames.StopList, value);
			}
		}	
		
		/// <summary>
		/// Nullable so a missing TN_TAGNO can pass through GetInt and SetInt as null. The update
		/// command writes this column, but unlike the other three it is never used to find the row
		/// to update or delete.
		/// </summary>
		public int? TagNumber
		{
			get
			{
				return this.GetInt(ColumnNames.TagNumber);
			}
			set
			{
				base.SetInt(ColumnNames.TagNumber, value);
			}
		}	
		
		/// <summary>
		/// TN_WHERE, declared with size 200 in both parameter classes.
		/// </summary>
		public string WhereList
		{
			get
			{
				return this.GetString(ColumnNames.WhereList);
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
		/// Created on first read and kept until FlushData, so all filters added during one query
		/// build share one WhereClause and its cached parameters.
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

		/// <summary>
		/// Hands out one WhereParameter per column. The cached properties register a column's
		/// parameter on the entity's Query only on their first read, while the TearOff properties
		/// register a new one on every read.
		/// </summary>
		public class WhereClause
		{
			#region Constructor

			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			#endregion
		
			#region Where Parameters

			#region WhereParameterTearOff
			
			/// <summary>
			/// Builds a fresh parameter on each property read and adds it to Query at once. For
			/// example, reading TearOff.Description twice yields two independent conditions on
			/// TN_DESC.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				#region ParameterTearOff Properties
						
				public WhereParameter Description
				{
					get
					{
						WhereParameter parm;

						// A connection string containing CONNECT_DATA= is treated as Oracle and
						// gets the ParametersOracle template. Any other string gets the OleDb
						// template, so the parameter carries the type and size for the provider in
						// use.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(_AuthorityEnquiryOptions.ColumnNames.Description, ParametersOracle.Description);
						}
						else
						{
							parm = new WhereParameter(_AuthorityEnquiryOptions.ColumnNames.Description, Parameters.Description);
						}

						// Registration happens inside the getter, so merely reading the property
						// adds a condition to the query.
						whereClause.entity.Query.AddWhereParameter(parm);
						
						return parm; 
					}
				}
						
				public WhereParameter StopList
				{
					get
					{
						WhereParameter parm;
                        
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(_AuthorityEnquiryOptions.ColumnNames.StopList, ParametersOracle.StopList);
						}
						else
						{
							parm = new WhereParameter(_AuthorityEnquiryOptions.ColumnNames.StopList, Parameters.StopList);
						}

						whereClause.entity.Query.AddWhereParameter(parm);
						
						return parm; 
					}
				}
						
				public WhereParameter TagNumber
				{
					get
					{
						WhereParameter parm;
                        
						// Same provider test; TagNumber gets an integer template with no size
						// instead of a sized string.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(_AuthorityEnquiryOptions.ColumnNames.TagNumber, ParametersOracle.TagNumber);
						}
						else
						{
							parm = new WhereParameter(_AuthorityEnquiryOptions.ColumnNames.TagNumber, Parameters.TagNumber);
						}

						whereClause.entity.Query.AddWhereParameter(parm);
						
						return parm; 
					}
				}
						
				public WhereParameter WhereList
				{
					get
					{
						WhereParameter parm;
                        
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new WhereParameter(_AuthorityEnquiryOptions.ColumnNames.WhereList, ParametersOracle.WhereList);
						}
						else
						{
							parm = new WhereParameter(_AuthorityEnquiryOptions.ColumnNames.WhereList, Parameters.WhereList);
						}

						whereClause.entity.Query.AddWhereParameter(parm);
						
						return parm; 
					}
				}
						                        
				/// <summary>
				/// Back-reference used to reach entity, which is private to WhereClause but visible
				/// here because this class is nested inside it.
				/// </summary>
				public WhereClause whereClause;
				
				#endregion
			}

			#endregion
			
			#region WhereParameter TearOff's
			
			/// <summary>
			/// Caches the first parameter, so repeated reads of Where.Description return the same
			/// object and add it to Query only once. FlushData discards the whole WhereClause and
			/// with it this cache.
			/// </summary>
			public WhereParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}
				
					return description;
				}
			}
						
			public WhereParameter StopList
			{
				get
				{
					if(stopList == null)
					{
						stopList = TearOff.StopList;
					}
				
					return stopList;
				}
			}
						
			public WhereParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
					{
						tagNumber = TearOff.TagNumber;
					}
				
					return tagNumber;
				}
			}
						
			public WhereParameter WhereList
			{
				get
				{
					if(whereList == null)
					{
						whereList = TearOff.WhereList;
					}
				
					return whereList;
				}
			}
						
			#endregion

			#region TearOff's

			/// <summary>
			/// Created lazily and shared by all four columns, since it holds nothing but the
			/// back-reference to this clause.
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
					
			#endregion

			private WhereParameter description = null;
			private WhereParameter stopList = null;
			private WhereParameter tagNumber = null;
			private WhereParameter whereList = null;
			
			private WhereParameterTearOff tearOff;
			
			#endregion

			/// <summary>
			/// Typed as DataEntity; the tear-offs use only its ConnectionString and Query.
			/// </summary>
			private DataEntity entity;
		}
		#endregion

		#region AggregateClause

		/// <summary>
		/// Lazily created and cached in the same way as Where, and cleared by FlushData.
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
		
		/// <summary>
		/// Same pattern as WhereClause, but an aggregate parameter carries only the column name,
		/// with no provider-specific template, so no connection-string test is needed.
		/// </summary>
		public class AggregateClause
		{
			#region Constructor

			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			#endregion
		
			#region Aggregate Parameters

			#region AggregateParameterTearOff

			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				#region ParameterTearOff Properties
						
				/// <summary>
				/// Each read creates another AggregateParameter for TN_DESC and registers it on
				/// Query.
				/// </summary>
				public AggregateParameter Description
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_AuthorityEnquiryOptions.ColumnNames.Description);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}
						
				public AggregateParameter StopList
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_AuthorityEnquiryOptions.ColumnNames.StopList);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}
						
				public AggregateParameter TagNumber
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_AuthorityEnquiryOptions.ColumnNames.TagNumber);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}
						
				public AggregateParameter WhereList
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_AuthorityEnquiryOptions.ColumnNames.WhereList);
						aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm; 
					}
				}
						                        
				private AggregateClause aggregateClause;
				
				#endregion
			}

			#endregion
			
			#region AggregateParameter TearOff's
			
			/// <summary>
			/// The first read registers the aggregate on Query; later reads return that same
			/// instance without adding it again.
			/// </summary>
			public AggregateParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}
				
					return description;
				}
			}
						
			public AggregateParameter StopList
			{
				get
				{
					if(stopList == null)
					{
						stopList = TearOff.StopList;
					}
				
					return stopList;
				}
			}
						
			public AggregateParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
					{
						tagNumber = TearOff.TagNumber;
					}
				
					return tagNumber;
				}
			}
						
			public AggregateParameter WhereList
			{
				get
				{
					if(whereList == null)
					{
						whereList = TearOff.WhereList;
					}
				
					return whereList;
				}
			}
						
			#endregion

			#region TearOff's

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
					
			#endregion

			private AggregateParameter description = null;
			private AggregateParameter stopList = null;
			private AggregateParameter tagNumber = null;
			private AggregateParameter whereList = null;

			private AggregateParameterTearOff tearOff;
			
			#endregion

			private DataEntity entity;
		}
		#endregion	

											
		#region HavingClause

		/// <summary>
		/// Lazily created and cached in the same way as Where, and cleared by FlushData.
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
		
		/// <summary>
		/// Same two-level pattern: the tear-off adds a new HavingParameter on each read, and the
		/// cached properties add one only on first read.
		/// </summary>
		public class HavingClause
		{
			#region Constructor

			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			#endregion
		
			#region Having Parameters

			#region HavingParameterTearOff
			
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				#region HavingParameterTearOff Properties
						
				public HavingParameter Description
				{
					get
					{
						HavingParameter parm = new HavingParameter(_AuthorityEnquiryOptions.ColumnNames.Description);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}
						
				public HavingParameter StopList
				{
					get
					{
						HavingParameter parm = new HavingParameter(_AuthorityEnquiryOptions.ColumnNames.StopList);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}
						
				public HavingParameter TagNumber
				{
					get
					{
						HavingParameter parm = new HavingParameter(_AuthorityEnquiryOptions.ColumnNames.TagNumber);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}
						
				public HavingParameter WhereList
				{
					get
					{
						HavingParameter parm = new HavingParameter(_AuthorityEnquiryOptions.ColumnNames.WhereList);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}
						                        
				private HavingClause havingClause;
				
				#endregion
			}
			
			#endregion
			
			#region HavingParameter TearOffs	

			/// <summary>
			/// Caches the first HavingParameter, so repeated reads do not stack duplicate
			/// conditions on TN_DESC.
			/// </summary>
			public HavingParameter Description
			{
				get
				{
					if(description == null)
					{
						description = TearOff.Description;
					}

					return description;
				}
			}
			
			public HavingParameter StopList
			{
				get
				{
					if(stopList == null)
					{
						stopList = TearOff.StopList;
					}

					return stopList;
				}
			}
			
			public HavingParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
					{
						tagNumber = TearOff.TagNumber;
					}

					return tagNumber;
				}
			}
			
			public HavingParameter WhereList
			{
				get
				{
					if(whereList == null)
					{
						whereList = TearOff.WhereList;
					}

					return whereList;
				}
			}
						
			#endregion
			
			#region TearOff's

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
					
			#endregion

			private HavingParameter description = null;
			private HavingParameter stopList = null;
			private HavingParameter tagNumber = null;
			private HavingParameter whereList = null;

			private HavingParameterTearOff tearOff;

			#endregion
			
			private DataEntity entity;
		}
		
		#endregion

			
		/// <summary>
		/// Drops the three cached clauses before the base flush. The next read of Where, Aggregate
		/// or Having then builds a new clause with empty caches, and its parameters are registered
		/// on Query again.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			
			base.FlushData();
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Maps property names to database column names. GetColumnDBName finds these by reflection,
		/// so each property name here must match the one used in Parameters and ColumnDBNames.
		/// </summary>
		public class ColumnNames
		{
			public static string Description
			{
				get { return @"TN_DESC"; }
			}
			public static string StopList
			{
				get { return @"TN_STOPLIST"; }
			}
			public static string TagNumber
			{
				get { return @"TN_TAGNO"; }
			}
			public static string WhereList
			{
				get { return @"TN_WHERE"; }
			}
		}

        /// <summary>
        /// Reverse map: each property is named after a database column and returns its friendly
        /// name. The GetProperty lookups are case-sensitive, so column names must match these
        /// property names exactly.
        /// </summary>
        public class ColumnDBNames
        {
			public static string TN_DESC { get { return "Description"; } }

			public static string TN_STOPLIST { get { return "StopList"; } }

			public static string TN_TAGNO { get { return "TagNumber"; } }

			public static string TN_WHERE { get { return "WhereList"; } }
        }

        /// <summary>
        /// Example: TN_DESC gives Description. A name with no matching static property, such as an
        /// already renamed Description, gives an empty string, which SetCodeColumns reads as "leave
        /// the column unchanged".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
            if (pi == null)
            return String.Empty;

            return (string)pi.GetValue(null, null);
        }

        /// <summary>
        /// Example: TagNumber gives TN_TAGNO, and an unknown name gives an empty string. GetTable
        /// and GetTableAndCodeValues pass the property names of Parameters here.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
            if (pi == null)
                return String.Empty;

            return (string)pi.GetValue(null, null);
        }
		#endregion
	
		#region Code Properties

        /// <summary>
        /// Returns a new empty dictionary unless CodeColumns is true and
        /// _AuthorityEnquiryOptionsCodes has a static property named colName. That class declares
        /// no properties, so the lookup finds nothing and the empty dictionary comes back.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
                PropertyInfo pi = typeof(_AuthorityEnquiryOptionsCodes).GetProperty(colName);
                if (pi != null)
                    codes = (Dictionary<string, string>)pi.GetValue(null, null);
            }

            return codes;
        }

        /// <summary>
        /// Looked up by GetCodeColumn for static per-column code dictionaries; it declares none, so
        /// every lookup misses.
        /// </summary>
        public class _AuthorityEnquiryOptionsCodes
        {
        }

        /// <summary>
        /// Describes the table from the Parameters templates without touching the database; each
        /// public static property of Parameters becomes one Column with empty code values. Example:
        /// Description yields TN_DESC, DbType String, size 50, precision 0, scale 0; TagNumber
        /// yields TN_TAGNO, Int32, size 0.
        /// </summary>
        public Table GetTable()
        {
            List<Talratix.Data.Core.Column> columns = new List<Column>();

            PropertyInfo[] parms = typeof(Parameters).GetProperties();

            if (parms.Length > 0)
            {
                for (int i = 0; i < parms.Length; i++)
                {
                    string colName = parms[i].Name;

                    string dbName = this.GetColumnDBName(colName);
                    // Each getter builds a new OleDbParameter, so reading it here affects no
                    // command.
                    OleDbParameter parm = (OleDbParameter)parms[i].GetValue(null, null);
                    string type = parm.DbType.ToString();
                    int size = parm.Size;
                    int precision = parm.Precision;
                    int scale = parm.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
                    CodeValues cd = new CodeValues();
                    Column col = new Column(dbName, colName, type, size, precision, scale, codes, cd);
                    columns.Add(col);
                }
            }

            // The name and table are literals here and are not read from this.Table.
            Table tbl = new Table("AuthorityEnquiryOptions", @"TAG_NICE", TalratixDatabase.LIB.ToString(), false, columns);
            return tbl;
        }

        /// <summary>
        /// Same as GetTable, except the code values come from GetCodeColumnData, which may
        /// construct _AuthorityEnquiryOptionsCodeValues with the four connection strings. When a
        /// column's codes are empty, as GetCodeColumn returns for this class, that column gets an
        /// empty CodeValues.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            PropertyInfo[] parms = typeof(Parameters).GetProperties();

            if (parms.Length > 0)
            {
                for (int i = 0; i < parms.Length; i++)
                {
                    string colName = parms[i].Name;

                    string dbName = this.GetColumnDBName(colName);
                    OleDbParameter parm = (OleDbParameter)parms[i].GetValue(null, null);
                    string type = parm.DbType.ToString();
                    int size = parm.Size;
                    int precision = parm.Precision;
                    int scale = parm.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(colName);
                    CodeValues cd = this.GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(dbName, colName, type, size, precision, scale, codes, cd);
                    columns.Add(col);
                }
            }

            Table tbl = new Table("AuthorityEnquiryOptions", @"TAG_NICE", TalratixDatabase.LIB.ToString(), false, columns);
            return tbl;
        }


        /// <summary>
        /// Code-lookup type that GetCodeColumnData finds and constructs by reflection. Its
        /// four-string constructor stores the connection strings on the DataEntityCodes base; the
        /// parameterless one does not set them.
        /// </summary>
        public class _AuthorityEnquiryOptionsCodeValues : DataEntityCodes
        {
            public _AuthorityEnquiryOptionsCodeValues()
            {
                this.db = String.Empty;
            }
            public _AuthorityEnquiryOptionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = String.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }

            private string db;
        }


        /// <summary>
        /// Looks up the nested _AuthorityEnquiryOptionsCodeValues type by name, invokes its
        /// four-string constructor, and reads the instance property named colName as an
        /// object-keyed dictionary. The result is added under colName only when it is non-empty.
        /// The whole lookup is skipped unless CodeColumns is true and codes holds at least one
        /// entry.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, 
            string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues cd = new CodeValues();

            if ((this.CodeColumns) && (codes.Count > 0))
            {
                Type t = typeof(_AuthorityEnquiryOptions);
                Type t1 = t.GetNestedType("_AuthorityEnquiryOptionsCodeValues");

                object[] parms = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };

                Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // The four string types select the constructor that passes the connection strings
                // to the base.
                object obj = t1.GetConstructor(types).Invoke(parms);

                PropertyInfo pi = typeof(_AuthorityEnquiryOptionsCodeValues).GetProperty(colName);
                Dictionary<object, object> d = (Dictionary<object, object>)pi.GetValue(obj, null);

                if (d.Count > 0)
                    cd.Add(colName, d);
            }

            return cd;
        }

        /// <summary>
        /// Prepares the loaded DataTable for display. It renames database columns to friendly
        /// names, then, when CodeColumns and addCodes are both true, adds a string column named
        /// friendly name plus Desc for each coded column and fills it row by row. Returns the row
        /// count, which no step here changes.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = String.Empty;
            for (int i = 0; i < base.DataTable.Columns.Count; i++)
            {
                // Example: TN_STOPLIST is renamed StopList. A column with no ColumnDBNames entry
                // gets an empty friendly name and keeps its name.
                friendlyName = this.GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(friendlyName))
                    base.DataTable.Columns[i].ColumnName = friendlyName;
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a Table it already built to avoid rebuilding it; null
                    // builds one, with code values, from the four connection strings.
                    if (seletedTable == null) 
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    
                    List<CodeValues> cdList = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        bool addCol = false;
                        // Only columns that have codes and are present under their friendly name
                        // are considered, so this depends on the renaming above.
                        if (col.CodeValues.Codes.Count > 0)
                        {
                            if ((base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)))
                            {
                                addCol = false;
                                // A Desc column is added only if at least one code differs from
                                // its description. When every key equals its value, as in Y to Y
                                // and N to N, the column would only repeat the code.
                                foreach (KeyValuePair<string, string> cd in col.CodeValues.Codes)
                                {
                                    if (!cd.Key.Equals(cd.Value))
                                    {
                                        addCol = true;
                                        break;
                                    }
                                }

                                if (addCol)
                                {
                                    // Named friendly name plus Desc, e.g. StopListDesc; the fill
                                    // loop recovers the code column by stripping those four
                                    // characters.
                                    DataColumn dc = new DataColumn(col.FriendlyName + @"Desc", Type.GetType("System.String"));
                                    base.DataTable.Columns.Add(dc);

                                    CodeValues cd = new CodeValues();
                                    cd.Add(col.FriendlyName + @"Desc", col.CodeValues.Codes);
                                    cdList.Add(cd);
                                }
                            }
                        }
                    }

                    if (cdList.Count > 0)
                    {
                        string colCode = String.Empty;
                        string colDesc = String.Empty;
                        string colValue = String.Empty;
                        // Walks every cell, but fills a column only when its name ends in Desc and
                        // matches an entry in cdList case-insensitively. Other columns whose names
                        // happen to end in Desc are left alone.
                        for (int i = 0; i < base.DataTable.Rows.Count; i++)
                        {
                            DataRow dr = base.DataTable.Rows[i];

                            for (int j = 0; j < base.DataTable.Columns.Count; j++)
                            {
                                colDesc = base.DataTable.Columns[j].ColumnName;

                                if (colDesc.EndsWith(@"Desc"))
                                {
                                    CodeValues cd = cdList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cd != null)
                                    {
                                        // Removing the last four characters turns StopListDesc
                                        // back into StopList.
                                        colCode = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // Example: StopList holds Y and the codes map Y to
                                            // Yes, so StopListDesc becomes Yes. If the cast
                                            // throws, e.g. on DBNull, or the code lookup throws,
                                            // the catch copies the raw code into the Desc column
                                            // instead.
                                            colValue = (string)dr[colCode];
                                            dr[colDesc] = cd.Codes[colValue];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[colCode];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return base.DataTable.Rows.Count;
        }
		#endregion
		
		#region Parameters

		/// <summary>
		/// Each getter returns a new instance. This matters because an OleDbParameter can belong to
		/// only one parameter collection, and CreateUpdateCommand adds the Description, StopList
		/// and WhereList templates twice. GetTable also enumerates these properties to describe the
		/// columns.
		/// </summary>
		protected class Parameters
		{ 		
			public static OleDbParameter Description
			{
				// GetTable reports VarWChar as DbType String with size 50.
				get { return new OleDbParameter("@TN_DESC", OleDbType.VarWChar, 50); }
			}
					
			public static OleDbParameter StopList
			{
				get { return new OleDbParameter("@TN_STOPLIST", OleDbType.VarWChar, 1); }
			}
					
			public static OleDbParameter TagNumber
			{
				get { return new OleDbParameter("@TN_TAGNO", OleDbType.Integer); }
			}
					
			public static OleDbParameter WhereList
			{
				get { return new OleDbParameter("@TN_WHERE", OleDbType.VarWChar, 200); }
			}
		}
		
		#endregion	
		
		#region OracleParameters
		
		/// <summary>
		/// Oracle counterparts with the same types and sizes. The names keep the @ prefix, but
		/// OracleCommand binds by position by default, so the :n markers are filled in the order
		/// the parameters are added.
		/// </summary>
		protected class ParametersOracle
		{ 		
			public static OracleParameter Description
			{
				get { return new OracleParameter("@TN_DESC", OracleDbType.NVarchar2, 50); }
			}
					
			public static OracleParameter StopList
			{
				get { return new OracleParameter("@TN_STOPLIST", OracleDbType.NVarchar2, 1); }
			}
					
			public static OracleParameter TagNumber
			{
				get { return new OracleParameter("@TN_TAGNO", OracleDbType.Int32); }
			}
					
			public static OracleParameter WhereList
			{
				get { return new OracleParameter("@TN_WHERE", OracleDbType.NVarchar2, 200); }
			}
		}
		
		#endregion
		
		#region OleDbCommands

        /// <summary>
        /// OleDb uses positional ? markers, so the four parameters must be added in the same order
        /// as the column list. Each takes the Current version of the DataTable column named by
        /// ColumnNames, such as TN_DESC.
        /// </summary>
        override protected OleDbCommand CreateInsertCommand()
		{			
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(@"Insert Into " + this.Table);
			sb.AppendLine(@"(TN_DESC, TN_STOPLIST, TN_TAGNO, TN_WHERE)");
			sb.AppendLine(@"Values");	
			sb.AppendLine(@"(?, ?, ?, ?)");	
											
			cmd.CommandText = sb.ToString();
					
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.StopList);
			param.SourceColumn = ColumnNames.StopList;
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
        /// Seven positional markers: the first four take Current values for the SET list, and the
        /// last three take Original values to find the row. The row is identified only by its old
        /// TN_DESC, TN_STOPLIST and TN_WHERE; TN_TAGNO is written but not matched.
        /// </summary>
        override protected OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(@"Update " + this.Table);
			sb.AppendLine(@"Set ");
			sb.AppendLine(@"TN_DESC = ?,");
			sb.AppendLine(@"TN_STOPLIST = ?,");
			sb.AppendLine(@"TN_TAGNO = ?,");
			sb.AppendLine(@"TN_WHERE = ?");
			sb.AppendLine(@"Where");
			sb.AppendLine(@"TN_DESC = ? and");
			sb.AppendLine(@"TN_STOPLIST = ? and");
			sb.AppendLine(@"TN_WHERE = ?");	
			
			cmd.CommandText = sb.ToString();
			
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.StopList);
			param.SourceColumn = ColumnNames.StopList;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.WhereList);
			param.SourceColumn = ColumnNames.WhereList;
			param.SourceVersion = DataRowVersion.Current;
			
			// Original values match the row as it was loaded, so a row whose key columns were
			// edited is still found by its old values.
			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.StopList);
			param.SourceColumn = ColumnNames.StopList;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.WhereList);
			param.SourceColumn = ColumnNames.WhereList;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
        /// <summary>
        /// Matches on the Original values of the same three columns as the update's WHERE, added in
        /// the same order as the markers.
        /// </summary>
        override protected OleDbCommand CreateDeleteCommand()
		{		
			OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(@"Delete From " + this.Table);
			sb.AppendLine(@"Where");
			sb.AppendLine(@"TN_DESC = ? and");
			sb.AppendLine(@"TN_STOPLIST = ? and");
			sb.AppendLine(@"TN_WHERE = ?");	
			
			cmd.CommandText = sb.ToString();
			
			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.Description);
			param.SourceColumn = ColumnNames.Description;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.StopList);
			param.SourceColumn = ColumnNames.StopList;
			param.SourceVersion = DataRowVersion.Original;
			
			param = cmd.Parameters.Add(Parameters.WhereList);
			param.SourceColumn = ColumnNames.WhereList;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}	
		
		#endregion
		
		#region OracleCommands
		
        /// <summary>
        /// Same statement as CreateInsertCommand with :1 to :4 markers, filled from the Oracle
        /// templates in the order they are added.
        /// </summary>
        override protected OracleCommand CreateInsertCommandO()
		{			
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(@"Insert Into " + this.Table);
			sb.AppendLine(@"(TN_DESC, TN_STOPLIST, TN_TAGNO, TN_WHERE)");
			sb.AppendLine(@"Values");	
			sb.AppendLine(@"(:1, :2, :3, :4)");	
											
			cmd.CommandText = sb.ToString();
					
			// The array only keeps the references Add returns so each source can be set; binding
			// follows the collection order.
			OracleParameter[]  prm = new OracleParameter[4];

			prm[0] = cmd.Parameters.Add(ParametersOracle.Description);
			prm[0].SourceColumn = ColumnNames.Description;
			prm[0].SourceVersion = DataRowVersion.Current;
			
			prm[1] = cmd.Parameters.Add(ParametersOracle.StopList);
			prm[1].SourceColumn = ColumnNames.StopList;
			prm[1].SourceVersion = DataRowVersion.Current;
			
			prm[2] = cmd.Parameters.Add(ParametersOracle.TagNumber);
			prm[2].SourceColumn = ColumnNames.TagNumber;
			prm[2].SourceVersion = DataRowVersion.Current;
			
			prm[3] = cmd.Parameters.Add(ParametersOracle.WhereList);
			prm[3].SourceColumn = ColumnNames.WhereList;
			prm[3].SourceVersion = DataRowVersion.Current;			

			return cmd;
		}
		
        /// <summary>
        /// Mirrors CreateUpdateCommand: :1 to :4 take Current values, and :5 to :7 take the
        /// Original values of TN_DESC, TN_STOPLIST and TN_WHERE.
        /// </summary>
        override protected OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(@"Update " + this.Table);
			sb.AppendLine(@"Set ");
			sb.AppendLine(@"TN_DESC = :1,");
			sb.AppendLine(@"TN_STOPLIST = :2,");
			sb.AppendLine(@"TN_TAGNO = :3,");
			sb.AppendLine(@"TN_WHERE = :4");
			sb.AppendLine(@"Where");
			sb.AppendLine(@"TN_DESC = :5 and");
			sb.AppendLine(@"TN_STOPLIST = :6 and");
			sb.AppendLine(@"TN_WHERE = :7");	
			
			cmd.CommandText = sb.ToString();

			OracleParameter[] prm = new OracleParameter[7];

			prm[0] = cmd.Parameters.Add(ParametersOracle.Description);
			prm[0].SourceColumn = ColumnNames.Description;
			prm[0].SourceVersion = DataRowVersion.Current;			
			
			prm[1] = cmd.Parameters.Add(ParametersOracle.StopList);
			prm[1].SourceColumn = ColumnNames.StopList;
			prm[1].SourceVersion = DataRowVersion.Current;			
			
			prm[2] = cmd.Parameters.Add(ParametersOracle.TagNumber);
			prm[2].SourceColumn = ColumnNames.TagNumber;
			prm[2].SourceVersion = DataRowVersion.Current;			
			
			prm[3] = cmd.Parameters.Add(ParametersOracle.WhereList);
			prm[3].SourceColumn = ColumnNames.WhereList;
			prm[3].SourceVersion = DataRowVersion.Current;			
			
			prm[4] = cmd.Parameters.Add(ParametersOracle.Description);
			prm[4].SourceColumn = ColumnNames.Description;
			prm[4].SourceVersion = DataRowVersion.Original;			
			
			prm[5] = cmd.Parameters.Add(ParametersOracle.StopList);
			prm[5].SourceColumn = ColumnNames.StopList;
			prm[5].SourceVersion = DataRowVersion.Original;			
			
			prm[6] = cmd.Parameters.Add(ParametersOracle.WhereList);
			prm[6].SourceColumn = ColumnNames.WhereList;
			prm[6].SourceVersion = DataRowVersion.Original;			
			
			return cmd;
		}
		
        /// <summary>
        /// Mirrors CreateDeleteCommand, with :1 to :3 bound to Original values in marker order.
        /// </summary>
        override protected OracleCommand CreateDeleteCommandO()
		{		
			OracleCommand cmd = new OracleCommand();

			StringBuilder sb = new StringBuilder();
			sb.AppendLine(@"Delete From " + this.Table);
			sb.AppendLine(@"Where");
			sb.AppendLine(@"TN_DESC = :1 and");
			sb.AppendLine(@"TN_STOPLIST = :2 and");
			sb.AppendLine(@"TN_WHERE = :3");	
			
			cmd.CommandText = sb.ToString();

			OracleParameter[] prm = new OracleParameter[3];

			prm[0] = cmd.Parameters.Add(ParametersOracle.Description);
			prm[0].SourceColumn = ColumnNames.Description;
			prm[0].SourceVersion = DataRowVersion.Original;
			
			prm[1] = cmd.Parameters.Add(ParametersOracle.StopList);
			prm[1].SourceColumn = ColumnNames.StopList;
			prm[1].SourceVersion = DataRowVersion.Original;
			
			prm[2] = cmd.Parameters.Add(ParametersOracle.WhereList);
			prm[2].SourceColumn = ColumnNames.WhereList;
			prm[2].SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}	
		
		#endregion
	}	
}
