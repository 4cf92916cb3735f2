/*
 * Maps the DIY_FLAGS table of the LIB database onto a typed entity. The property accessors read
 * and write row values by database column name through the DataEntity base. The Where, Aggregate
 * and Having builders add parameters to the entity's Query as their properties are read. The
 * nested ColumnNames, ColumnDBNames, Parameters and ParametersOracle classes are shared lookup
 * tables: reflection over them drives the Core.Table metadata from GetTable and
 * GetTableAndCodeValues and the friendly-name renaming in SetCodeColumns, and they supply the
 * parameter lists of the OleDb and Oracle insert, update and delete commands. Update and delete
 * find a row by its original DIY_NUMBER and DIY_TYPE values, so a new column needs an entry with
 * the same property name in each lookup class.
 */
#region Using directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using System.Collections.Generic;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

#endregion

namespace Talratix.Data {
	/// <summary>
	/// This is a DiyParameters class.
	/// </summary>
	public abstract class _DiyParameters : DataEntity {
		/// <summary>
		/// Fixes the table and database this entity maps to. Table is spliced into the insert,
		/// update and delete SQL below, and LIB matches the DatabaseEntity string that GetTable
		/// reports. CodeColumns set to false makes GetCodeColumn return an empty dictionary and
		/// limits SetCodeColumns to renaming columns.
		/// </summary>
		public _DiyParameters() {
			this.Table            = "DIY_FLAGS";
			this.IsView           = false;
            this.DatabaseValue = DataEntity.TalratixDatabase.LIB;
			this.CodeColumns      = false;
		}

		#region Properties
		/// <summary>
		/// Each property stores its value under the database column name from ColumnNames, so
		/// Comment reads and writes DIY_COMMENT in the current row; the matching insert and update
		/// parameters are sized at 30 characters.
		/// </summary>
		public string Comment {
			get { return GetString(ColumnNames.Comment); }
			set { SetString(ColumnNames.Comment, value); }
		}

		/// <summary>
		/// Message maps to DIY_MESSAGE, whose command parameters are sized at 250 characters.
		/// </summary>
		public string Message {
			get { return GetString(ColumnNames.Message); }
			set { SetString(ColumnNames.Message, value); }
		}

		/// <summary>
		/// Id maps to DIY_NUMBER, which together with Type forms the key the update and delete
		/// commands use to locate a row.
		/// </summary>
		public int? Id {
			get { return GetInt(ColumnNames.Id); }
			set { SetInt(ColumnNames.Id, value); }
		}

		/// <summary>
		/// ParameterSet maps to DIY_PARAM_NUMBER, an integer column.
		/// </summary>
		public int? ParameterSet {
			get { return GetInt(ColumnNames.ParameterSet); }
			set { SetInt(ColumnNames.ParameterSet, value); }
		}

		/// <summary>
		/// Proceed maps to DIY_PROCEED, whose command parameters are sized at a single character.
		/// </summary>
		public string Proceed {
			get { return GetString(ColumnNames.Proceed); }
			set { SetString(ColumnNames.Proceed, value); }
		}

		/// <summary>
		/// Sound maps to DIY_SOUND, bound as an integer in both the OleDb and Oracle commands.
		/// </summary>
		public int? Sound {
			get { return GetInt(ColumnNames.Sound); }
			set { SetInt(ColumnNames.Sound, value); }
		}

		/// <summary>
		/// Type maps to DIY_TYPE, a one-character column that is the second half of the update and
		/// delete row key.
		/// </summary>
		public string Type {
			get { return GetString(ColumnNames.Type); }
			set { SetString(ColumnNames.Type, value); }
		}

		#endregion

		#region Where Clause

		/// <summary>
		/// Built on first access of Where and set back to null by FlushData, so each flush starts a
		/// fresh builder.
		/// </summary>
		private WhereClause whereClause;
		public WhereClause Where {
			get {
				if (whereClause == null) {
					whereClause = new WhereClause(this);
				}

				return whereClause;
			}
		}

		/// <summary>
		/// Each property keeps the WhereParameter it first gets from TearOff, so repeated reads of
		/// Where.Id reuse one parameter that was added to the query once. Reading TearOff.Id
		/// directly builds and adds a new parameter on every access, which is the way to get a
		/// second condition on the same column.
		/// </summary>
		public class WhereClause {
			public WhereClause(DataEntity entity) {
				this.entity = entity;
			}

			public WhereParameter Comment {
				get {
					// Null until first read; the TearOff getter adds the parameter to the entity's
					// query as a side effect, so caching here limits that to one time per column.
					if(comment == null) {
						comment = TearOff.Comment;
					}
					return comment;
				}
			}

			public WhereParameter Message {
				get {
					if(message == null) {
						message = TearOff.Message;
					}
					return message;
				}
			}

			/// <summary>
			/// For Id this yields a parameter pairing column DIY_NUMBER with either an Int32
			/// OracleParameter or an Integer OleDbParameter, depending on the connection string at
			/// the time of the first read.
			/// </summary>
			public WhereParameter Id {
				get {
					if(id == null) {
						id = TearOff.Id;
					}
					return id;
				}
			}

			public WhereParameter ParameterSet {
				get {
					if(parameterSet == null) {
						parameterSet = TearOff.ParameterSet;
					}
					return parameterSet;
				}
			}

			public WhereParameter Proceed {
				get {
					if(proceed == null) {
						proceed = TearOff.Proceed;
					}
					return proceed;
				}
			}

