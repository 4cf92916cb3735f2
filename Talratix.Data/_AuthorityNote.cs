/*
 * Maps the AUTH_NOTE table onto a DataEntity. Typed properties read and write the current row
 * through the base class's Get and Set helpers, keyed by the database column names in ColumnNames.
 * The nested WhereClause, AggregateClause and HavingClause build parameters and register them on
 * the entity's Query; only the where parameters switch between Oracle and OLE DB types by
 * connection string. GetTable and GetTableAndCodeValues describe the columns by reflecting over
 * Parameters. SetCodeColumns renames loaded columns to friendly names and can add description
 * columns from code lookups. The Create*Command overrides supply positional insert, update and
 * delete commands for both providers, locating rows by the original AUTH_NOTE_NO.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess;
using Oracle.ManagedDataAccess.Client;

using System.Data.SqlTypes;

#endregion
namespace Talratix.Data
{
    /// <summary>
    /// Encapsulates the 'AUTH_NOTE' table
    /// </summary>
    public abstract class _AuthorityNote : Talratix.Data.Core.DataEntity
    {
        /// <summary>
        /// Sets up the entity for this table before any query runs. CodeColumns is switched on
        /// here, and GetCodeColumn, GetCodeColumnData and SetCodeColumns check it before doing any
        /// code work.
        /// </summary>
        public _AuthorityNote()
        {
            // Table is concatenated straight into the insert, update and delete statements further
            // down, so it has to hold a plain table name with nothing else in it.
            this.Table = "AUTH_NOTE";
            this.IsView = false;
            // The same TalratixDatabase.LIB value is written into the Table descriptions returned
            // by GetTable and GetTableAndCodeValues.
            this.DatabaseValue = TalratixDatabase.LIB;
            // When this is false, GetCodeColumn returns empty dictionaries, GetCodeColumnData
            // returns empty CodeValues, and SetCodeColumns only renames columns.
            this.CodeColumns = true;
        }
        #region "Columns"
        /// <summary>
        /// Text of the note in AUTH_NOTE_DATA. The accessor reaches the row through
        /// ColumnNames.Data, so the property name and the stored column name are linked only
        /// through that class.
        /// </summary>
        public string Data
        {
            get
            {
                return this.GetString(ColumnNames.Data);
            }
            set
            {
                this.SetString(ColumnNames.Data, value);
            }

        }
        /// <summary>
        /// The nullable type lets the getter return null. The OLE DB parameter for this column is
        /// typed DBTimeStamp and the Oracle one Date.
        /// </summary>
        public System.DateTime? Datetime
        {
            get
            {
                return this.GetDateTime(ColumnNames.Datetime);
            }
            set
            {
                this.SetDateTime(ColumnNames.Datetime, value);
            }

        }
        /// <summary>
        /// Single-character column whose parameters are sized 1 for both providers. Its codes are
        /// listed in _AuthorityNoteCodes. The setter passes any string on without comparing it to
        /// those codes.
        /// </summary>
        public string Diacritic
        {
            get
            {
                return this.GetString(ColumnNames.Diacritic);
            }
            set
            {
                this.SetString(ColumnNames.Diacritic, value);
            }

        }
        /// <summary>
        /// AUTH_NOTE_NO is the only column used in the WHERE part of the update and delete
        /// commands, so this value is what locates a stored row when changes are saved.
        /// </summary>
        public int? AuthorityId
        {
            get
            {
                return this.GetInt(ColumnNames.AuthorityId);
            }
            set
            {
                this.SetInt(ColumnNames.AuthorityId, value);
            }

        }
        /// <summary>
        /// Maps AUTH_NOTE_OPER, which both parameter classes size at 25 characters.
        /// </summary>
        public string User
        {
            get
            {
                return this.GetString(ColumnNames.User);
            }
            set
            {
                this.SetString(ColumnNames.User, value);
            }

        }
        #endregion

        #region "Data Clauses"
        /// <summary>
        /// Backing field for Where. It stays null until the first read and is set back to null by
        /// FlushData.
        /// </summary>
        private WhereClause whereClause;
        /// <summary>
        /// Created on first use and kept until FlushData.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                // Because the clause is created lazily, every read of Where between flushes
                // returns the same object, so its cached parameters are shared by all code
                // building the current query.
                if (whereClause == null)
                    whereClause = new WhereClause(this);
                return whereClause;
            }
        }

        /// <summary>
        /// Backing field for Aggregate, created on first read and cleared by FlushData.
        /// </summary>
        private AggregateClause aggregateClause;
        /// <summary>
        /// Follows the same lazy pattern as Where: one AggregateClause per query until FlushData,
        /// so each column's aggregate parameter is registered once when read through the clause's
        /// cached properties.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                    aggregateClause = new AggregateClause(this);
                return aggregateClause;
            }
        }

        /// <summary>
        /// Backing field for Having, cleared by FlushData.
        /// </summary>
        private HavingClause havingClause;
        /// <summary>
        /// Follows the same lazy pattern as Where and Aggregate, giving one HavingClause and one
        /// cached having parameter per column for each query.
        /// </summary>
        public HavingClause Having
        {
            get
            {
                if (havingClause == null)
                    havingClause = new HavingClause(this);
                return havingClause;
            }
        }
        /// <summary>
        /// Drops the cached clauses so the next Where, Aggregate or Having read builds fresh ones
        /// bound to the new query state.
        /// </summary>
        public override void FlushData()
        {
            // The old clause objects still point at parameters registered on the previous query.
            // Clearing the fields means the next query starts without any of them cached.
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            // The base implementation still runs, so the entity's own data is flushed as well as
            // these clause caches.
            base.FlushData();
        }

        /// <summary>
        /// Builds WHERE conditions for AUTH_NOTE columns. Each cached property asks the tear-off
        /// once, and the tear-off creates the parameter and adds it to the entity's Query.
        /// </summary>
        public class WhereClause
        {
            #region "WhereClause Methods"
            #region "Properties"
            /// <summary>
            /// Created on first read of TearOff and kept for the life of this clause.
            /// </summary>
            private WhereParameterTearOff tearOff;
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        // The tear-off receives this clause rather than the entity, and reaches
                        // the entity's connection string and Query through it.
                        tearOff = new WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }
            #endregion
            /// <summary>
            /// The entity supplies the ConnectionString used for the provider test and the Query
            /// that receives every parameter built by the tear-off.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
            #region "WhereParameterTearOff"
            /// <summary>
            /// Uncached counterpart of the clause properties. Each getter builds a fresh
            /// WhereParameter and registers it, so reading TearOff.X twice adds two conditions on
            /// X.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    // The tear-off can read the clause's private entity field because C# lets a
                    // nested type access private members of the type that contains it.
                    this.whereClause = whereClause;
                }
                #region "public WhereParameters"
                public WhereParameter Data
                {
                    get
                    {
                        WhereParameter param;
                        // A connection string containing "CONNECT_DATA=" is taken as an Oracle
                        // connection, so the Oracle parameter type is used; anything else gets the
                        // OLE DB parameter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Data, ParametersOracle.Data);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Data, Parameters.Data);
                        }

                        // Each read of a tear-off property registers a new parameter with the
                        // query, so reading it twice adds the condition twice; the cached
                        // properties on WhereClause read it once.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Uses the same provider test as Data. An Oracle connection gets a Date parameter
                /// and any other connection gets a DBTimeStamp parameter.
                /// </summary>
                public WhereParameter Datetime
                {
                    get
                    {
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Datetime, ParametersOracle.Datetime);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Datetime, Parameters.Datetime);
                        }

                        // Registration happens inside the getter, so merely reading this property
                        // adds a Datetime condition to the query.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// The parameter is size 1 for both providers, matching the single-character Y and
                /// N codes.
                /// </summary>
                public WhereParameter Diacritic
                {
                    get
                    {
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.Diacritic, ParametersOracle.Diacritic);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.Diacritic, Parameters.Diacritic);
                        }

                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Filters on AUTH_NOTE_NO as an Int32 for Oracle or an Integer for OLE DB.
                /// </summary>
                public WhereParameter AuthorityId
                {
                    get
                    {
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.AuthorityId, ParametersOracle.AuthorityId);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.AuthorityId, Parameters.AuthorityId);
                        }

                        // Each read registers another AUTH_NOTE_NO condition with the Query.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                /// <summary>
                /// Filters on AUTH_NOTE_OPER, sized 25 for both providers.
                /// </summary>
                public WhereParameter User
                {
                    get
                    {
                        WhereParameter param;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(ColumnNames.User, ParametersOracle.User);
                        }
                        else
                        {
                            param = new WhereParameter(ColumnNames.User, Parameters.User);
                        }

                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }	
                #endregion
                /// <summary>
                /// Set by the constructor. The getters use it to reach the entity's connection
                /// string and Query.
                /// </summary>
                public WhereClause whereClause;
            }
            #endregion

            #region "Where Parameters"
            /// <summary>
            /// Cached so repeated reads of Where.Data reuse one parameter instead of registering
            /// another.
            /// </summary>
            private WhereParameter data;
            public WhereParameter Data 
            {
                get
                {
                    // The null test means the parameter is created on the first read only. Later
                    // reads return that same object until FlushData discards the whole
                    // WhereClause.
                    if (data == null)
                    {
                        data = TearOff.Data;
                    }
                    return data;
                }
            }

            /// <summary>
            /// Holds the one Datetime condition this clause registers.
            /// </summary>
            private WhereParameter datetime;
            public WhereParameter Datetime 
            {
                get
                {
                    // First read goes through the tear-off and registers the parameter; later
                    // reads return the stored one.
                    if(datetime == null)
                    {
                        datetime = TearOff.Datetime;
                    }
                    return datetime;
                }
            }

            private WhereParameter diacritic;
            public WhereParameter Diacritic 
            {
                get
                {
                    // Same create-once rule as Data, so Where.Diacritic can be read repeatedly
                    // while adding a single condition.
                    if(diacritic == null)
                    {
                        diacritic = TearOff.Diacritic;
                    }
                    return diacritic;
                }
            }

            private WhereParameter authorityId;
            public WhereParameter AuthorityId 
            {
                get
                {
                    // The first read registers the AUTH_NOTE_NO condition; further reads do not
                    // register it again.
                    if(authorityId == null)
                    {
                        authorityId = TearOff.AuthorityId;
                    }
                    return authorityId;
                }
            }

            private WhereParameter user;
            public WhereParameter User 
            {
                get
                {
                    // Caches the User parameter so it is registered once per clause.
                    if(user == null)
                    {
                        user = TearOff.User;
                    }
                    return user;
                }
            }

            #endregion
            /// <summary>
            /// Private, but the nested WhereParameterTearOff reads it through its whereClause
            /// reference.
            /// </summary>
            private DataEntity entity;
            #endregion
        }

        /// <summary>
        /// Aggregate parameters are built from the column name alone, with no provider check. The
        /// same AggregateParameter type therefore serves both Oracle and OLE DB connections.
        /// </summary>
        public class AggregateClause
        {
            #region "AggregateClause Methods"
            /// <summary>
            /// Holds the entity so the tear-off can reach its Query.
            /// </summary>
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            #region "AggregateParameterTearOff"
            /// <summary>
            /// Uncached builder of aggregate parameters. Each read creates and registers a new one,
            /// so it should be used only where a second aggregate on the same column is wanted.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    // Reaches the entity through this clause's private field, which the nested
                    // type is allowed to read.
                    this.aggregateClause = aggregateClause;
                }
                #region "public AggregateParameters"

                public AggregateParameter Data
                {
                    get
                    {
                        // Every read creates and registers a new aggregate parameter; use the
                        // cached properties on AggregateClause to register it once.
                        AggregateParameter param = new AggregateParameter(ColumnNames.Data);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter Datetime
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.Datetime);
                        // Registration is a side effect of the getter, so reading TearOff.Datetime
                        // twice adds two aggregates on AUTH_NOTE_DATETIME.
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter Diacritic
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.Diacritic);
                        // Adds an aggregate on AUTH_NOTE_DIACRIT to the entity's Query each time
                        // it is read.
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter AuthorityId
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.AuthorityId);
                        // Adds an aggregate on AUTH_NOTE_NO to the entity's Query each time it is
                        // read.
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }

                public AggregateParameter User
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(ColumnNames.User);
                        // Adds an aggregate on AUTH_NOTE_OPER to the entity's Query each time it
                        // is read.
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }	
                #endregion
                /// <summary>
                /// Set once by the constructor and used by every getter to reach entity.Query.
                /// </summary>
                private AggregateClause aggregateClause;
            }
            #endregion
            #region "Aggregate Parameters"
            private AggregateParameter data;
            public AggregateParameter Data 
            {
                get
                {
                    // On the first read the tear-off creates and registers the parameter; this
                    // field keeps it so later reads add nothing.
                    if(data == null)
                    {
                        data = TearOff.Data;
                    }
                    return data;
                }
            }

            private AggregateParameter datetime;
            public AggregateParameter Datetime 
            {
                get
                {
                    // Same create-once rule, giving at most one Datetime aggregate per clause.
                    if(datetime == null)
                    {
                        datetime = TearOff.Datetime;
                    }
                    return datetime;
                }
            }

            private AggregateParameter diacritic;
            public AggregateParameter Diacritic 
            {
                get
                {
                    // Caches the Diacritic aggregate the same way as Data.
                    if(diacritic == null)
                    {
                        diacritic = TearOff.Diacritic;
                    }
                    return diacritic;
                }
            }

            private AggregateParameter authorityId;
            public AggregateParameter AuthorityId 
            {
                get
                {
                    // Caches the AuthorityId aggregate so it is registered once.
                    if(authorityId == null)
                    {
                        authorityId = TearOff.AuthorityId;
                    }
                    return authorityId;
                }
            }

            private AggregateParameter user;
            public AggregateParameter User 
            {
                get
                {
                    // Caches the User aggregate so it is registered once.
                    if(user == null)
                    {
                        user = TearOff.User;
                    }
                    return user;
                }
            }

            #endregion

            #region "Aggregate TearOff"
            /// <summary>
            /// Created on the first read of TearOff and reused by every cached property above.
            /// </summary>
            private AggregateParameterTearOff tearOff;
            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if (tearOff == null)
                    {
                        // The new tear-off receives this clause so its getters can reach the
                        // entity's Query.
                        tearOff = new AggregateParameterTearOff(this);
                    }
                    return tearOff;
                }
            }
            #endregion

            /// <summary>
            /// Private, but read by the nested AggregateParameterTearOff.
            /// </summary>
            private DataEntity entity;
            #endregion
        }


        /// <summary>
        /// Builds HAVING conditions with the same two layers as the other clauses: cached
        /// properties here and a registering tear-off below. Like aggregates, having parameters
        /// carry no provider-specific type.
        /// </summary>
        public class HavingClause
        {
            #region "HavingClause Methods"
            /// <summary>
            /// The entity supplies the Query that every having parameter is added to.
            /// </summary>
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            #region "HavingParameterTearOff"
            /// <summary>
            /// Uncached builder; each read creates a HavingParameter and adds it to the Query.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                #region "public HavingParameters"
                public HavingParameter Data
                {
                    get
                    {
                        // Every read creates and registers a new having parameter; use the cached
                        // properties on HavingClause to register it once.
                        HavingParameter param = new HavingParameter(ColumnNames.Data);
                        // Registering inside the getter means reading this property is enough to
                        // add a HAVING term on AUTH_NOTE_DATA.
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter Datetime
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Datetime);
                        // Adds a HAVING term on AUTH_NOTE_DATETIME on every read.
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter Diacritic
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.Diacritic);
                        // Adds a HAVING term on AUTH_NOTE_DIACRIT on every read.
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter AuthorityId
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.AuthorityId);
                        // Adds a HAVING term on AUTH_NOTE_NO on every read.
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }

                public HavingParameter User
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(ColumnNames.User);
                        // Adds a HAVING term on AUTH_NOTE_OPER on every read.
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }	
                #endregion
                /// <summary>
                /// Reached from each getter to get at the entity, which the nested type may read
                /// even though it is private.
                /// </summary>
                private HavingClause havingClause;
            }
            #endregion

            #region "Having Parameters"
            private HavingParameter data;
            public HavingParameter Data 
            {
                get
                {
                    // The first read registers through the tear-off; later reads reuse the stored
                    // parameter until FlushData replaces the clause.
                    if (data == null)
                    {
                        data = TearOff.Data;
                    }
                    return data;
                }
            }

            private HavingParameter datetime;
            public HavingParameter Datetime 
            {
                get
                {
                    // Same create-once rule as Data for the Datetime having term.
                    if (datetime == null)
                    {
                        datetime = TearOff.Datetime;
                    }
                    return datetime;
                }
            }

            private HavingParameter diacritic;
            public HavingParameter Diacritic 
            {
                get
                {
                    // Caches the Diacritic having term.
                    if (diacritic == null)
                    {
                        diacritic = TearOff.Diacritic;
                    }
                    return diacritic;
                }
            }

            private HavingParameter authorityId;
            public HavingParameter AuthorityId 
            {
                get
                {
                    // Caches the AuthorityId having term.
                    if (authorityId == null)
                    {
                        authorityId = TearOff.AuthorityId;
                    }
                    return authorityId;
                }
            }

            private HavingParameter user;
            public HavingParameter User 
            {
                get
                {
                    // Caches the User having term.
                    if(user == null)
                    {
                        user = TearOff.User;
                    }
                    return user;
                }
            }

            #endregion
			
            #region "HavingParameterTearOff"
            /// <summary>
            /// Created on demand and shared by all the cached having properties of this clause.
            /// </summary>
            private HavingParameterTearOff tearOff;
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
            #endregion

            /// <summary>
            /// Private, but read by the nested HavingParameterTearOff.
            /// </summary>
            private DataEntity entity;
            #endregion
        }

        #endregion

        #region "Column Names class"

        /// <summary>
        /// Maps friendly names to database column names. The property names must equal those in
        /// Parameters, because GetTable passes each Parameters property name to GetColumnDBName,
        /// which looks it up here.
        /// </summary>
        public class ColumnNames
        {
            public static string Data
            {
                get { return "AUTH_NOTE_DATA"; } 
            }
            public static string Datetime
            {
                get { return "AUTH_NOTE_DATETIME"; } 
            }
            public static string Diacritic
            {
                get { return "AUTH_NOTE_DIACRIT"; } 
            }
            public static string AuthorityId
            {
                // The friendly name AuthorityId is stored in the database column AUTH_NOTE_NO.
                get { return "AUTH_NOTE_NO"; } 
            }
            public static string User
            {
                get { return "AUTH_NOTE_OPER"; } 
            }
        }

        #endregion

        #region "Column Names, Data Types(C#), To Type(C#), and DB Types
        /// <summary>
        /// Describes the table without touching the database. There is one Column per public
        /// property of Parameters, in the order reflection returns them. A Parameters property with
        /// no matching ColumnNames entry would get an empty database name.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();

            // Columns are described from the OLE DB parameter definitions, so the reported type,
            // size, precision and scale come from Parameters and not from the database.
            PropertyInfo[] infos = typeof(Parameters).GetProperties();
            // The length check only guards the loop; with no properties the Table is still
            // returned with an empty column list.
            if (infos.Length > 0)
            {
                for (int i = 0; i < infos.Length; i++)
                {
                    // The friendly name comes from the property name, for example "Diacritic", and
                    // is then mapped to "AUTH_NOTE_DIACRIT".
                    string colName = infos[i].Name;
                    string colNameDB = GetColumnDBName(colName);
                    // Static property, so GetValue needs no instance; each call builds a new
                    // OleDbParameter.
                    OleDbParameter param = (OleDbParameter)infos[i].GetValue(null,null);
                    // DbType is the generic System.Data type derived from the OleDbType, so
                    // OleDbType.Integer is reported as Int32 and the wide-character types as
                    // String.
                    string dataType = param.DbType.ToString();
                    // Size is 0 for parameters built without a size (Data, Datetime and
                    // AuthorityId), 1 for Diacritic and 25 for User. Precision and Scale are never
                    // set, so they are 0.
                    int length = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    // Only Diacritic has an entry in _AuthorityNoteCodes, so every other column
                    // gets an empty dictionary.
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // Code values are left empty here; GetTableAndCodeValues fills them from the
                    // database.
                    CodeValues codevalues = new CodeValues();
                    Column col = new Column(colNameDB, colName, dataType,
                                length,
                                precision,
                                scale,
                                codes,
                                codevalues);
                    columns.Add(col);
                }
            }
            // The friendly and database table names are literals here, not this.Table.
            Table table = new Table("AuthorityNote", "AUTH_NOTE", TalratixDatabase.LIB.ToString(), true, columns);
            return table;
        }

        /// <summary>
        /// Performs the same column walk as GetTable, but each column's CodeValues comes from
        /// GetCodeColumnData using the four connection strings. In this class only Diacritic has
        /// codes, so it is the only column that can get a non-empty CodeValues.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, 
            string connectionStringLIB, 
            string connectionStringLOCAL, 
            string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            // Reflects over the OLE DB definitions only, so the reported types are the same as
            // GetTable's for either provider.
            PropertyInfo[] infos = typeof(Parameters).GetProperties();
            if (infos.Length > 0)
            {
                for (int i = 0; i < infos.Length; i++)
                {
                    string colName = infos[i].Name;
                    string colNameDB = GetColumnDBName(colName);
                    // Each GetValue call returns a new parameter, which is read here only for its
                    // type and size.
                    OleDbParameter param = (OleDbParameter)infos[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int length = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // Loads lookup values for each column that has codes; columns without codes
                    // get an empty CodeValues.
                    CodeValues codevalues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(colNameDB, colName, dataType,
                                length,
                                precision,
                                scale,
                                codes,
                                codevalues);
                    columns.Add(col);
                }
            }
            // The column list is the same shape as GetTable's; only the CodeValues contents
            // differ.
            Table table = new Table("AuthorityNote", "AUTH_NOTE", TalratixDatabase.LIB.ToString(), true, columns);

            return table;
        }


        /// <summary>
        /// Maps a database column name to its friendly name; returns an empty string when the name
        /// is unknown.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // Type.GetProperty is case-sensitive by default, so "AUTH_NOTE_DATA" maps to "Data",
            // while "auth_note_data" or any unknown name returns an empty string.
            PropertyInfo info = typeof(ColumnDBNames).GetProperty(colName);
            if (info == null)
            {
                return String.Empty;
            }

            return (string)info.GetValue(null, null);
        }

        /// <summary>
        /// The reverse of ColumnNames: each property is named after a database column and returns
        /// the friendly name. The two classes have to be kept in step by hand.
        /// </summary>
        public class ColumnDBNames
        {
            public static string AUTH_NOTE_DATA
            {
                get { return "Data"; }
            }
            public static string AUTH_NOTE_DATETIME
            {
                get { return "Datetime"; }
            }
            public static string AUTH_NOTE_DIACRIT
            {
                get { return "Diacritic"; }
            }
            public static string AUTH_NOTE_NO
            {
                get { return "AuthorityId"; }
            }
            public static string AUTH_NOTE_OPER
            {
                get { return "User"; }
            }
        }

        /// <summary>
        /// Maps a friendly name to its database column name; returns an empty string when the name
        /// is unknown.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            // The match is exact and case-sensitive. For example, "Diacritic" returns
            // "AUTH_NOTE_DIACRIT", while "diacritic" returns an empty string.
            PropertyInfo info = typeof(ColumnNames).GetProperty(colName);
            if (info == null)
            {
                return String.Empty;
            }

            return (string)info.GetValue(null,null);
        }


        /// <summary>
        /// OLE DB parameter definitions used by the OLE DB commands and, through reflection in
        /// GetTable, as the column list. Adding a property here adds a column to every table
        /// description.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Data
            {
                // Each read returns a new parameter, so commands never share a parameter instance;
                // a parameter can belong to only one collection.
                get { return new OleDbParameter("@AUTH_NOTE_DATA", OleDbType.LongVarWChar); }
            }
            public static OleDbParameter Datetime
            {
                // A DBTimeStamp parameter carries both date and time parts.
                get { return new OleDbParameter("@AUTH_NOTE_DATETIME", OleDbType.DBTimeStamp); }
            }
            public static OleDbParameter Diacritic
            {
                // Size 1 matches the single-character codes listed in _AuthorityNoteCodes.
                get { return new OleDbParameter("@AUTH_NOTE_DIACRIT", OleDbType.VarWChar, 1); }
            }
            public static OleDbParameter AuthorityId
            {
                // The integer key; it is added twice to the update command, once for SET and once
                // for WHERE.
                get { return new OleDbParameter("@AUTH_NOTE_NO", OleDbType.Integer); }
            }
            public static OleDbParameter User
            {
                get { return new OleDbParameter("@AUTH_NOTE_OPER", OleDbType.VarWChar, 25); }
            }
        }
        /// <summary>
        /// Oracle counterparts of Parameters, with the same property names. They are used by the
        /// where tear-off and the commands ending in O. GetTable never reads them, so the types it
        /// reports always come from Parameters.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Data
            {
                // The note text maps to OracleDbType.Long here but to LongVarWChar for OLE DB.
                get { return new OracleParameter("@AUTH_NOTE_DATA", OracleDbType.Long); }
            }
            public static OracleParameter Datetime
            {
                get { return new OracleParameter("@AUTH_NOTE_DATETIME", OracleDbType.Date); }
            }
            public static OracleParameter Diacritic
            {
                get { return new OracleParameter("@AUTH_NOTE_DIACRIT", OracleDbType.NVarchar2, 1); }
            }
            public static OracleParameter AuthorityId
            {
                // OracleDbType.Int32 corresponds to the OLE DB Integer definition of the same key.
                get { return new OracleParameter("@AUTH_NOTE_NO", OracleDbType.Int32); }
            }
            public static OracleParameter User
            {
                get { return new OracleParameter("@AUTH_NOTE_OPER", OracleDbType.NVarchar2, 25); }
            }
        }
        #endregion
        #region "Code Columns"
        /// <summary>
        /// Returns an empty dictionary when CodeColumns is off or the column has no codes entry, so
        /// callers can test Count without checking for null.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts empty, so any path that finds no codes returns an empty dictionary rather
            // than null.
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (CodeColumns)
            {
                // The reflection lookup by friendly name means only a column whose name has a
                // property in _AuthorityNoteCodes, here Diacritic, gets codes.
                PropertyInfo info = typeof(_AuthorityNoteCodes).GetProperty(colName);

                if (info != null)
                {
                    // _AuthorityNoteCodes.Diacritic builds a new dictionary on each read, so a
                    // caller that changes the returned dictionary does not affect later calls.
                    codes = (Dictionary<string, string>)info.GetValue(null, null);
                }
            }
            return codes;
        }

        /// <summary>
        /// Property names must match the friendly column names, because GetCodeColumn finds them by
        /// reflection.
        /// </summary>
        public class _AuthorityNoteCodes
        {
            /// <summary>
            /// The key is the stored code and the value its description. Both are "Y" or "N" here,
            /// which is why SetCodeColumns adds no description column for Diacritic.
            /// </summary>
            public static Dictionary<string, string> Diacritic
            {
                get
                {
                    return new Dictionary<string, string>()
                        { 
                            { "Y", "Y" },{ "N", "N" }
                        };
                }
            }
        }

        #endregion
        #region "Code Column Values"
        /// <summary>
        /// Creates a _AuthorityNoteCodeValues through reflection and reads the property named after
        /// the column to get its lookup values. The lookup is done only when codes are present, so
        /// every property of _AuthorityNoteCodes needs a property of the same name on
        /// _AuthorityNoteCodeValues.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,
            string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS)
        {
            CodeValues codes_with_table_values = new CodeValues();
            // Skipped when there are no static codes, so the code-values class is only built for
            // coded columns.
            if (CodeColumns && codes.Count > 0)
            {
                //add code columns
                Type typeClassOuter = typeof(_AuthorityNote);
                // Get type pointer to inner class
                Type typeClassInner = typeClassOuter.GetNestedType("_AuthorityNoteCodeValues");

                // Create an instance of the inner class
                object[] parameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                // The four string types select the four-argument constructor rather than the
                // parameterless one.
                Type[] paramterTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Built through the four-string constructor so the lookup can use the given
                // connection strings.
                object objInner = typeClassInner.GetConstructor(paramterTypes).Invoke(parameters);

                //Get Info for Code Property
                PropertyInfo info = typeof(_AuthorityNoteCodeValues).GetProperty(colName);

                // The cast requires the property to return Dictionary<object, object>, which
                // Diacritic does.
                Dictionary<object, object> codevalues = (Dictionary<object, object>)info.GetValue(objInner, null);
                // An empty lookup adds no entry, so callers get an empty CodeValues instead of a
                // column with no values.
                if (codevalues.Count > 0)
                {
                    codes_with_table_values.Add(colName, codevalues);
                }
            }
            return codes_with_table_values;
        }

        /// <summary>
        /// Lookup source for coded columns. It stores the four connection strings on
        /// DataEntityCodes and exposes one lazily loaded property per coded column.
        /// </summary>
        public class _AuthorityNoteCodeValues : DataEntityCodes
        {
            /// <summary>
            /// The parameterless constructor sets no connection strings; GetCodeColumnData always
            /// uses the four-string one.
            /// </summary>
            public _AuthorityNoteCodeValues()
            {
                db = String.Empty;
            }
            /// <summary>
            /// Copies each connection string into the matching DataEntityCodes property so lookups
            /// made by the base class can use them.
            /// </summary>
            public _AuthorityNoteCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = String.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            /// <summary>
            /// Loaded once per instance on first read.
            /// </summary>
            private Dictionary<object, object> diacriticValues = null;
            public Dictionary<object, object> Diacritic
            {
                get
                {
                    // The null check loads the values on the first read; later reads on the same
                    // instance return the stored dictionary.
                    if (diacriticValues == null)
                    {
                        // Built from the static Y and N codes by passing them to GetStaticLookup
                        // of DataEntityCodes, rather than from a query written in this class.
                        diacriticValues = this.GetStaticLookup(_AuthorityNoteCodes.Diacritic);
                    }
                    return diacriticValues;
                }
            }

            private string db = String.Empty;
        }
        #endregion
        /// <summary>
        /// Renames the loaded columns to friendly names and, when addCodes is set, adds a
        /// "&lt;Name&gt;Desc" column filled from each code table whose codes differ from their
        /// descriptions. A null seletedTable is built here from the four connection strings.
        /// Returns the number of rows in DataTable.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS,
            Table seletedTable)
        {
            // Holds the friendly name found for the current column, or an empty string if there is
            // none.
            string retVal = string.Empty;
            // Renames each database column to its friendly name, e.g. AUTH_NOTE_DIACRIT becomes
            // Diacritic, before any code lookup happens.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // A name already in friendly form, such as "Diacritic", is not a property of
                // ColumnDBNames, so it comes back empty and is left as it is.
                retVal = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

                // Columns with no entry in ColumnDBNames get an empty name back and keep their
                // database name.
                if (!string.IsNullOrEmpty(retVal))
                {
                    this.DataTable.Columns[i].ColumnName = retVal;
                }
            }


            // With CodeColumns off, only the renaming above takes effect and the row count is
            // still returned.
            if (CodeColumns)
            {
                if (addCodes)
                {
                    // A caller that passes a Table saves the reflection and lookup work; a null
                    // one is built here.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(
                            connectionStringCAT,
                            connectionStringLIB,
                            connectionStringLOCAL,
                            connectionStringSTATS
                            );
                    }

                    // Collects one CodeValues per description column added, stored under the
                    // description column's name so the row loop below can find it.
                    List<CodeValues> codes_to_select = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column col = seletedTable.Columns[i];
                        bool codes_to_be_selected = false;
                        // Columns with no lookup values are skipped before any DataTable check.
                        if (col.CodeValues.Codes.Count > 0)
                        {
                            // The lookup uses the friendly name, so it relies on the renaming loop
                            // at the top of this method having already run; moving that loop below
                            // this point would make Contains fail for every column.
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                codes_to_be_selected = false;
                                foreach (KeyValuePair<string, string> codes in col.CodeValues.Codes)
                                {
                                    // A description column is only worth adding when at least one
                                    // code differs from its description; the Diacritic codes map
                                    // "Y" to "Y" and "N" to "N", so by themselves they add no
                                    // column.
                                    if (!(codes.Key.Equals(codes.Value)))
                                    {
                                        codes_to_be_selected = true;
                                        break;
                                    }
                                }

                                if (codes_to_be_selected)
                                {
                                    // The new column is a string column named after the friendly
                                    // name plus "Desc", for example "DiacriticDesc".
                                    // DataColumnCollection.Add throws DuplicateNameException if a
                                    // column with that name is already present.
                                    DataColumn column = new DataColumn(col.FriendlyName + "Desc", Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(column);

                                    CodeValues codevals = new CodeValues();
                                    // The lookup codes are stored under the description column's
                                    // name, which the row loop matches against column names.
                                    codevals.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                    codes_to_select.Add(codevals);
                                }
                            }
                        }
                    }

                    // The row pass runs only if at least one description column was added above.
                    if (codes_to_select.Count > 0)
                    {
                        string colName = String.Empty;
                        string colDesc = String.Empty;
                        string sCode = String.Empty;
                        // Every row is visited and each of its columns checked, so the work grows
                        // with rows times columns.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow dr = this.DataTable.Rows[i];
                            // The column count includes the description columns just added, so
                            // they are the ones whose names end in "Desc".
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Matching is case-insensitive, so a friendly column whose
                                    // name already ends in "Desc" only gets a value when it was
                                    // registered in codes_to_select above.
                                    CodeValues codeval = codes_to_select.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (codeval != null)
                                    {
                                        // Strips the four-character "Desc" suffix to recover the
                                        // source column name, e.g. "DiacriticDesc" becomes
                                        // "Diacritic".
                                        colName = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The cast throws when the cell is DBNull or not a
                                            // string, and the indexer throws when the code is not
                                            // in the dictionary; either way the catch below copies
                                            // the raw code into the description column, so an
                                            // unknown code shows as itself.
                                            sCode = (string)dr[colName];
                                            dr[colDesc] = codeval.Codes[sCode];
                                        }
                                        catch
                                        {
                                            dr[colDesc] = dr[colName];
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

        #region "OLE DB Commands"

		/// <summary>
		/// OLE DB binds unnamed "?" placeholders by position, so the five parameters are added in
		/// the same order as the column list. Each takes the Current row version, so the new values
		/// are inserted.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			// No connection or transaction is set on the command here.
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			StringBuilder query = new StringBuilder();
			query.AppendLine("Insert Into " + Table);
			query.AppendLine("(AUTH_NOTE_DATA, AUTH_NOTE_DATETIME, AUTH_NOTE_DIACRIT, AUTH_NOTE_NO, AUTH_NOTE_OPER)");
			query.AppendLine("Values");
			query.AppendLine("(?, ?, ?, ?, ?)");
			cmd.CommandText = query.ToString();
			OleDbParameter param = null;
			// SourceColumn is the database column name, so when saving, values are read from
			// DataTable columns that still carry database names, not the friendly names that
			// SetCodeColumns assigns.
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.Data);
			param.SourceColumn = _AuthorityNote.ColumnNames.Data;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.Datetime);
			param.SourceColumn = _AuthorityNote.ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.Diacritic);
			param.SourceColumn = _AuthorityNote.ColumnNames.Diacritic;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.AuthorityId);
			param.SourceColumn = _AuthorityNote.ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.User);
			param.SourceColumn = _AuthorityNote.ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// The SET part writes all five columns, including AUTH_NOTE_NO, from the Current row
		/// version. The WHERE part finds the stored row by its old key.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			StringBuilder query = new StringBuilder();
			// The table name comes from the Table field set in the constructor.
			query.AppendLine("Update " + Table);
			query.AppendLine("Set ");
			query.AppendLine("AUTH_NOTE_DATA = ?,");
			query.AppendLine("AUTH_NOTE_DATETIME = ?,");
			query.AppendLine("AUTH_NOTE_DIACRIT = ?,");
			query.AppendLine("AUTH_NOTE_NO = ?,");
			query.AppendLine("AUTH_NOTE_OPER = ?");
			query.AppendLine("Where");
			// Rows are matched on AUTH_NOTE_NO alone, so every note row that shares that number is
			// updated together.
			query.AppendLine("AUTH_NOTE_NO = ?");
			
			cmd.CommandText = query.ToString();
			OleDbParameter param = null;
			// Parameters are added in the same order as the "?" placeholders above; reordering
			// them would bind values to the wrong columns.
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.Data);
			param.SourceColumn = _AuthorityNote.ColumnNames.Data;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.Datetime);
			param.SourceColumn = _AuthorityNote.ColumnNames.Datetime;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.Diacritic);
			param.SourceColumn = _AuthorityNote.ColumnNames.Diacritic;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.AuthorityId);
			param.SourceColumn = _AuthorityNote.ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.User);
			param.SourceColumn = _AuthorityNote.ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			// Second AuthorityId parameter for the WHERE clause takes the Original row version, so
			// a row whose AUTH_NOTE_NO was changed is still found by its old value. OLE DB binds
			// "?" by position, so this must stay last.
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.AuthorityId);
			param.SourceColumn = _AuthorityNote.ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}


		/// <summary>
		/// Binds a single parameter, the key.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
						
			StringBuilder query = new StringBuilder();
			// The statement text is built in the same way as the insert and update commands, with
			// Table concatenated in.
			query.AppendLine("Delete From " + Table);
			query.AppendLine("Where");
			// Deletes every row that has the original AUTH_NOTE_NO, not a single note.
			query.AppendLine("AUTH_NOTE_NO = ?");
			
			cmd.CommandText = query.ToString();
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_AuthorityNote.Parameters.AuthorityId);
			param.SourceColumn = _AuthorityNote.ColumnNames.AuthorityId;
			// Original version is used so a row edited before deletion is matched by its stored
			// key.
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

        #endregion
        #region "Oracle Commands"

        /// <summary>
        /// Follows the same layout as the OLE DB insert. OracleCommand binds by position unless
        /// BindByName is set, so the order in which parameters are added is what matters, not their
        /// names.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder query = new StringBuilder();
            query.AppendLine("Insert Into " + Table);
            query.AppendLine("(AUTH_NOTE_DATA, AUTH_NOTE_DATETIME, AUTH_NOTE_DIACRIT, AUTH_NOTE_NO, AUTH_NOTE_OPER)");
            query.AppendLine("Values");
            // Oracle positional binds; the parameters below are added in the same order as :1 to
            // :5.
            query.AppendLine("(:1, :2, :3, :4, :5)");
            cmd.CommandText = query.ToString();
            // The array only keeps the returned parameters so their source mappings can be set;
            // the command's Parameters collection holds them.
            OracleParameter[] param = new OracleParameter[5];
            // Add returns the parameter it was given, so SourceColumn and SourceVersion set
            // through the array apply to the parameter inside the command.
            param[0] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.Data);
            param[0].SourceColumn = _AuthorityNote.ColumnNames.Data;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.Datetime);
            param[1].SourceColumn = _AuthorityNote.ColumnNames.Datetime;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.Diacritic);
            param[2].SourceColumn = _AuthorityNote.ColumnNames.Diacritic;
            param[2].SourceVersion = DataRowVersion.Current;
            param[3] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.AuthorityId);
            param[3].SourceColumn = _AuthorityNote.ColumnNames.AuthorityId;
            param[3].SourceVersion = DataRowVersion.Current;
            param[4] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.User);
            param[4].SourceColumn = _AuthorityNote.ColumnNames.User;
            param[4].SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        /// <summary>
        /// Oracle version of the update. The numbered binds :1 to :6 are filled in the order the
        /// parameters are added, matching the OLE DB layout.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder query = new StringBuilder();
            query.AppendLine("Update " + Table);
            query.AppendLine("Set ");
            query.AppendLine("AUTH_NOTE_DATA = :1,");
            query.AppendLine("AUTH_NOTE_DATETIME = :2,");
            query.AppendLine("AUTH_NOTE_DIACRIT = :3,");
            query.AppendLine("AUTH_NOTE_NO = :4,");
            query.AppendLine("AUTH_NOTE_OPER = :5");
            query.AppendLine("Where");
            // Rows are matched on AUTH_NOTE_NO alone here as well, so the update reaches every
            // stored row with that number.
            query.AppendLine("AUTH_NOTE_NO = :6");

            cmd.CommandText = query.ToString();
            OracleParameter[] param = new OracleParameter[6];
            param[0] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.Data);
            param[0].SourceColumn = _AuthorityNote.ColumnNames.Data;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.Datetime);
            param[1].SourceColumn = _AuthorityNote.ColumnNames.Datetime;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.Diacritic);
            param[2].SourceColumn = _AuthorityNote.ColumnNames.Diacritic;
            param[2].SourceVersion = DataRowVersion.Current;
            param[3] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.AuthorityId);
            param[3].SourceColumn = _AuthorityNote.ColumnNames.AuthorityId;
            param[3].SourceVersion = DataRowVersion.Current;
            param[4] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.User);
            param[4].SourceColumn = _AuthorityNote.ColumnNames.User;
            param[4].SourceVersion = DataRowVersion.Current;
            // Sixth bind for :6 uses the Original AuthorityId so an edited key still finds the
            // stored row.
            param[5] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.AuthorityId);
            param[5].SourceColumn = _AuthorityNote.ColumnNames.AuthorityId;
            param[5].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Oracle version of the delete, with a single positional bind for the key.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder query = new StringBuilder();
            query.AppendLine("Delete From " + Table);
            query.AppendLine("Where");
            // Removes every row whose AUTH_NOTE_NO equals the bound value.
            query.AppendLine("AUTH_NOTE_NO = :1");

            cmd.CommandText = query.ToString();
            OracleParameter[] param = new OracleParameter[1];
            param[0] = cmd.Parameters.Add(_AuthorityNote.ParametersOracle.AuthorityId);
            param[0].SourceColumn = _AuthorityNote.ColumnNames.AuthorityId;
            // Original version so an edited row is deleted under its stored key.
            param[0].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion
    }
}
