/*
 * Maps the WEB_APPS table in the LOCAL database onto a data entity with four columns: a short
 * code, a description, a base URL and a nullable integer count. Typed properties read and write
 * the current row through the base entity's getters and setters. The Where, Aggregate and Having
 * clause objects create parameters lazily and register them on the entity's query when they are
 * first read. Static name classes translate between property names and database column names in
 * both directions, and reflection over the OleDb parameter definitions builds a schema description
 * of the table. Separate builders produce OleDb and Oracle insert, update and delete commands
 * whose parameters are bound to DataTable columns and row versions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    /// <summary>
    /// Being abstract, the class is used through a derived type; it adds WEB_APPS column mapping,
    /// query clause builders, code-value lookup and write commands to the base entity.
    /// </summary>
    public abstract class _WebApplications : Talratix.Data.Core.DataEntity
    {
        
        /// <summary>
        /// Setting CodeColumns to false means GetCodeColumn returns empty dictionaries,
        /// GetCodeColumnData returns empty sets and SetCodeColumns only renames columns, unless the
        /// flag is switched on later.
        /// </summary>
        public _WebApplications()
        {
            base.Table = "WEB_APPS";
            base.IsView = false;
            base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
            base.CodeColumns = false;
        }
        
        #region properties
        
        /// <summary>
        /// Maps to WEB_A_APP, which is also the key in the update and delete statements; both
        /// parameter definitions allow at most 3 characters.
        /// </summary>
        public string Code
        {
            get
            {
                return base.GetString(ColumnNames.Code);
            }
            set
            {
                base.SetString(ColumnNames.Code, value);
            }
        }
        
        /// <summary>
        /// Maps to WEB_A_APP_DESC; the parameter definitions allow up to 75 characters.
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
        
        /// <summary>
        /// Maps to WEB_A_HTTP; the parameter definitions allow up to 75 characters.
        /// </summary>
        public string BaseUrl
        {
            get
            {
                return base.GetString(ColumnNames.BaseUrl);
            }
            set
            {
                base.SetString(ColumnNames.BaseUrl, value);
            }
        }
        
        /// <summary>
        /// Maps to WEB_A_SCRCOUNT. The nullable type lets a missing value be read or written as
        /// null rather than forcing a number.
        /// </summary>
        public System.Nullable<int> Count
        {
            get
            {
                return base.GetInt(ColumnNames.Count);
            }
            set
            {
                base.SetInt(ColumnNames.Count, value);
            }
        }
        
        #endregion        
        
        #region clauses
        
        /// <summary>
        /// Cached so that repeated reads of Where return one clause together with its cached
        /// parameters; FlushData clears it.
        /// </summary>
        private WhereClause whereClause;
        
        public WhereClause Where
        {
            get
            {
                if ((whereClause == null))
                {
                    whereClause = new WhereClause(this);
                }
                return whereClause;
            }
        }
        
        /// <summary>
        /// Holds one cached WhereParameter per column. The first read of a column property gets a
        /// parameter from the tear-off, which also registers it on the entity's query. Later reads
        /// return that same instance, so the query gains no second parameter for that column.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Kept so the tear-off can reach the entity's connection string and query; nested
            /// types may read this private field.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;
            private Talratix.Data.Core.WhereParameter code;
            private Talratix.Data.Core.WhereParameter description;
            private Talratix.Data.Core.WhereParameter baseUrl;
            private Talratix.Data.Core.WhereParameter count;
            private WhereParameterTearOff tearOff;
            
            public WhereClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }
            
            #region WhereParameters
            
            /// <summary>
            /// Example: reading Where.Code twice registers one parameter on the query, and both
            /// reads return the same object.
            /// </summary>
            public Talratix.Data.Core.WhereParameter Code
            {
                get
                {
                    if (((this.code == null) 
                                == true))
                    {
                        this.code = this.TearOff.Code;
                    }
                    return this.code;
                }
            }
            
            public Talratix.Data.Core.WhereParameter Description
            {
                get
                {
                    if (((this.description == null) 
                                == true))
                    {
                        this.description = this.TearOff.Description;
                    }
                    return this.description;
                }
            }
            
            public Talratix.Data.Core.WhereParameter BaseUrl
            {
                get
                {
                    if (((this.baseUrl == null) 
                                == true))
                    {
                        this.baseUrl = this.TearOff.BaseUrl;
                    }
                    return this.baseUrl;
                }
            }
            
            public Talratix.Data.Core.WhereParameter Count
            {
                get
                {
                    if (((this.count == null) 
                                == true))
                    {
                        this.count = this.TearOff.Count;
                    }
                    return this.count;
                }
            }
            
            #endregion            
            
            #region TearOff's
            
            /// <summary>
            /// Created on first use and shared by all four cached column properties of this clause.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if ((this.tearOff == null))
                    {
                        this.tearOff = new WhereParameterTearOff(this);
                    }
                    return this.tearOff;
                }
            }
            
            /// <summary>
            /// Every read of one of these properties builds a new WhereParameter and registers it.
            /// Reading TearOff.Code twice therefore adds two separate parameters on WEB_A_APP,
            /// whereas the clause's cached Code property adds only one.
            /// </summary>
            public class WhereParameterTearOff
            {
                /// <summary>
                /// Back-reference used to reach the clause's private entity field.
                /// </summary>
                public WhereClause whereClause;
                
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
                
                public Talratix.Data.Core.WhereParameter Code
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter temp;
                        // The parameter dialect follows the connection string. An Oracle connect
                        // descriptor contains "CONNECT_DATA=", so such strings get the Oracle
                        // definition (NVarchar2, size 3), and every other string gets the OleDb
                        // one (VarWChar, size 3).
                        if (!whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            temp = new Talratix.Data.Core.WhereParameter(_WebApplications.ColumnNames.Code, Parameters.Code);
                        }
                        else
                        {
                            temp = new Talratix.Data.Core.WhereParameter(_WebApplications.ColumnNames.Code, ParametersOracle.Code);
                        }
                        // Registration happens when the property is read, so simply reading it
                        // adds the parameter to the query, whether or not the caller then gives it
                        // a value.
                        whereClause.entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public Talratix.Data.Core.WhereParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter temp;
                        // Same dialect check as for Code; both definitions hold 75 characters.
                        if (!whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            temp = new Talratix.Data.Core.WhereParameter(_WebApplications.ColumnNames.Description, Parameters.Description);
                        }
                        else
                        {
                            temp = new Talratix.Data.Core.WhereParameter(_WebApplications.ColumnNames.Description, ParametersOracle.Description);
                        }
                        whereClause.entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public Talratix.Data.Core.WhereParameter BaseUrl
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter temp;
                        // Same dialect check; the URL parameter holds 75 characters in either
                        // dialect.
                        if (!whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            temp = new Talratix.Data.Core.WhereParameter(_WebApplications.ColumnNames.BaseUrl, Parameters.BaseUrl);
                        }
                        else
                        {
                            temp = new Talratix.Data.Core.WhereParameter(_WebApplications.ColumnNames.BaseUrl, ParametersOracle.BaseUrl);
                        }
                        whereClause.entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public Talratix.Data.Core.WhereParameter Count
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter temp;
                        // Same dialect check; the integer type differs by dialect (OleDb Integer,
                        // Oracle Int32), and neither definition has a size.
                        if (!whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            temp = new Talratix.Data.Core.WhereParameter(_WebApplications.ColumnNames.Count, Parameters.Count);
                        }
                        else
                        {
                            temp = new Talratix.Data.Core.WhereParameter(_WebApplications.ColumnNames.Count, ParametersOracle.Count);
                        }
                        whereClause.entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
            }
            
            #endregion            
        }
        
        /// <summary>
        /// Cached like the where clause and cleared by FlushData.
        /// </summary>
        private AggregateClause aggregateClause;
        
        public AggregateClause Aggregate
        {
            get
            {
                if ((aggregateClause == null))
                {
                    aggregateClause = new AggregateClause(this);
                }
                return aggregateClause;
            }
        }
        
        /// <summary>
        /// Uses the same caching pattern as WhereClause. The first read of each column property
        /// creates and registers one AggregateParameter, and later reads reuse it.
        /// </summary>
        public class AggregateClause
        {
            private Talratix.Data.Core.DataEntity entity;
            private Talratix.Data.Core.AggregateParameter code;
            private Talratix.Data.Core.AggregateParameter description;
            private Talratix.Data.Core.AggregateParameter baseUrl;
            private Talratix.Data.Core.AggregateParameter count;
            private AggregateParameterTearOff tearOff;
            
            public AggregateClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }
            
            #region AggregateParameters
            
            public Talratix.Data.Core.AggregateParameter Code
            {
                get
                {
                    if (((this.code == null) 
                                == true))
                    {
                        this.code = this.TearOff.Code;
                    }
                    return this.code;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter Description
            {
                get
                {
                    if (((this.description == null) 
                                == true))
                    {
                        this.description = this.TearOff.Description;
                    }
                    return this.description;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter BaseUrl
            {
                get
                {
                    if (((this.baseUrl == null) 
                                == true))
                    {
                        this.baseUrl = this.TearOff.BaseUrl;
                    }
                    return this.baseUrl;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter Count
            {
                get
                {
                    if (((this.count == null) 
                                == true))
                    {
                        this.count = this.TearOff.Count;
                    }
                    return this.count;
                }
            }
            
            #endregion            
            
            #region TearOff's
            
            /// <summary>
            /// Created on first use. Reading it directly bypasses the clause's per-column cache.
            /// </summary>
            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if ((tearOff == null))
                    {
                        tearOff = new AggregateParameterTearOff(this);
                    }
                    return this.tearOff;
                }
            }
            
            /// <summary>
            /// Each property read creates a new AggregateParameter and adds it to the entity's
            /// query, so repeated reads register repeated parameters.
            /// </summary>
            public class AggregateParameterTearOff
            {
                private AggregateClause aggregateClause;
                
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
                
                public Talratix.Data.Core.AggregateParameter Code
                {
                    get
                    {
                        // Aggregate parameters carry only the column name, so unlike where
                        // parameters no connection-string dialect check is needed.
                        Talratix.Data.Core.AggregateParameter temp = new Talratix.Data.Core.AggregateParameter(_WebApplications.ColumnNames.Code);
                        aggregateClause.entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public Talratix.Data.Core.AggregateParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter temp = new Talratix.Data.Core.AggregateParameter(_WebApplications.ColumnNames.Description);
                        aggregateClause.entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public Talratix.Data.Core.AggregateParameter BaseUrl
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter temp = new Talratix.Data.Core.AggregateParameter(_WebApplications.ColumnNames.BaseUrl);
                        aggregateClause.entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public Talratix.Data.Core.AggregateParameter Count
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter temp = new Talratix.Data.Core.AggregateParameter(_WebApplications.ColumnNames.Count);
                        aggregateClause.entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
            }
            
            #endregion            
        }
        
        /// <summary>
        /// Cached like the other clauses and cleared by FlushData.
        /// </summary>
        private HavingClause havingClause;
        
        public HavingClause Having
        {
            get
            {
                if ((havingClause == null))
                {
                    havingClause = new HavingClause(this);
                }
                return havingClause;
            }
        }
        
        /// <summary>
        /// Same caching pattern as the where and aggregate clauses, applied to HavingParameter.
        /// </summary>
        public class HavingClause
        {
            private Talratix.Data.Core.DataEntity entity;
            private Talratix.Data.Core.HavingParameter code;
            private Talratix.Data.Core.HavingParameter description;
            private Talratix.Data.Core.HavingParameter baseUrl;
            private Talratix.Data.Core.HavingParameter count;
            private HavingParameterTearOff tearOff;
            
            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }
            
            #region HavingParameters
            
            public Talratix.Data.Core.HavingParameter Code
            {
                get
                {
                    if (((this.code == null) 
                                == true))
                    {
                        this.code = this.TearOff.Code;
                    }
                    return this.code;
                }
            }
            
            public Talratix.Data.Core.HavingParameter Description
            {
                get
                {
                    if (((this.description == null) 
                                == true))
                    {
                        this.description = this.TearOff.Description;
                    }
                    return this.description;
                }
            }
            
            public Talratix.Data.Core.HavingParameter BaseUrl
            {
                get
                {
                    if (((this.baseUrl == null) 
                                == true))
                    {
                        this.baseUrl = this.TearOff.BaseUrl;
                    }
                    return this.baseUrl;
                }
            }
            
            public Talratix.Data.Core.HavingParameter Count
            {
                get
                {
                    if (((this.count == null) 
                                == true))
                    {
                        this.count = this.TearOff.Count;
                    }
                    return this.count;
                }
            }
            
            #endregion            
            
            #region TearOff's
            
            public HavingParameterTearOff TearOff
            {
                get
                {
                    if ((this.tearOff == null))
                    {
                        this.tearOff = new HavingParameterTearOff(this);
                    }
                    return this.tearOff;
                }
            }
            
            /// <summary>
            /// Each property read creates a new HavingParameter and adds it to the entity's query;
            /// only the clause's cached properties prevent duplicates.
            /// </summary>
            public class HavingParameterTearOff
            {
                private HavingClause havingClause;
                
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
                
                public Talratix.Data.Core.HavingParameter Code
                {
                    get
                    {
                        // Like aggregate parameters, having parameters are built from the column
                        // name alone, without a dialect choice.
                        Talratix.Data.Core.HavingParameter temp = new Talratix.Data.Core.HavingParameter(_WebApplications.ColumnNames.Code);
                        havingClause.entity.Query.AddHavingParameter(temp);
                        return temp;
                    }
                }
                
                public Talratix.Data.Core.HavingParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter temp = new Talratix.Data.Core.HavingParameter(_WebApplications.ColumnNames.Description);
                        havingClause.entity.Query.AddHavingParameter(temp);
                        return temp;
                    }
                }
                
                public Talratix.Data.Core.HavingParameter BaseUrl
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter temp = new Talratix.Data.Core.HavingParameter(_WebApplications.ColumnNames.BaseUrl);
                        havingClause.entity.Query.AddHavingParameter(temp);
                        return temp;
                    }
                }
                
                public Talratix.Data.Core.HavingParameter Count
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter temp = new Talratix.Data.Core.HavingParameter(_WebApplications.ColumnNames.Count);
                        havingClause.entity.Query.AddHavingParameter(temp);
                        return temp;
                    }
                }
            }
            
            #endregion            
        }
        
        /// <summary>
        /// Dropping the three cached clauses means the next Where, Aggregate or Having read builds
        /// new clauses with empty caches. A later query then registers fresh parameters instead of
        /// getting ones cached during the previous query. The clauses are cleared before the base
        /// entity flushes its own data.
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
        
        #region ColumnNames
        
        /// <summary>
        /// Maps property names to database column names. GetColumnDBName finds these getters by
        /// reflection, so a property's name must match the entity property it describes.
        /// </summary>
        public class ColumnNames
        {
            public static string Code
            {
                get
                {
                    return "WEB_A_APP";
                }
            }
            public static string Description
            {
                get
                {
                    return "WEB_A_APP_DESC";
                }
            }
            public static string BaseUrl
            {
                get
                {
                    return "WEB_A_HTTP";
                }
            }
            public static string Count
            {
                get
                {
                    return "WEB_A_SCRCOUNT";
                }
            }
        }
        
        /// <summary>
        /// Inverse of ColumnNames. Each property is named after a database column and returns the
        /// matching entity property name, so reflection on a raw column name finds it.
        /// </summary>
        public class ColumnDBNames
        {
            public static string WEB_A_APP
            {
                get
                {
                    return "Code";
                }
            }
            public static string WEB_A_APP_DESC
            {
                get
                {
                    return "Description";
                }
            }
            public static string WEB_A_HTTP
            {
                get
                {
                    return "BaseUrl";
                }
            }
            public static string WEB_A_SCRCOUNT
            {
                get
                {
                    return "Count";
                }
            }
        }
        
        /// <summary>
        /// Finds a ColumnDBNames property by exact, case-sensitive name. Example: "WEB_A_HTTP"
        /// returns "BaseUrl". An unknown name such as "web_a_http" or "Other" returns an empty
        /// string, which SetCodeColumns treats as "leave the column name unchanged".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);
            if (((p == null) 
                        == true))
            {
                return string.Empty;
            }
            // The property is static, so no target instance is passed to GetValue.
            return ((string)(p.GetValue(null, null)));
        }
        
        /// <summary>
        /// Reverse lookup through ColumnNames. Example: "BaseUrl" returns "WEB_A_HTTP", and an
        /// unknown property name returns an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo p = typeof(ColumnNames).GetProperty(colName);
            if (((p == null) 
                        == true))
            {
                return string.Empty;
            }
            return ((string)(p.GetValue(null, null)));
        }
        #endregion
        
        #region Parameters
        /// <summary>
        /// OleDb parameter definitions. GetTable also reflects over this class, so its properties
        /// define the column list of the schema description.
        /// </summary>
        protected class Parameters
        {
            /// <summary>
            /// Every read returns a new parameter because an ADO.NET parameter may belong to only
            /// one parameter collection at a time. A shared instance could not be added to a second
            /// command or where parameter.
            /// </summary>
            public static OleDbParameter Code
            {
                get
                {
                    return new OleDbParameter("@WEB_A_APP", OleDbType.VarWChar, 3);
                }
            }
            
            public static OleDbParameter Description
            {
                get
                {
                    return new OleDbParameter("@WEB_A_APP_DESC", OleDbType.VarWChar, 75);
                }
            }
            
            public static OleDbParameter BaseUrl
            {
                get
                {
                    return new OleDbParameter("@WEB_A_HTTP", OleDbType.VarWChar, 75);
                }
            }
            
            public static OleDbParameter Count
            {
                get
                {
                    // The integer type is fixed-width, so no size is given.
                    return new OleDbParameter("@WEB_A_SCRCOUNT", OleDbType.Integer);
                }
            }
        }
        /// <summary>
        /// Oracle counterparts of the OleDb definitions, with the same names and lengths, mapped to
        /// NVarchar2 and Int32.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Code
            {
                get
                {
                    return new OracleParameter("@WEB_A_APP", OracleDbType.NVarchar2, 3);
                }
            }

            public static OracleParameter Description
            {
                get
                {
                    return new OracleParameter("@WEB_A_APP_DESC", OracleDbType.NVarchar2, 75);
                }
            }

            public static OracleParameter BaseUrl
            {
                get
                {
                    return new OracleParameter("@WEB_A_HTTP", OracleDbType.NVarchar2, 75);
                }
            }

            public static OracleParameter Count
            {
                get
                {
                    return new OracleParameter("@WEB_A_SCRCOUNT", OracleDbType.Int32);
                }
            }
        }
        #endregion
        #endregion
        #region Table Methods
        /// <summary>
        /// Builds a schema description by reflecting over Parameters. Each property name is the
        /// friendly name, GetColumnDBName supplies the database name, and type, size, precision and
        /// scale come from a fresh OleDb parameter. Code values are left empty here.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Column> cList = new List<Column>();
            PropertyInfo[] pList = typeof(Parameters).GetProperties();
            if (pList.Length > 0)
            {
                for (int i = 0; i < pList.Length; i++)
                {
                    string fName = pList[i].Name;
                    string dbName = GetColumnDBName(fName);
                    OleDbParameter odbParam = ((OleDbParameter)(pList[i].GetValue(null, null)));
                    // Example: Code's VarWChar parameter reports DbType String with size 3, and
                    // Count's Integer parameter reports Int32 with size 0.
                    string type = odbParam.DbType.ToString();
                    int size = odbParam.Size;
                    int preci = odbParam.Precision;
                    int scale = odbParam.Scale;
                    // Empty unless CodeColumns is on and a matching code property exists.
                    Dictionary<string, string> codes = GetCodeColumn(fName);
                    CodeValues valueCodes = new CodeValues();
                    Column col = new Column(dbName, fName, type, size, preci, scale, codes, valueCodes);
                    cList.Add(col);
                }
            }
            // Uses the same table name and LOCAL database as the constructor sets.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("WebApplications", "WEB_APPS", (DataEntity.TalratixDatabase.LOCAL).ToString(), false, cList);
            return table;
        }
        /// <summary>
        /// Same construction as GetTable, except each column's code values are also loaded through
        /// GetCodeColumnData with the four supplied connection strings.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> cList = new List<Column>();
            PropertyInfo[] pList = typeof(Parameters).GetProperties();
            if (pList.Length > 0)
            {
                for (int i = 0; i < pList.Length; i++)
                {
                    string fName = pList[i].Name;
                    string dbName = GetColumnDBName(fName);
                    OleDbParameter odbParam = ((OleDbParameter)(pList[i].GetValue(null, null)));
                    string type = odbParam.DbType.ToString();
                    int size = odbParam.Size;
                    int preci = odbParam.Precision;
                    int scale = odbParam.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(fName);
                    // Returns an empty set when CodeColumns is off or the column has no codes, so
                    // this costs no reflection or connection use in those cases.
                    CodeValues valueCodes = GetCodeColumnData(fName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column col = new Column(dbName, fName, type, size, preci, scale, codes, valueCodes);
                    cList.Add(col);
                }
            }
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("WebApplications", "WEB_APPS", (DataEntity.TalratixDatabase.LOCAL).ToString(), false, cList);
            return table;
        }
        #endregion
        
        #region Code Columns
        
        
        /// <summary>
        /// GetCodeColumn looks here for a static property named after a column; that property's
        /// value is the column's code dictionary.
        /// </summary>
        public class _WebApplicationsCodes
        {
        }
        
        /// <summary>
        /// Returns the code dictionary for a column property name. Otherwise it returns a new empty
        /// dictionary, either when CodeColumns is off or when no property of that name is found.
        /// </summary>
        public Dictionary<string,string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> x = new Dictionary<string, string>();
            if (CodeColumns)
            {
                PropertyInfo p = typeof(_WebApplicationsCodes).GetProperty(colName);
                if (((p == null) 
                            == false))
                {
                    x = ((Dictionary<string, string>)(p.GetValue(null, null)));
                }
            }
            return x;
        }
        
        /// <summary>
        /// Instantiated by reflection in GetCodeColumnData with four connection strings. A property
        /// named after the column is then read from the instance to obtain that column's code
        /// values.
        /// </summary>
        public class _WebApplicationsCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            string connectionString = string.Empty;
            
            public _WebApplicationsCodeValues()
            {
            }
            
            /// <summary>
            /// The connection strings are stored on the base class, in the order CAT, LIB, LOCAL,
            /// STATS.
            /// </summary>
            public _WebApplicationsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        
        /// <summary>
        /// Loads code values for one column only when CodeColumns is on and the column has at least
        /// one code. It builds a _WebApplicationsCodeValues instance and reads the property named
        /// after the column from it.
        /// </summary>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            Talratix.Data.Core.CodeValues allCodes = new Talratix.Data.Core.CodeValues();
            if (((this.CodeColumns 
                        && (codes.Count > 0)) 
                        == true))
            {
                Type dataEntityType = typeof(_WebApplications);
                // Looked up by its name as a string, so renaming the nested class requires
                // changing this literal as well.
                Type nestedType = dataEntityType.GetNestedType("_WebApplicationsCodeValues");
                object[] connectionStringsCodes = new object[] {
                        connectionStringCAT,
                        connectionStringLIB,
                        connectionStringLOCAL,
                        connectionStringSTATS};
                Type[] typeParameters = new Type[] {
                        typeof(string),
                        typeof(string),
                        typeof(string),
                        typeof(string)};
                // The constructor is selected by four string parameter types. The argument array
                // must stay in the order CAT, LIB, LOCAL, STATS to match it.
                object newCodesObject = nestedType.GetConstructor(typeParameters).Invoke(connectionStringsCodes);
                PropertyInfo p = typeof(_WebApplicationsCodeValues).GetProperty(colName);
                Dictionary<object, object> x = ((Dictionary<object, object>)(p.GetValue(newCodesObject, null)));
                // Only non-empty value sets are added, so a column whose lookup yields nothing
                // contributes no entry.
                if (((x.Count > 0) 
                            == true))
                {
                    allCodes.Add(colName, x);
                }
            }
            return allCodes;
        }
        
        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. Every column with a
        /// known database name is first renamed to its friendly name. When CodeColumns and addCodes
        /// are both set, a "&lt;name&gt;Desc" text column is added for each coded column, and each
        /// row's code in that column is translated into its description.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = string.Empty;
            // Example: a column "WEB_A_APP_DESC" becomes "Description"; a column with no entry in
            // ColumnDBNames keeps its name.
            for (int i = 0; i < base.DataTable.Columns.Count; i++)
            {
                friendlyName = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyName))
                {
                    base.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }
            if (CodeColumns)
            {
                if (addCodes)
                {
                    // A caller-supplied table is reused; only when none is given is one built,
                    // which also fetches code values.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> newAddedCodesList = new List<CodeValues>();
                    for (int y = 0; y < seletedTable.Columns.Count; y++)
                    {
                        Column selectedColumn = seletedTable.Columns[y];
                        bool codeColumnHasValues = false;
                        // Checked after the renaming above, so the friendly name must now be a
                        // DataTable column for a description column to be added.
                        if (selectedColumn.CodeValues.Codes.Count > 0 && DataTable.Columns.Contains(seletedTable.Columns[y].FriendlyName))
                        {
                            codeColumnHasValues = false;
                            // If every code maps to itself, for example {"A":"A"}, a description
                            // column would only repeat the code, so none is added. A single pair
                            // such as {"A":"Alpha"} is enough to add it.
                            foreach (KeyValuePair<string, string> pair in selectedColumn.CodeValues.Codes)
                            {
                                if (!pair.Key.Equals(pair.Value))
                                {
                                    codeColumnHasValues = true;
                                    break;
                                }
                            }
                            if (codeColumnHasValues)
                            {
                                DataColumn newCodeValueColumn = new DataColumn((selectedColumn.FriendlyName + "Desc"), Type.GetType("System.String"));
                                base.DataTable.Columns.Add(newCodeValueColumn);
                                Talratix.Data.Core.CodeValues newCodeValue = new Talratix.Data.Core.CodeValues();
                                // The recorded code set is keyed by the new column name, so the
                                // row pass can find it by that name.
                                newCodeValue.Add((selectedColumn.FriendlyName + "Desc"), selectedColumn.CodeValues.Codes);
                                newAddedCodesList.Add(newCodeValue);
                            }
                        }
                    }
                    if (newAddedCodesList.Count > 0)
                    {
                        for (int i = 0; i < base.DataTable.Rows.Count; i++)
                        {
                            DataRow dataRow = base.DataTable.Rows[i];
                            string origCode = string.Empty;
                            string colDesc = string.Empty;
                            string valCode = string.Empty;
                            // Columns are scanned in every row, and the case-insensitive match
                            // against the recorded names filters out any column that only happens
                            // to end in "Desc".
                            for (int x = 0; x < base.DataTable.Columns.Count; x++)
                            {
                                colDesc = base.DataTable.Columns[x].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues cv = newAddedCodesList.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (cv != null)
                                    {
                                        // Removing the 4-character suffix recovers the source
                                        // column, for example "CodeDesc" becomes "Code".
                                        origCode = colDesc.Remove((colDesc.Length - 4));
                                        // Example: codes {"A1":"Alpha"}. A row with Code "A1" gets
                                        // CodeDesc "Alpha". A row with Code "B2", or with a null
                                        // that fails the string cast, falls into the catch and
                                        // gets its raw value copied instead.
                                        try
                                        {
                                            valCode = ((string)(dataRow[origCode]));
                                            dataRow[colDesc] = cv.Codes[valCode];
                                        }
                                        catch
                                        {
                                            dataRow[colDesc] = dataRow[origCode];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The returned count is the number of rows, which none of the steps above change.
            return base.DataTable.Rows.Count;
        }
        
        #endregion
        
        #region  CreateInsertCommand
        /// <summary>
        /// OleDb uses positional "?" markers, so the parameters must be added in the same order as
        /// the column list. Each one reads the row's current value from the DataTable column given
        /// by ColumnNames.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sqlComText = new StringBuilder();
            sqlComText.AppendLine("Insert Into " + base.Table);
            sqlComText.AppendLine("(WEB_A_APP, WEB_A_APP_DESC, WEB_A_HTTP, WEB_A_SCRCOUNT)");
            sqlComText.AppendLine("Values");
            sqlComText.AppendLine("(?, ?, ?, ?)");
            cmd.CommandText = sqlComText.ToString();
            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.BaseUrl);
            param.SourceColumn = ColumnNames.BaseUrl;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Count);
            param.SourceColumn = ColumnNames.Count;
            param.SourceVersion = DataRowVersion.Current;
            return cmd;
        }
        #endregion
        #region  CreateUpdateCommand
        /// <summary>
        /// The first four parameters set the new values from the current row version. The fifth
        /// marker in the WHERE clause locates the row.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sqlComText = new StringBuilder();
            sqlComText.AppendLine("Update " + base.Table);
            sqlComText.AppendLine("Set ");
            sqlComText.AppendLine("WEB_A_APP = ?,");
            sqlComText.AppendLine("WEB_A_APP_DESC = ?,");
            sqlComText.AppendLine("WEB_A_HTTP = ?,");
            sqlComText.AppendLine("WEB_A_SCRCOUNT = ?");
            sqlComText.AppendLine("Where");
            sqlComText.AppendLine("WEB_A_APP = ?");
            cmd.CommandText = sqlComText.ToString();
            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.BaseUrl);
            param.SourceColumn = ColumnNames.BaseUrl;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Count);
            param.SourceColumn = ColumnNames.Count;
            param.SourceVersion = DataRowVersion.Current;
            // Bound to the original version so a row whose key was edited is still found. Example:
            // Code loaded as "AB" and changed to "CD" produces SET WEB_A_APP = 'CD' … WHERE
            // WEB_A_APP = 'AB'.
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;
            return cmd;
        }
        #endregion
        #region  CreateDeleteCommand
        /// <summary>
        /// Binds the key to the original version, since a deleted DataRow no longer has a current
        /// version to read.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sqlComText = new StringBuilder();
            sqlComText.AppendLine("Delete From " + base.Table);
            sqlComText.AppendLine("Where");
            sqlComText.AppendLine("WEB_A_APP = ?");
            cmd.CommandText = sqlComText.ToString();
            OleDbParameter param = null;
            param = cmd.Parameters.Add(Parameters.Code);
            param.SourceColumn = ColumnNames.Code;
            param.SourceVersion = DataRowVersion.Original;
            return cmd;
        }
        #endregion
        #region  CreateInsertCommandO
        /// <summary>
        /// Oracle version of the insert. The command binds by position unless BindByName is set, so
        /// :1 to :4 follow the order in which parameters are added, not their names.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlComText = new StringBuilder();
            sqlComText.AppendLine("Insert Into " + base.Table);
            sqlComText.AppendLine("(WEB_A_APP, WEB_A_APP_DESC, WEB_A_HTTP, WEB_A_SCRCOUNT)");
            sqlComText.AppendLine("Values");
            sqlComText.AppendLine("(:1, :2, :3, :4)");
            cmd.CommandText = sqlComText.ToString();
            // The array only keeps references for setting the source column and version; the
            // command's collection is what gets executed.
            OracleParameter[] param = new OracleParameter[4];
            param[0] = cmd.Parameters.Add(ParametersOracle.Code);
            param[0].SourceColumn = ColumnNames.Code;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.Description);
            param[1].SourceColumn = ColumnNames.Description;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(ParametersOracle.BaseUrl);
            param[2].SourceColumn = ColumnNames.BaseUrl;
            param[2].SourceVersion = DataRowVersion.Current;
            param[3] = cmd.Parameters.Add(ParametersOracle.Count);
            param[3].SourceColumn = ColumnNames.Count;
            param[3].SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        #endregion
        #region  CreateUpdateCommandO
        /// <summary>
        /// Same layout as the OleDb update, with :5 in the WHERE clause taking the fifth parameter
        /// added.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlComText = new StringBuilder();
            sqlComText.AppendLine("Update " + base.Table);
            sqlComText.AppendLine("Set ");
            sqlComText.AppendLine("WEB_A_APP = :1,");
            sqlComText.AppendLine("WEB_A_APP_DESC = :2,");
            sqlComText.AppendLine("WEB_A_HTTP = :3,");
            sqlComText.AppendLine("WEB_A_SCRCOUNT = :4");
            sqlComText.AppendLine("Where");
            sqlComText.AppendLine("WEB_A_APP = :5");
            cmd.CommandText = sqlComText.ToString();
            OracleParameter[] param = new OracleParameter[5];
            param[0] = cmd.Parameters.Add(ParametersOracle.Code);
            param[0].SourceColumn = ColumnNames.Code;
            param[0].SourceVersion = DataRowVersion.Current;
            param[1] = cmd.Parameters.Add(ParametersOracle.Description);
            param[1].SourceColumn = ColumnNames.Description;
            param[1].SourceVersion = DataRowVersion.Current;
            param[2] = cmd.Parameters.Add(ParametersOracle.BaseUrl);
            param[2].SourceColumn = ColumnNames.BaseUrl;
            param[2].SourceVersion = DataRowVersion.Current;
            param[3] = cmd.Parameters.Add(ParametersOracle.Count);
            param[3].SourceColumn = ColumnNames.Count;
            param[3].SourceVersion = DataRowVersion.Current;
            // Uses the original key version, so an edited key is still matched by its old value.
            param[4] = cmd.Parameters.Add(ParametersOracle.Code);
            param[4].SourceColumn = ColumnNames.Code;
            param[4].SourceVersion = DataRowVersion.Original;
            return cmd;
        }
        #endregion
        #region  CreateDeleteCommandO
        /// <summary>
        /// Oracle version of the delete, matching rows by the original value of WEB_A_APP.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sqlComText = new StringBuilder();
            sqlComText.AppendLine("Delete From " + base.Table);
            sqlComText.AppendLine("Where");
            sqlComText.AppendLine("WEB_A_APP = :1");
            cmd.CommandText = sqlComText.ToString();
            OracleParameter [] param = new OracleParameter [1];
            param[0] = cmd.Parameters.Add(ParametersOracle.Code);
            param[0].SourceColumn = ColumnNames.Code;
            param[0].SourceVersion = DataRowVersion.Original;
            return cmd;
        }
        #endregion
    }
    
}