			public WhereParameter Sound {
				get {
					if(sound == null) {
						sound = TearOff.Sound;
					}
					return sound;
				}
			}

			public WhereParameter Type {
				get {
					if(type == null) {
						type = TearOff.Type;
					}
					return type;
				}
			}

			/// <summary>
			/// Unlike the cached clause properties, every getter here builds a new WhereParameter
			/// and adds it to the owning entity's Query, choosing the Oracle or OleDb parameter
			/// definition from the connection string.
			/// </summary>
			public class WhereParameterTearOff {
				public WhereParameterTearOff(WhereClause whereClause) {
					this.whereClause = whereClause;
				}
		
				public WhereParameter Comment {
					get {
						WhereParameter whereParameter = null;
						// A connection string containing CONNECT_DATA=, as an Oracle connect
						// descriptor does, selects the OracleParameter definition; any other
						// string selects the OleDb one. The check runs at each access, so a
						// parameter cached by WhereClause keeps the provider type chosen when it
						// was first built.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParameter = new WhereParameter(ColumnNames.Comment, ParametersOracle.Comment); 
						} else {
							whereParameter = new WhereParameter(ColumnNames.Comment, Parameters.Comment); 
						}
						// Registration happens inside the getter rather than in the caller, so
						// merely reading this property adds a condition to the query.
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter;
					}
				}

				public WhereParameter Message {
					get {
						WhereParameter whereParameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParameter = new WhereParameter(ColumnNames.Message, ParametersOracle.Message); 
						} else {
							whereParameter = new WhereParameter(ColumnNames.Message, Parameters.Message); 
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter;
					}
				}

				public WhereParameter Id {
					get {
						WhereParameter whereParameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParameter = new WhereParameter(ColumnNames.Id, ParametersOracle.Id); 
						} else {
							whereParameter = new WhereParameter(ColumnNames.Id, Parameters.Id); 
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter;
					}
				}

				public WhereParameter ParameterSet {
					get {
						WhereParameter whereParameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParameter = new WhereParameter(ColumnNames.ParameterSet, ParametersOracle.ParameterSet); 
						} else {
							whereParameter = new WhereParameter(ColumnNames.ParameterSet, Parameters.ParameterSet); 
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter;
					}
				}

				public WhereParameter Proceed {
					get {
						WhereParameter whereParameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParameter = new WhereParameter(ColumnNames.Proceed, ParametersOracle.Proceed); 
						} else {
							whereParameter = new WhereParameter(ColumnNames.Proceed, Parameters.Proceed); 
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter;
					}
				}

				public WhereParameter Sound {
					get {
						WhereParameter whereParameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParameter = new WhereParameter(ColumnNames.Sound, ParametersOracle.Sound); 
						} else {
							whereParameter = new WhereParameter(ColumnNames.Sound, Parameters.Sound); 
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter;
					}
				}

				public WhereParameter Type {
					get {
						WhereParameter whereParameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParameter = new WhereParameter(ColumnNames.Type, ParametersOracle.Type); 
						} else {
							whereParameter = new WhereParameter(ColumnNames.Type, Parameters.Type); 
						}
						this.whereClause.entity.Query.AddWhereParameter(whereParameter);
						return whereParameter;
					}
				}
			
				/// <summary>
				/// Set only by the constructor; the getters reach the entity and its Query through
				/// this reference.
				/// </summary>
				public WhereClause whereClause;
			}
		
			/// <summary>
			/// Created on first use of TearOff and shared by all the cached column properties of
			/// this clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
		
			public WhereParameterTearOff TearOff {
				get {
					if (tearOff == null) {
						tearOff = new WhereParameterTearOff(this);
					}

					return tearOff;
				}
			}
		
			/// <summary>
			/// The entity whose Query receives the parameters; the nested tear-off class reads this
			/// private field through its whereClause reference, which C# allows for nested types.
			/// </summary>
			private DataEntity entity;
			private WhereParameter comment;
			private WhereParameter message;
			private WhereParameter id;
			private WhereParameter parameterSet;
			private WhereParameter proceed;
			private WhereParameter sound;
			private WhereParameter type;
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Built on first access of Aggregate and set back to null by FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		public AggregateClause Aggregate {
			get {
				if (aggregateClause == null) {
					aggregateClause = new AggregateClause(this);
				}

				return aggregateClause;
			}
		}
		
		/// <summary>
		/// Same caching pattern as WhereClause. Aggregate parameters carry only the column name, so
		/// no connection string check or provider-specific parameter is involved.
		/// </summary>
		public class AggregateClause {
			public AggregateClause(DataEntity entity) {
				this.entity = entity;
			}

			public AggregateParameter Comment {
				get {
					// The first read goes through TearOff, which adds the new parameter to the
					// query; later reads return this cached instance without adding it again.
					if(comment == null) {
						comment = TearOff.Comment;
					}
					return comment;
				}
			}

			public AggregateParameter Message {
				get {
					if(message == null) {
						message = TearOff.Message;
					}
					return message;
				}
			}

			public AggregateParameter Id {
				get {
					if(id == null) {
						id = TearOff.Id;
					}
					return id;
				}
			}

			public AggregateParameter ParameterSet {
				get {
					if(parameterSet == null) {
						parameterSet = TearOff.ParameterSet;
					}
					return parameterSet;
				}
			}

			public AggregateParameter Proceed {
				get {
					if(proceed == null) {
						proceed = TearOff.Proceed;
					}
					return proceed;
				}
			}

			public AggregateParameter Sound {
				get {
					if(sound == null) {
						sound = TearOff.Sound;
					}
					return sound;
				}
			}

			public AggregateParameter Type {
				get {
					if(type == null) {
						type = TearOff.Type;
					}
					return type;
				}
			}

			/// <summary>
			/// Each getter builds a new AggregateParameter from the database column name and adds
			/// it to the entity's Query, so two reads give two aggregate entries.
			/// </summary>
			public class AggregateParameterTearOff {
				public AggregateParameterTearOff(AggregateClause aggregateClause) {
					this.aggregateClause = aggregateClause;
				}
			
				public AggregateParameter Comment {
					get {
						// For Comment the parameter is built from DIY_COMMENT, the name
						// ColumnNames returns.
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Comment); 
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				public AggregateParameter Message {
					get {
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Message); 
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				public AggregateParameter Id {
					get {
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Id); 
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				public AggregateParameter ParameterSet {
					get {
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.ParameterSet); 
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				public AggregateParameter Proceed {
					get {
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Proceed); 
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				public AggregateParameter Sound {
					get {
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Sound); 
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}

				public AggregateParameter Type {
					get {
						AggregateParameter aggregateParameter = new AggregateParameter(ColumnNames.Type); 
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
						return aggregateParameter;
					}
				}
			
				private AggregateClause aggregateClause;
			}
		
			private AggregateParameterTearOff tearOff;
		
			/// <summary>
			/// Created on first use and kept for the life of this clause object.
			/// </summary>
			public AggregateParameterTearOff TearOff {
				get {
					if (tearOff == null) {
						tearOff = new AggregateParameterTearOff(this);
					}
		
					return tearOff;
				}
			}
		
			private DataEntity entity;
			private AggregateParameter comment;
			private AggregateParameter message;
			private AggregateParameter id;
			private AggregateParameter parameterSet;
			private AggregateParameter proceed;
			private AggregateParameter sound;
			private AggregateParameter type;
		}
		#endregion

		#region HavingClause
		/// <summary>
		/// Built on first access of Having and set back to null by FlushData.
		/// </summary>
		private HavingClause havingClause;
		public HavingClause Having {
			get {
				if (havingClause == null) {
					havingClause = new HavingClause(this);
				}

				return havingClause;
			}
		}
		
		/// <summary>
		/// Same caching pattern as the Where and Aggregate clauses: each property returns the
		/// HavingParameter first obtained from TearOff.
		/// </summary>
		public class HavingClause {
			public HavingClause(DataEntity entity) {
				this.entity = entity;
			}
			
			public HavingParameter Comment {
				get {
					// Only the first read reaches TearOff, so only one HavingParameter per column
					// is added to the query through these properties.
					if(comment == null) {
						comment = TearOff.Comment;
					}
					return comment;
				}
			}

			public HavingParameter Message {
				get {
					if(message == null) {
						message = TearOff.Message;
					}
					return message;
				}
			}

			public HavingParameter Id {
				get {
					if(id == null) {
						id = TearOff.Id;
					}
					return id;
				}
			}

			public HavingParameter ParameterSet {
				get {
					if(parameterSet == null) {
						parameterSet = TearOff.ParameterSet;
					}
					return parameterSet;
				}
			}

			public HavingParameter Proceed {
				get {
					if(proceed == null) {
						proceed = TearOff.Proceed;
					}
					return proceed;
				}
			}

			public HavingParameter Sound {
				get {
					if(sound == null) {
						sound = TearOff.Sound;
					}
					return sound;
				}
			}

			public HavingParameter Type {
				get {
					if(type == null) {
						type = TearOff.Type;
					}
					return type;
				}
			}

			/// <summary>
			/// Each getter builds a new HavingParameter for the column's database name and adds it
			/// to the entity's Query on every read.
			/// </summary>
			public class HavingParameterTearOff {
				public HavingParameterTearOff(HavingClause havingClause) {
					this.havingClause = havingClause;
				}
			
				public HavingParameter Comment {
					get {
						HavingParameter havingParameter = new HavingParameter(ColumnNames.Comment); 
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public HavingParameter Message {
					get {
						HavingParameter havingParameter = new HavingParameter(ColumnNames.Message); 
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public HavingParameter Id {
					get {
						HavingParameter havingParameter = new HavingParameter(ColumnNames.Id); 
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public HavingParameter ParameterSet {
					get {
						HavingParameter havingParameter = new HavingParameter(ColumnNames.ParameterSet); 
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public HavingParameter Proceed {
					get {
						HavingParameter havingParameter = new HavingParameter(ColumnNames.Proceed); 
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public HavingParameter Sound {
					get {
						HavingParameter havingParameter = new HavingParameter(ColumnNames.Sound); 
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}

				public HavingParameter Type {
					get {
						HavingParameter havingParameter = new HavingParameter(ColumnNames.Type); 
						this.havingClause.entity.Query.AddHavingParameter(havingParameter);
						return havingParameter;
					}
				}
			
				private HavingClause havingClause;
			}
		
			private HavingParameterTearOff tearOff;
		
			/// <summary>
			/// Created on first use and shared by all the cached column properties of this clause.
			/// </summary>
			public HavingParameterTearOff TearOff {
				get {
					if (tearOff == null) {
						tearOff = new HavingParameterTearOff(this);
					}
		
					return tearOff;
				}
			}
		
			private DataEntity entity;
			private HavingParameter comment;
			private HavingParameter message;
			private HavingParameter id;
			private HavingParameter parameterSet;
			private HavingParameter proceed;
			private HavingParameter sound;
			private HavingParameter type;
		}
		#endregion

		/// <summary>
		/// Dropping the three clause objects discards their cached parameters, so the next Where,
		/// Aggregate or Having access builds new parameters instead of returning ones cached before
		/// the flush; the base flush runs afterwards.
		/// </summary>
		public override void FlushData() {
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			
			base.FlushData();
		}

        #region Get View Friendly Property Name
        /// <summary>
        /// Looks up colName as a static property of ColumnDBNames, so the database name DIY_NUMBER
        /// yields Id. A name without such a property, including one already in friendly form like
        /// Id, yields an empty string. The match is case-sensitive, as GetProperty is without
        /// binding flags.
        /// </summary>
        public string GetColumnFriendlyName(string colName) {
            PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
            if (pi == null) return string.Empty;
            return (string) pi.GetValue(null, null);
        }
        #endregion

        #region Get Database Property Name
        /// <summary>
        /// The inverse lookup through ColumnNames: ParameterSet yields DIY_PARAM_NUMBER. An unknown
        /// or differently cased name yields an empty string.
        /// </summary>
        public string GetColumnDBName(string colName) {
            PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
            if (pi == null) return string.Empty;
            return (string) pi.GetValue(null, null);
        }
        #endregion

        #region Get Code Columns if CodeColumns True
        /// <summary>
        /// Returns the dictionary held by the static property of _DiyParametersCodes named colName
        /// when CodeColumns is on. Otherwise, or when no such property exists, it returns a new
        /// empty dictionary, so callers can test Count without a null check.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName) {
            Dictionary<string, string> codes = new Dictionary<string, string>();

            if(CodeColumns) {
                PropertyInfo pi = typeof(_DiyParametersCodes).GetProperty(colName);
                if (pi != null) codes = (Dictionary<string, string>)pi.GetValue(null, null);
            }

            return codes;
        }
        #endregion

        #region Core Table Objects

        //----------------------------------------------------------------------
        //Return the Table Object
        //----------------------------------------------------------------------
        public Core.Table GetTable() {
            //Columns
            List<Core.Column> columns = new List<Core.Column>();

            //Get Column Parameters
            PropertyInfo[] piParameters = typeof(Parameters).GetProperties();

            // Column order follows the order GetProperties returns, which .NET does not guarantee
            // to be declaration order.
            if (piParameters.Length > 0) {
                for (int i = 0; i < piParameters.Length; i++) {
                    // The property names of Parameters are friendly names such as Id or Type and
                    // must match ColumnNames property names, because GetColumnDBName resolves the
                    // key from them; a mismatch gives an empty key.
                    string colName = piParameters[i].Name;
                    string key = GetColumnDBName(colName);
                    // Each getter builds a new OleDbParameter, so reading its settings here leaves
                    // the command definitions untouched. Comment gives DbType String and Size 30,
                    // while Id gives DbType Int32 and Size 0 because no size was passed; precision
                    // and scale stay at their defaults.
                    OleDbParameter olep = (OleDbParameter)piParameters[i].GetValue(null, null);
                    string type = olep.DbType.ToString();
                    int size = olep.Size;
                    int precision = olep.Precision;
                    int scale = olep.Scale;

                    //Codes
                    //Get Codes
                    Dictionary<string, string> codes = GetCodeColumn(colName);

                    //CodeValues
                    CodeValues codeValues = new CodeValues();

                    //Create Columns
                    Core.Column column = new Core.Column(
                        key, //Key
                        colName, //FriendlyName
                        type, //Type
                        size, //Size
                        precision, //Precision
                        scale, //Scale
                        codes, //Codes
                        codeValues // CodeValues
                    );
                    // Code values are left empty here; GetTableAndCodeValues is the variant that
                    // fills them from the database.
                    columns.Add(column);
                }
            }

            //Create Table
            Core.Table table = new Core.Table(
                "DiyParameters", //FriendlyName
                "DIY_FLAGS", //DatabaseName
                DataEntity.TalratixDatabase.LIB.ToString(), //DatabaseEntity
                false, //IsView
                columns //Columns
            );

            // The friendly name, database table name and LIB entity are fixed literals that must
            // stay in step with the constructor's Table and DatabaseValue.
            return table;
        }
        #endregion

        #region Core Table Objects with Code Names

        //----------------------------------------------------------------------
        //Return the Table Object with its Code Values
        //----------------------------------------------------------------------
        public Core.Table GetTableAndCodeValues(
            string connectionStringCAT, string connectionStringLIB,
            string connectionStringLOCAL, string connectionStringSTATS
        ) {
            //Columns
            List<Core.Column> columns = new List<Core.Column>();

            //Get Column Parameters
            PropertyInfo[] piParameters = typeof(Parameters).GetProperties();

            // Same column walk as GetTable; the only difference is that each column's CodeValues
            // are filled through GetCodeColumnData using the four connection strings.
            if (piParameters.Length > 0) {
                for (int i = 0; i < piParameters.Length; i++) {
                    string colName = piParameters[i].Name;
                    string key = GetColumnDBName(colName);
                    OleDbParameter olep = (OleDbParameter)piParameters[i].GetValue(null, null);
                    string type = olep.DbType.ToString();
                    int size = olep.Size;
                    int precision = olep.Precision;
                    int scale = olep.Scale;

                    //Codes
                    Dictionary<string, string> codes = GetCodeColumn(colName);

                    //CodeValues
                    CodeValues codeValues = GetCodeColumnData(colName, codes,
                        connectionStringCAT, connectionStringLIB,
                        connectionStringLOCAL, connectionStringSTATS
                    );

                    //Create Columns
                    Core.Column column = new Core.Column(
                        key, //Key
                        colName, //FriendlyName
                        type, //Type
                        size, //Size
                        precision, //Precision
                        scale, //Scale
                        codes, //Codes
                        codeValues //CodeValues
                    );
                    // When CodeColumns is false or the column has no codes, the CodeValues passed
                    // is empty, so that column matches what GetTable produces.
                    columns.Add(column);
                }
            }

            //Create Table
            Core.Table table = new Core.Table(
                "DiyParameters", //FriendlyName
                "DIY_FLAGS", //DatabaseName
                DataEntity.TalratixDatabase.LIB.ToString(), //DatabaseEntity
                false, //IsView
                columns //Columns
            );

            // SetCodeColumns calls this when no table is supplied, so the returned CodeValues are
            // what its Desc columns are built from.
            return table;
        }

        /// <summary>
        /// Only when codes exist does it create a _DiyParametersCodeValues through reflection,
        /// passing the four connection strings, and read the property named after the column. That
        /// property must return a Dictionary&lt;object, object&gt;, which is added under colName
        /// only if it is non-empty; every other case returns an empty CodeValues.
        /// </summary>
        public CodeValues GetCodeColumnData(
            string colName, Dictionary<string, string> codes, 
            string connectionStringCAT, string connectionStringLIB, 
            string connectionStringLOCAL, string connectionStringSTATS
        ) {
            //Code Values
            CodeValues codeValues = new CodeValues();

            //see if there are codes
            if (CodeColumns && codes.Count > 0) {
                //query via reflection
                Type t = typeof(_DiyParameters);
                // Looked up by simple name; GetNestedType without binding flags finds public
                // nested types, which _DiyParametersCodeValues is.
                Type t2 = t.GetNestedType("_DiyParametersCodeValues");
                object[] constructorParameters = new object[] { 
                    connectionStringCAT, connectionStringLIB, 
                    connectionStringLOCAL, connectionStringSTATS 
                };
                // The type array selects the four-string constructor rather than the parameterless
                // one, and the strings are passed in the order CAT, LIB, LOCAL, STATS to match its
                // parameters.
                Type[] cpTypes = new Type[] { typeof(string), typeof(string),
                    typeof(string), typeof(string) };
                var instance = t2.GetConstructor(cpTypes).Invoke(constructorParameters);
                // The property is looked up with the same colName as the codes dictionary, e.g.
                // Type, so a code-value property must carry the friendly column name.
                PropertyInfo pi = typeof(_DiyParametersCodeValues).GetProperty(colName);
                var cValues = (Dictionary<object, object>)pi.GetValue(instance, null);

                //add code
                if (cValues.Count > 0) {
                    // The column name becomes the key, so each returned CodeValues holds at most
                    // this one column's values.
                    codeValues.Add(colName, cValues);
                }
            }
            
            return codeValues;
        }
        #endregion

        #region DataColumn Related Stuff
        //------------------------------------------------------------------
        //Set View Friendly Names on DataTable Columns and if Specified Add Code Columns
        //------------------------------------------------------------------
        public int SetCodeColumns( bool addCodes,
            string connectionStringCAT, string connectionStringLIB,
            string connectionStringLOCAL, string connectionStringSTATS,
            Core.Table seletedTable
        ) {
            //Set Column Names (View Friendly)
            string colFriendlyName = string.Empty;
            // This runs first because the matching below uses friendly names. A DataTable column
            // DIY_TYPE becomes Type, while a column with no ColumnDBNames entry keeps its name
            // because the lookup returns an empty string.
            for (int i = 0; i < this.DataTable.Columns.Count; i++) {
                colFriendlyName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colFriendlyName)) this.DataTable.Columns[i].ColumnName = colFriendlyName;
            }

            //Add Code Columns
            if (CodeColumns) {
                //Get Table
                if (addCodes) {
                    // A caller may pass a table already built by GetTableAndCodeValues to avoid
                    // querying again; code values are fetched here only when it is null.
                    if (seletedTable == null) {
                        seletedTable = GetTableAndCodeValues(
                            connectionStringCAT, connectionStringLIB,
                            connectionStringLOCAL, connectionStringSTATS
                        );
                    }

                    //List to hold CodeValues
                    List<CodeValues> codeValuesList = new List<CodeValues>();

                    //Add Code Columns
                    for (int i=0; i < seletedTable.Columns.Count; i++) {
                        //get column
                        Core.Column c = seletedTable.Columns[i];

                        //check for codes
                        bool hasCodeDifference = false;
                        // The column's FriendlyName must exist in the renamed DataTable, so a
                        // column missing from the selected data gets no Desc column.
                        if (c.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName)) {
                            //Check if all the codes are different from the code values
                            hasCodeDifference = false;
                            // One pair whose key differs from its value is enough. If every code
                            // maps to itself, e.g. Y to Y and N to N, a description column would
                            // only repeat the code, so it is skipped.
                            foreach (KeyValuePair<string, string> code in c.CodeValues.Codes) {
                                //If codes is the same as the code value, then hasCodeDifference = false and do not add.
                                //otherwise add code
                                if (!code.Key.Equals(code.Value)) {
                                    hasCodeDifference = true;
                                    break;
                                }
                            }
                            if (hasCodeDifference) {
                                // The new column is named after the friendly name plus Desc, e.g.
                                // TypeDesc, and holds strings; the row loop below relies on that
                                // suffix.
                                DataColumn dc = new DataColumn(c.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                DataTable.Columns.Add(dc);
                                //Add Code Classes for later replacement
                                Core.CodeValues codeValues = new Core.CodeValues(); 
                                // Keyed by the Desc column name so the row loop can match each
                                // Desc column to its own code dictionary.
                                codeValues.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
                                codeValuesList.Add(codeValues);
                            }
                        }
                    }

                    //Set Code Values In Code Columns
                    if (codeValuesList.Count > 0) {
                        // Every row is visited, and within it every column whose name ends in
                        // Desc. A column with that suffix but no entry in codeValuesList is left
                        // alone because Find returns null.
                        for (int i=0; i < DataTable.Rows.Count; i++) {
                            DataRow dr = DataTable.Rows[i];

                            //Look for desc columns
                            string ccName = string.Empty; //Code Column Name
                            string colDesc = string.Empty; //Column Desc
                            string codeValueKey = string.Empty;
                            for (int j = 0; j < DataTable.Columns.Count; j++) {
                                colDesc = DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc")) {
                                    //get CodeValues
                                    CodeValues codeValues = codeValuesList.Find(delegate(CodeValues c) {
                                        // Both names are upper-cased so the match ignores case.
                                        return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
                                    });
                                    if (codeValues != null) {
                                        //remove desc and get col value
                                        ccName = colDesc.Remove(colDesc.Length - 4);
                                        // Any failure falls back to copying the raw code into the
                                        // Desc column. This covers a DBNull or non-string value
                                        // failing the cast and a code missing from the dictionary,
                                        // so every processed row gets some value.
                                        try {
                                            codeValueKey = (string)dr[ccName];
                                            dr[colDesc] = codeValues.Codes[codeValueKey];
                                        }
                                        catch {
                                            dr[colDesc] = dr[ccName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns the row count, which the renaming and the Desc columns leave unchanged.
            return this.DataTable.Rows.Count;
        }
        //------------------------------------------------------------------
        #endregion

        #region Auto Generated Code
		protected override OleDbCommand CreateInsertCommand() {
			// The seven ? placeholders are positional for OleDb, so parameters must be added in
			// the same order as the column list. SourceColumn and SourceVersion let a data adapter
			// fill each value from the Current version of the row being saved.
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(DIY_COMMENT, DIY_MESSAGE, DIY_NUMBER, DIY_PARAM_NUMBER, DIY_PROCEED, DIY_SOUND, DIY_TYPE)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?, ?, ?, ?, ?, ?)");

			cmd.CommandText = sql.ToString();

			// Each Parameters getter returns a new instance, so adding it here does not tie it to
			// another command's parameter collection.
			OleDbParameter param = null;
			param = cmd.Parameters.Add(Parameters.Comment);
			param.SourceColumn = ColumnNames.Comment;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ParameterSet);
			param.SourceColumn = ColumnNames.ParameterSet;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Proceed);
			param.SourceColumn = ColumnNames.Proceed;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Sound);
			param.SourceColumn = ColumnNames.Sound;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// The nine placeholders split into two groups. The first seven set every column from
		/// Current row values, including the key columns DIY_NUMBER and DIY_TYPE. The last two find
		/// the row by their Original values, so a row whose Id or Type was edited still updates the
		/// record it was loaded from.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand() {
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("DIY_COMMENT = ?,");
            sql.AppendLine("DIY_MESSAGE = ?,");
            sql.AppendLine("DIY_NUMBER = ?,");
            sql.AppendLine("DIY_PARAM_NUMBER = ?,");
            sql.AppendLine("DIY_PROCEED = ?,");
            sql.AppendLine("DIY_SOUND = ?,");
            sql.AppendLine("DIY_TYPE = ?");
            sql.AppendLine("Where");
            sql.AppendLine("DIY_NUMBER = ? and");
            sql.AppendLine("DIY_TYPE = ?");

			cmd.CommandText = sql.ToString();

			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.Comment);
			param.SourceColumn = ColumnNames.Comment;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Message);
			param.SourceColumn = ColumnNames.Message;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.ParameterSet);
			param.SourceColumn = ColumnNames.ParameterSet;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Proceed);
			param.SourceColumn = ColumnNames.Proceed;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Sound);
			param.SourceColumn = ColumnNames.Sound;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			// Parameters.Id is read a second time, giving a separate instance for the WHERE
			// clause, bound to the Original version.
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Both key parameters use the Original version, since a deleted DataRow has no Current
		/// version to read from.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand() {
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("DIY_NUMBER = ? and");
            sql.AppendLine("DIY_TYPE = ?");

			cmd.CommandText = sql.ToString();

			OleDbParameter param = null;
			
			param = cmd.Parameters.Add(Parameters.Id);
			param.SourceColumn = ColumnNames.Id;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Same column order as the OleDb insert, using :1 to :7 bind markers; with ODP.NET's
		/// default positional binding the parameters are matched by the order they are added.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO() {
			OracleCommand cmd = new OracleCommand();

			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(DIY_COMMENT, DIY_MESSAGE, DIY_NUMBER, DIY_PARAM_NUMBER, DIY_PROCEED, DIY_SOUND, DIY_TYPE)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2, :3, :4, :5, :6, :7)");

			cmd.CommandText = sql.ToString();

			// The array only holds the references returned by Add so SourceColumn and
			// SourceVersion can be set on them.
			OracleParameter[] cmdParameters = new OracleParameter[7];
			cmdParameters[0] = cmd.Parameters.Add(ParametersOracle.Comment);
			cmdParameters[0].SourceColumn = ColumnNames.Comment;
			cmdParameters[0].SourceVersion = DataRowVersion.Current;

			cmdParameters[1] = cmd.Parameters.Add(ParametersOracle.Message);
			cmdParameters[1].SourceColumn = ColumnNames.Message;
			cmdParameters[1].SourceVersion = DataRowVersion.Current;

			cmdParameters[2] = cmd.Parameters.Add(ParametersOracle.Id);
			cmdParameters[2].SourceColumn = ColumnNames.Id;
			cmdParameters[2].SourceVersion = DataRowVersion.Current;

			cmdParameters[3] = cmd.Parameters.Add(ParametersOracle.ParameterSet);
			cmdParameters[3].SourceColumn = ColumnNames.ParameterSet;
			cmdParameters[3].SourceVersion = DataRowVersion.Current;

			cmdParameters[4] = cmd.Parameters.Add(ParametersOracle.Proceed);
			cmdParameters[4].SourceColumn = ColumnNames.Proceed;
			cmdParameters[4].SourceVersion = DataRowVersion.Current;

			cmdParameters[5] = cmd.Parameters.Add(ParametersOracle.Sound);
			cmdParameters[5].SourceColumn = ColumnNames.Sound;
			cmdParameters[5].SourceVersion = DataRowVersion.Current;

			cmdParameters[6] = cmd.Parameters.Add(ParametersOracle.Type);
			cmdParameters[6].SourceColumn = ColumnNames.Type;
			cmdParameters[6].SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
		/// <summary>
		/// Mirrors the OleDb update: :1 to :7 take Current values, and :8 and :9 take the Original
		/// Id and Type that locate the row.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO() {
			OracleCommand cmd = new OracleCommand();

			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("DIY_COMMENT = :1,");
            sql.AppendLine("DIY_MESSAGE = :2,");
            sql.AppendLine("DIY_NUMBER = :3,");
            sql.AppendLine("DIY_PARAM_NUMBER = :4,");
            sql.AppendLine("DIY_PROCEED = :5,");
            sql.AppendLine("DIY_SOUND = :6,");
            sql.AppendLine("DIY_TYPE = :7");
            sql.AppendLine("Where");
            sql.AppendLine("DIY_NUMBER = :8 and");
            sql.AppendLine("DIY_TYPE = :9");

			cmd.CommandText = sql.ToString();

			OracleParameter[] cmdParameters = new OracleParameter[9];
			cmdParameters[0] = cmd.Parameters.Add(ParametersOracle.Comment);
			cmdParameters[0].SourceColumn = ColumnNames.Comment;
			cmdParameters[0].SourceVersion = DataRowVersion.Current;

			cmdParameters[1] = cmd.Parameters.Add(ParametersOracle.Message);
			cmdParameters[1].SourceColumn = ColumnNames.Message;
			cmdParameters[1].SourceVersion = DataRowVersion.Current;

			cmdParameters[2] = cmd.Parameters.Add(ParametersOracle.Id);
			cmdParameters[2].SourceColumn = ColumnNames.Id;
			cmdParameters[2].SourceVersion = DataRowVersion.Current;

			cmdParameters[3] = cmd.Parameters.Add(ParametersOracle.ParameterSet);
			cmdParameters[3].SourceColumn = ColumnNames.ParameterSet;
			cmdParameters[3].SourceVersion = DataRowVersion.Current;

			cmdParameters[4] = cmd.Parameters.Add(ParametersOracle.Proceed);
			cmdParameters[4].SourceColumn = ColumnNames.Proceed;
			cmdParameters[4].SourceVersion = DataRowVersion.Current;

			cmdParameters[5] = cmd.Parameters.Add(ParametersOracle.Sound);
			cmdParameters[5].SourceColumn = ColumnNames.Sound;
			cmdParameters[5].SourceVersion = DataRowVersion.Current;

			cmdParameters[6] = cmd.Parameters.Add(ParametersOracle.Type);
			cmdParameters[6].SourceColumn = ColumnNames.Type;
			cmdParameters[6].SourceVersion = DataRowVersion.Current;

			cmdParameters[7] = cmd.Parameters.Add(ParametersOracle.Id);
			cmdParameters[7].SourceColumn = ColumnNames.Id;
			cmdParameters[7].SourceVersion = DataRowVersion.Original;

			cmdParameters[8] = cmd.Parameters.Add(ParametersOracle.Type);
			cmdParameters[8].SourceColumn = ColumnNames.Type;
			cmdParameters[8].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// The row is found by the Original DIY_NUMBER and DIY_TYPE, added in the same order as the
		/// :1 and :2 markers.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO() {
			OracleCommand cmd = new OracleCommand();

			StringBuilder sql = new StringBuilder();
			sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("DIY_NUMBER = :1 and");
            sql.AppendLine("DIY_TYPE = :2");

			cmd.CommandText = sql.ToString();

			OracleParameter[] cmdParameters = new OracleParameter[2];
			cmdParameters[0] = cmd.Parameters.Add(ParametersOracle.Id);
			cmdParameters[0].SourceColumn = ColumnNames.Id;
			cmdParameters[0].SourceVersion = DataRowVersion.Original;

			cmdParameters[1] = cmd.Parameters.Add(ParametersOracle.Type);
			cmdParameters[1].SourceColumn = ColumnNames.Type;
			cmdParameters[1].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		

		/// <summary>
		/// Maps friendly property names to database column names, and GetColumnDBName reads it by
		/// reflection. Its property names must stay identical to those of Parameters and
		/// ParametersOracle.
		/// </summary>
		public class ColumnNames {
            public static string Comment {
                get { return "DIY_COMMENT"; }
            }

            public static string Message {
                get { return "DIY_MESSAGE"; }
            }

            public static string Id {
                get { return "DIY_NUMBER"; }
            }

            public static string ParameterSet {
                get { return "DIY_PARAM_NUMBER"; }
            }

            public static string Proceed {
                get { return "DIY_PROCEED"; }
            }

            public static string Sound {
                get { return "DIY_SOUND"; }
            }

            public static string Type {
                get { return "DIY_TYPE"; }
            }
		}

        /// <summary>
        /// The inverse of ColumnNames, with property names equal to the database columns.
        /// GetColumnFriendlyName reads it to rename DataTable columns in SetCodeColumns, so each
        /// entry must mirror one in ColumnNames.
        /// </summary>
        public class ColumnDBNames {
            public static string DIY_COMMENT {
                get { return "Comment"; }
            }

            public static string DIY_MESSAGE {
                get { return "Message"; }
            }

            public static string DIY_NUMBER {
                get { return "Id"; }
            }

            public static string DIY_PARAM_NUMBER {
                get { return "ParameterSet"; }
            }

            public static string DIY_PROCEED {
                get { return "Proceed"; }
            }

            public static string DIY_SOUND {
                get { return "Sound"; }
            }

            public static string DIY_TYPE {
                get { return "Type"; }
            }
        }
		
		/// <summary>
		/// Each getter returns a new OleDbParameter, so every command and each GetTable call gets
		/// its own instance; only the character columns carry sizes, 30, 250, 1 and 1. GetTable
		/// enumerates this class's properties to list the table's columns, so every column needs
		/// one here.
		/// </summary>
		protected class Parameters {
			public static OleDbParameter Comment {
				get { return new OleDbParameter("@DIY_COMMENT", OleDbType.VarWChar, 30); }
			}
	
			public static OleDbParameter Message {
				get { return new OleDbParameter("@DIY_MESSAGE", OleDbType.VarWChar, 250); }
			}
	
			public static OleDbParameter Id {
				get { return new OleDbParameter("@DIY_NUMBER", OleDbType.Integer); }
			}
	
			public static OleDbParameter ParameterSet {
				get { return new OleDbParameter("@DIY_PARAM_NUMBER", OleDbType.Integer); }
			}
	
			public static OleDbParameter Proceed {
				get { return new OleDbParameter("@DIY_PROCEED", OleDbType.VarWChar, 1); }
			}
	
			public static OleDbParameter Sound {
				get { return new OleDbParameter("@DIY_SOUND", OleDbType.Integer); }
			}
	
			public static OleDbParameter Type {
				get { return new OleDbParameter("@DIY_TYPE", OleDbType.VarWChar, 1); }
			}
		}
		
		/// <summary>
		/// Oracle counterparts of Parameters with the same property names, types and sizes. They
		/// are used by the Oracle commands and by WhereParameterTearOff when the connection string
		/// contains CONNECT_DATA=, but they are not enumerated when building Core.Table metadata.
		/// </summary>
		protected class ParametersOracle {
			public static OracleParameter Comment {
				get { return new OracleParameter("@DIY_COMMENT", OracleDbType.Varchar2, 30); }
			}
	
			public static OracleParameter Message {
				get { return new OracleParameter("@DIY_MESSAGE", OracleDbType.Varchar2, 250); }
			}
	
			public static OracleParameter Id {
				get { return new OracleParameter("@DIY_NUMBER", OracleDbType.Int32); }
			}
	
			public static OracleParameter ParameterSet {
				get { return new OracleParameter("@DIY_PARAM_NUMBER", OracleDbType.Int32); }
			}
	
			public static OracleParameter Proceed {
				get { return new OracleParameter("@DIY_PROCEED", OracleDbType.Varchar2, 1); }
			}
	
			public static OracleParameter Sound {
				get { return new OracleParameter("@DIY_SOUND", OracleDbType.Int32); }
			}
	
			public static OracleParameter Type {
				get { return new OracleParameter("@DIY_TYPE", OracleDbType.Varchar2, 1); }
			}
		}
		
		#endregion

        #region Code Values and Classes

        #region Code Classes
        /// <summary>
        /// GetCodeColumn looks here for a public static property named after a friendly column that
        /// returns Dictionary&lt;string, string&gt;. A column gets codes by adding such a property,
        /// and a name without one yields an empty dictionary.
        /// </summary>
        public class _DiyParametersCodes {
            public _DiyParametersCodes() {
            }
        }
        #endregion

        #region Code Value Classes
        /// <summary>
        /// GetCodeColumnData creates this through the four-string constructor and reads a property
        /// named after the column that returns Dictionary&lt;object, object&gt;. The connection
        /// strings are stored on the DataEntityCodes base for such properties to use.
        /// </summary>
        public class _DiyParametersCodeValues : DataEntityCodes {
            public _DiyParametersCodeValues() {
                this.db = string.Empty;
            }

            /// <summary>
            /// This is the signature GetCodeColumnData looks up by reflection; changing its
            /// parameter count or types makes GetConstructor return null there.
            /// </summary>
            public _DiyParametersCodeValues(string connectionStringCAT,
                string connectionStringLIB, string connectionStringLOCAL,
                string connectionStringSTATS) {

                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            private string db = string.Empty;
        }
        #endregion

        #endregion
    }
}
