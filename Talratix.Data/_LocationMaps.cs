/*
 * Maps rows of the LOC_MAPS table (a location code, a map code, a description, a file name and X/Y
 * coordinates) onto typed properties. It builds query conditions through lazily created Where,
 * Aggregate and Having clause objects that register parameters with the entity's Query. It
 * supplies OLE DB and Oracle insert, update and delete commands keyed on LOC_CODE plus
 * LOC_MAP_CODE. It describes the table's columns by reflecting over its nested name and parameter
 * classes. It can also rename DataTable columns to friendly names and add description columns
 * filled from the LIB_LOCATIONS lookup.
 */
using System;
using System.Text;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Talratix.Data.Core; // Namespace that contains the basic methods that should exist in the non Abstract classes.

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    /// <summary>
    /// Abstract entity for LOC_MAPS; column access, clause building and command creation live here,
    /// while reading, saving and the Query object come from DataEntity.
    /// </summary>
    public abstract class _LocationMaps : DataEntity
    {
        /// <summary>
        /// The table name set here is concatenated into every command text below ("Insert Into " +
        /// this.Table and so on). CodeColumns = true turns on the code-lookup paths in
        /// GetCodeColumn, GetTableAndCodeValues, GetCodeColumnData and SetCodeColumns; with it
        /// false, those return empty results or skip the description columns.
        /// </summary>
        public _LocationMaps()
        {
            this.Table = "LOC_MAPS";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LOCAL;
            this.CodeColumns = true;
        }
		
		#region class props
        /// <summary>
        /// Each property reads and writes through the base GetString/SetString or GetInt/SetInt,
        /// keyed by the database column name from ColumnNames; for example LocationCode reads the
        /// "LOC_CODE" value.
        /// </summary>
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
		
        public string MapCode 
        {
            get
            {
                return GetString(ColumnNames.MapCode);
            }

            set
            {
                SetString(ColumnNames.MapCode, value);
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
		
        public string FileName 
        {
            get
            {
                return GetString(ColumnNames.FileName);
            }

            set
            {
                SetString(ColumnNames.FileName, value);
            }
        }
		
        /// <summary>
        /// Nullable because the getter returns GetInt's result directly, so a row whose LOC_MAP_X
        /// holds no number surfaces as null rather than 0.
        /// </summary>
        public Int32? XCoordinate 
        {
            get
            {
                return GetInt(ColumnNames.XCoordinate);
            }

            set
            {
                SetInt(ColumnNames.XCoordinate, value);
            }
        }
		
        public Int32? YCoordinate 
        {
            get
            {
                return GetInt(ColumnNames.YCoordinate);
            }

            set
            {
                SetInt(ColumnNames.YCoordinate, value);
            }
        }
        #endregion
		
        #region Where Clause
        /// <summary>
        /// Per-column filter builder. Each column property creates its WhereParameter on first
        /// read, caching it in the matching field, so repeated reads of Where.MapCode refer to one
        /// condition. Going through TearOff instead adds a new parameter on every read, which is
        /// how a second condition on the same column would be attached.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Entity whose ConnectionString decides the parameter flavour and whose Query receives
            /// every parameter created here.
            /// </summary>
            private DataEntity entity;
            private WhereParameter locationCode;
            private WhereParameter mapCode;
            private WhereParameter name;
            private WhereParameter fileName;
            private WhereParameter xCoordinate;
            private WhereParameter yCoordinate;
            private WhereParameterTearOff tearOff;
			
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
			
            /// <summary>
            /// First read goes through TearOff, which also registers the parameter with the
            /// entity's Query; later reads return the cached object without registering it again.
            /// </summary>
            public WhereParameter LocationCode
            {
                get
                {
                    if(null == locationCode)
                    {
                        locationCode = TearOff.LocationCode;
                    }
		
                    return locationCode;
                }
            }
			
            public WhereParameter MapCode
            {
                get
                {
                    if(null == mapCode)
                    {
                        mapCode = TearOff.MapCode;
                    }
		
                    return mapCode;
                }
            }
			
            public WhereParameter Name
            {
                get
                {
                    if(null == name)
                    {
                        name = TearOff.Name;
                    }
		
                    return name;
                }
            }
			
            public WhereParameter FileName
            {
                get
                {
                    if(null == fileName)
                    {
                        fileName = TearOff.FileName;
                    }
		
                    return fileName;
                }
            }
			
            public WhereParameter XCoordinate
            {
                get
                {
                    if(null == xCoordinate)
                    {
                        xCoordinate = TearOff.XCoordinate;
                    }
		
                    return xCoordinate;
                }
            }
			
            public WhereParameter YCoordinate
            {
                get
                {
                    if(null == yCoordinate)
                    {
                        yCoordinate = TearOff.YCoordinate;
                    }
		
                    return yCoordinate;
                }
            }
			
            /// <summary>
            /// Created once per clause and kept, so all column properties share one tear-off bound
            /// back to this clause.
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
			
            /// <summary>
            /// Factory for WHERE parameters. Unlike the cached properties on WhereClause, every
            /// getter here builds and registers a new WhereParameter each time it is read.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereClause whereClause;

                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public WhereParameter LocationCode
                {
                    get
                    {
                        WhereParameter parm = null;

                        // A connection string containing "CONNECT_DATA=" selects the Oracle
                        // parameter type; any other string gets the OLE DB one. The test is
                        // case-sensitive, so "connect_data=" would still produce an
                        // OleDbParameter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parm = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
                        else
                            parm = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);

                        // Registration happens inside the getter, so merely reading the property
                        // adds a condition to the query even if the caller then sets nothing on
                        // it.
                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                public WhereParameter MapCode
                {
                    get
                    {
                        WhereParameter parm = null;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parm = new WhereParameter(ColumnNames.MapCode, ParametersOracle.MapCode);
                        else
                            parm = new WhereParameter(ColumnNames.MapCode, Parameters.MapCode);

                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                public WhereParameter Name
                {
                    get
                    {
                        WhereParameter parm = null;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parm = new WhereParameter(ColumnNames.Name, ParametersOracle.Name);
                        else
                            parm = new WhereParameter(ColumnNames.Name, Parameters.Name);

                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                public WhereParameter FileName
                {
                    get
                    {
                        WhereParameter parm = null;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parm = new WhereParameter(ColumnNames.FileName, ParametersOracle.FileName);
                        else
                            parm = new WhereParameter(ColumnNames.FileName, Parameters.FileName);

                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                public WhereParameter XCoordinate
                {
                    get
                    {
                        WhereParameter parm = null;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parm = new WhereParameter(ColumnNames.XCoordinate, ParametersOracle.XCoordinate);
                        else
                            parm = new WhereParameter(ColumnNames.XCoordinate, Parameters.XCoordinate);

                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                public WhereParameter YCoordinate
                {
                    get
                    {
                        WhereParameter parm = null;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            parm = new WhereParameter(ColumnNames.YCoordinate, ParametersOracle.YCoordinate);
                        else
                            parm = new WhereParameter(ColumnNames.YCoordinate, Parameters.YCoordinate);

                        whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }	
            }
        }
		#endregion
		
		#region Aggregate Clause
        /// <summary>
        /// Aggregate counterpart of WhereClause with the same first-read caching. Its parameters
        /// carry only the column name, with no provider-specific parameter, so no connection-string
        /// test is needed.
        /// </summary>
        public class AggregateClause
        {
            private DataEntity entity;
            private AggregateParameter locationCode;
            private AggregateParameter mapCode;
            private AggregateParameter name;
            private AggregateParameter fileName;
            private AggregateParameter xCoordinate;
            private AggregateParameter yCoordinate;
            private AggregateParameterTearOff tearOff;
			
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }
			
            public AggregateParameter LocationCode
            {
                get
                {
                    if(null == locationCode)
                    {
                        locationCode = TearOff.LocationCode;
                    }
		
                    return locationCode;
                }
            }
			
            public AggregateParameter MapCode
            {
                get
                {
                    if(null == mapCode)
                    {
                        mapCode = TearOff.MapCode;
                    }
		
                    return mapCode;
                }
            }
			
            public AggregateParameter Name
            {
                get
                {
                    if(null == name)
                    {
                        name = TearOff.Name;
                    }
		
                    return name;
                }
            }
			
            public AggregateParameter FileName
            {
                get
                {
                    if(null == fileName)
                    {
                        fileName = TearOff.FileName;
                    }
		
                    return fileName;
                }
            }
			
            public AggregateParameter XCoordinate
            {
                get
                {
                    if(null == xCoordinate)
                    {
                        xCoordinate = TearOff.XCoordinate;
                    }
		
                    return xCoordinate;
                }
            }
			
            public AggregateParameter YCoordinate
            {
                get
                {
                    if(null == yCoordinate)
                    {
                        yCoordinate = TearOff.YCoordinate;
                    }
		
                    return yCoordinate;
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
			
            /// <summary>
            /// Each getter creates an AggregateParameter for one column and adds it to the entity's
            /// Query at once; reading the same getter twice adds two aggregates.
            /// </summary>
            public class AggregateParameterTearOff
            {
                private AggregateClause aggregateClause;

                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public AggregateParameter LocationCode
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(ColumnNames.LocationCode);
                        aggregateClause.entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                public AggregateParameter MapCode
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(ColumnNames.MapCode);
                        aggregateClause.entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                public AggregateParameter Name
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(ColumnNames.Name);
                        aggregateClause.entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                public AggregateParameter FileName
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(ColumnNames.FileName);
                        aggregateClause.entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                public AggregateParameter XCoordinate
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(ColumnNames.XCoordinate);
                        aggregateClause.entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
                public AggregateParameter YCoordinate
                {
                    get
                    {
                        AggregateParameter parm = new AggregateParameter(ColumnNames.YCoordinate);
                        aggregateClause.entity.Query.AddAggregateParameter(parm);
                        return parm;
                    }
                }
            }
        }
		#endregion
		
		#region Having Clause
        /// <summary>
        /// HAVING-condition builder that follows the same caching pattern: the first read of a
        /// column property creates and registers the parameter, and later reads reuse it.
        /// </summary>
        public class HavingClause
        {
            private DataEntity entity;
            private HavingParameter locationCode;
            private HavingParameter mapCode;
            private HavingParameter name;
            private HavingParameter fileName;
            private HavingParameter xCoordinate;
            private HavingParameter yCoordinate;
            private HavingParameterTearOff tearOff;
			
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }
			
            public HavingParameter LocationCode
            {
                get
                {
                    if(null == locationCode)
                    {
                        locationCode = TearOff.LocationCode;
                    }
		
                    return locationCode;
                }
            }
			
            public HavingParameter MapCode
            {
                get
                {
                    if(null == mapCode)
                    {
                        mapCode = TearOff.MapCode;
                    }
		
                    return mapCode;
                }
            }
			
            public HavingParameter Name
            {
                get
                {
                    if(null == name)
                    {
                        name = TearOff.Name;
                    }
		
                    return name;
                }
            }
			
            public HavingParameter FileName
            {
                get
                {
                    if(null == fileName)
                    {
                        fileName = TearOff.FileName;
                    }
		
                    return fileName;
                }
            }
			
            public HavingParameter XCoordinate
            {
                get
                {
                    if(null == xCoordinate)
                    {
                        xCoordinate = TearOff.XCoordinate;
                    }
		
                    return xCoordinate;
                }
            }
			
            public HavingParameter YCoordinate
            {
                get
                {
                    if(null == yCoordinate)
                    {
                        yCoordinate = TearOff.YCoordinate;
                    }
		
                    return yCoordinate;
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
			
            /// <summary>
            /// Each getter here registers a new HavingParameter on every read, so the caching in
            /// HavingClause is what keeps one condition per column.
            /// </summary>
            public class HavingParameterTearOff
            {
                private HavingClause havingClause;

                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public HavingParameter LocationCode
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(ColumnNames.LocationCode);
                        havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                public HavingParameter MapCode
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(ColumnNames.MapCode);
                        havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                public HavingParameter Name
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(ColumnNames.Name);
                        havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                public HavingParameter FileName
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(ColumnNames.FileName);
                        havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                public HavingParameter XCoordinate
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(ColumnNames.XCoordinate);
                        havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                public HavingParameter YCoordinate
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(ColumnNames.YCoordinate);
                        havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
            }
        }
		#endregion		
		
        /// <summary>
        /// Cached clause objects; FlushData resets them to null so the next access to Where,
        /// Aggregate or Having builds a fresh clause.
        /// </summary>
        private WhereClause whereClause;
        private AggregateClause aggregateClause;		
        private HavingClause havingClause;

        /// <summary>
        /// Built on first access and reused, so parameters cached inside the clause stay tied to
        /// this entity until FlushData clears them.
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
                if (aggregateClause == null)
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
                if (havingClause == null)
                {
                    havingClause = new HavingClause(this);
                }
		
                return havingClause;
            }
        }

        /// <summary>
        /// Dropping the clause objects matters because they cache parameters. Without this, a
        /// Where.LocationCode read after the flush would return the old cached parameter instead of
        /// registering a new one with the query. The base flush runs last, after the local
        /// references are cleared.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;			
            this.havingClause = null;
            base.FlushData();
        }

        #region Query Fields
        /// <summary>
        /// Property name to database column name, for example MapCode gives "LOC_MAP_CODE".
        /// GetColumnDBName looks these up by reflection, so a property renamed here changes what
        /// that lookup finds.
        /// </summary>
        public class ColumnNames
        {
            public static string LocationCode
            {
                get { return "LOC_CODE"; }
            }

            public static string MapCode
            {
                get { return "LOC_MAP_CODE"; }
            }

            /// <summary>
            /// The Name property is stored in LOC_MAP_DESC, so filters and commands on Name target
            /// that column.
            /// </summary>
            public static string Name
            {
                get { return "LOC_MAP_DESC"; }
            }

            public static string FileName
            {
                get { return "LOC_MAP_FILE"; }
            }

            public static string XCoordinate
            {
                get { return "LOC_MAP_X"; }
            }

            public static string YCoordinate
            {
                get { return "LOC_MAP_Y"; }
            }
		}
        #endregion

        #region Table Fields
        /// <summary>
        /// Reverse of ColumnNames: each property is named after a database column and returns the
        /// property name, so GetColumnFriendlyName("LOC_MAP_X") yields "XCoordinate".
        /// </summary>
        public class ColumnDBNames
        {
            public static string LOC_CODE
            {
                get { return "LocationCode"; }
            }

            public static string LOC_MAP_CODE
            {
                get { return "MapCode"; }
            }

            public static string LOC_MAP_DESC
            {
                get { return "Name"; }
            }

            public static string LOC_MAP_FILE
            {
                get { return "FileName"; }
            }

            public static string LOC_MAP_X
            {
                get { return "XCoordinate"; }
            }

            public static string LOC_MAP_Y
            {
                get { return "YCoordinate"; }
            }
		}

        /// <summary>
        /// Resolves a database column name to its friendly name by reflecting over ColumnDBNames.
        /// The lookup matches property names by case, so "loc_code" finds nothing. An unknown name
        /// returns string.Empty, which SetCodeColumns treats as "leave this column as it is".
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            PropertyInfo pg = typeof(ColumnDBNames).GetProperty(colName);
            if (pg == null)
                return string.Empty;

            return (string)pg.GetValue(null, null);
        }

        #endregion

        #region SQL Specific Parameters
        /// <summary>
        /// OLE DB parameter templates. Every getter builds a new parameter object, so a command can
        /// add the same column twice (as the update does) without sharing one instance. GetTable
        /// and GetTableAndCodeValues reflect over these properties to learn each column's type and
        /// size, so a column missing here is missing from the table description too.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter LocationCode
            {
                get
                {
                    // VarWChar with size 20 maps to DbType.String, so GetTable reports
                    // LocationCode as "String" with size 20.
                    OleDbParameter parm = new OleDbParameter("@LOC_CODE", OleDbType.VarWChar, 20);
                    return parm;
                }
            }

            public static OleDbParameter MapCode
            {
                get
                {
                    OleDbParameter parm = new OleDbParameter("@LOC_MAP_CODE", OleDbType.VarWChar, 10);
                    return parm;
                }
            }

            public static OleDbParameter Name
            {
                get
                {
                    OleDbParameter parm = new OleDbParameter("@LOC_MAP_DESC", OleDbType.VarWChar, 25);
                    return parm;
                }
            }

            public static OleDbParameter FileName
            {
                get
                {
                    OleDbParameter parm = new OleDbParameter("@LOC_MAP_FILE", OleDbType.VarWChar, 75);
                    return parm;
                }
            }

            public static OleDbParameter XCoordinate
            {
                get
                {
                    // OleDbType.Integer has no size set, so GetTable reports this column as Int32
                    // with size 0.
                    OleDbParameter parm = new OleDbParameter("@LOC_MAP_X", OleDbType.Integer);
                    return parm;
                }
            }

            public static OleDbParameter YCoordinate
            {
                get
                {
                    OleDbParameter parm = new OleDbParameter("@LOC_MAP_Y", OleDbType.Integer);
                    return parm;
                }
            }
        }

        // Define the Oracle Paramters //
        protected class ParametersOracle
        {
            /// <summary>
            /// Oracle templates using NVarchar2 and Int32 with the same sizes as the OLE DB ones.
            /// The commands below bind them by the order they are added, not by these names.
            /// </summary>
            public static OracleParameter LocationCode
            {
                get
                {
                    OracleParameter parm = new OracleParameter("@LOC_CODE", OracleDbType.NVarchar2, 20);
                    return parm;
                }
            }

            public static OracleParameter MapCode
            {
                get
                {
                    OracleParameter parm = new OracleParameter("@LOC_MAP_CODE", OracleDbType.NVarchar2, 10);
                    return parm;
                }
            }

            public static OracleParameter Name
            {
                get
                {
                    OracleParameter parm = new OracleParameter("@LOC_MAP_DESC", OracleDbType.NVarchar2, 25);
                    return parm;
                }
            }

            public static OracleParameter FileName
            {
                get
                {
                    OracleParameter parm = new OracleParameter("@LOC_MAP_FILE", OracleDbType.NVarchar2, 75);
                    return parm;
                }
            }

            public static OracleParameter XCoordinate
            {
                get
                {
                    OracleParameter parm = new OracleParameter("@LOC_MAP_X", OracleDbType.Int32);
                    return parm;
                }
            }

            public static OracleParameter YCoordinate
            {
                get
                {
                    OracleParameter parm = new OracleParameter("@LOC_MAP_Y", OracleDbType.Int32);
                    return parm;
                }
            }
        }
        #endregion

        #region Code Columns
        /// <summary>
        /// Lookup description for code columns, keyed by property name; GetCodeColumn reflects over
        /// it. LocationCode is its one property, so every other column gets an empty dictionary and
        /// therefore no lookup.
        /// </summary>
        public class _LocationMapsCodes
        {
            public static Dictionary<string, string> LocationCode
            {
                get
                {
                    // A new dictionary is built on each read, so callers that change the returned
                    // map do not affect later reads. The "...Db" entries name the lookup table and
                    // its code and description columns; the others give the friendly forms of the
                    // same names.
                    Dictionary<string, string> codeColumn = new Dictionary<string, string>();
                    codeColumn.Add("Db", "LOCAL");
                    codeColumn.Add("Table", "LibraryLocations");
                    codeColumn.Add("Column", "Code");
                    codeColumn.Add("ColumnDesc", "Name");
                    codeColumn.Add("TableDb", "LIB_LOCATIONS");
                    codeColumn.Add("ColumnDb", "LL_CODE");
                    codeColumn.Add("ColumnDescDb", "LL_NAME");

                    return codeColumn;
                }
            }
		}

        /// <summary>
        /// Holds lookup results for code columns. GetCodeColumnData creates it by reflection
        /// through the four-string constructor and then reads the property whose name matches the
        /// column.
        /// </summary>
        public class _LocationMapsCodeValues : DataEntityCodes
        {
            public _LocationMapsCodeValues()
            {
                this.db = string.Empty;
            }

            /// <summary>
            /// Stores the four connection strings on the DataEntityCodes base, where
            /// GetConnectString("LOCAL") in the LocationCode getter reads one of them back.
            /// </summary>
            public _LocationMapsCodeValues(string connectionStringCAT, string connectionStringLIB,string connectionStringLOCAL,string connectionStringSTATS)
            {
                this.db = string.Empty;
                ConnectStringCAT = connectionStringCAT;
                ConnectStringLIB = connectionStringLIB;
                ConnectStringLOCAL = connectionStringLOCAL;
                ConnectStringSTATS = connectionStringSTATS;
            }
			
			#region Class Props
			
            /// <summary>
            /// Filled on the first LocationCode read and reused after that, but only within one
            /// instance; GetCodeColumnData builds a new instance per call, so each of its calls
            /// runs the lookup again.
            /// </summary>
            private Dictionary<object, object> locationCodeValues;
			
            private string db = string.Empty;

			// Lookup codes for class //
            public Dictionary<object,object> LocationCode
            {
                get
                {
                    if (this.locationCodeValues == null)
                    {
                        // The lookup is built for LIB_LOCATIONS and queried with the LL_CODE and
                        // LL_NAME entries from _LocationMapsCodes, so the dictionary returned maps
                        // each location code to its name.
                        _LocationMaps_CodesLookup lookup = new _LocationMaps_CodesLookup("LIB_LOCATIONS");
                        this.locationCodeValues = lookup.GetLookup(this.GetConnectString("LOCAL"), _LocationMaps._LocationMapsCodes.LocationCode["ColumnDb"], _LocationMaps._LocationMapsCodes.LocationCode["ColumnDescDb"]);
                    }
					
                    return this.locationCodeValues;
                }
            }
			#endregion
        }

        #endregion
        #region GetCodeColumn
        /// <summary>
        /// Returns the lookup description for a column, or an empty dictionary if CodeColumns is
        /// off or the column has no entry in _LocationMapsCodes. For example "LocationCode" returns
        /// the seven LIB_LOCATIONS entries, while "MapCode" returns an empty map.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codeColumn = new Dictionary<string, string>();

            #region Set Code Columns
            if (this.CodeColumns)
            {
                PropertyInfo pg = typeof(_LocationMapsCodes).GetProperty(colName);
                if (pg != null)
                    codeColumn = (Dictionary<string, string>)pg.GetValue(null, null);
            }
            #endregion

            return codeColumn;
        }
        #endregion		
		
        #region GetTable
        /// <summary>
        /// Describes the table without touching the database: one Column per property of
        /// Parameters, in the order reflection returns them, with empty code values. For
        /// LocationCode the entry reads DB name "LOC_CODE", type "String", size 20, precision and
        /// scale 0, plus its lookup description.
        /// </summary>
        public Table GetTable()
        {
            List<Column> colList = new List<Column>();

            PropertyInfo[] pis = typeof(Parameters).GetProperties();

            if (pis.Length > 0)
            {
                for (int i = 0; i < pis.Length; i++)
                {
                    string colName = pis[i].Name;
                    // Resolves the column's database name through ColumnNames; a Parameters
                    // property without a ColumnNames match would get an empty database name here.
                    string colNameDB = GetColumnDBName(colName);
                    OleDbParameter parm = (OleDbParameter)pis[i].GetValue(null, null);
                    // Type, size, precision and scale come from the parameter template. The
                    // templates never set precision or scale, so those are reported as 0 for every
                    // column.
                    string colDataType = parm.DbType.ToString();
                    int colSize = parm.Size;
                    int colPrecision = parm.Precision;
                    int colScale = parm.Scale;
                    Dictionary<string, string> cCol = GetCodeColumn(colName);

                    // Empty on purpose in this method; GetTableAndCodeValues is the variant that
                    // loads the actual code-to-description values.
                    CodeValues codeValues = new CodeValues();

                    Column mCol = new Column(colNameDB, colName, colDataType, colSize, colPrecision, colScale, cCol, codeValues);
                    colList.Add(mCol);
                }
            }

            // The enum's ToString gives its member name, so the database is recorded as "LOCAL".
            Table mTab = new Table("LocationMaps", "LOC_MAPS", TalratixDatabase.LOCAL.ToString(), true, colList);

            return mTab;
        }
        #endregion

        #region GetTableAndCodeValues
        /// <summary>
        /// Same column walk as GetTable, but each code column also gets its lookup values loaded
        /// with the supplied connection strings. Only LocationCode has a lookup, so that is the one
        /// column that hits the database.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> colList = new List<Column>();

            PropertyInfo[] pis = typeof(Parameters).GetProperties();

            if (pis.Length > 0)
            {
                for (int i = 0; i < pis.Length; i++)
                {
                    string colName = pis[i].Name;
                    string colNameDB = GetColumnDBName(colName);
                    OleDbParameter parm = (OleDbParameter)pis[i].GetValue(null, null);
                    string colDataType = parm.DbType.ToString();
                    int colSize = parm.Size;
                    int colPrecision = parm.Precision;
                    int colScale = parm.Scale;
                    Dictionary<string, string> cCol = new Dictionary<string, string>();

                    // GetCodeColumn checks CodeColumns again, so this guard only avoids the
                    // reflection call; the result for a non-code column is an empty dictionary
                    // either way.
                    if (this.CodeColumns)
                        cCol = GetCodeColumn(colName);

                    // Called for every column, but it returns an empty CodeValues at once when
                    // cCol is empty, so columns without a lookup cost nothing here.
                    CodeValues cVals = GetCodeColumnData(colName, cCol, connectionStringCAT, connectionStringLIB, connectionStringLOCAL,connectionStringSTATS);

                    Column mCol = new Column(colNameDB, colName, colDataType, colSize, colPrecision, colScale, cCol, cVals);
                    colList.Add(mCol);
                }
            }

            Table mTab = new Table("LocationMaps", "LOC_MAPS", TalratixDatabase.LOCAL.ToString(), true, colList);

            return mTab;
        }
        #endregion

        #region GetCodeColumnData
        /// <summary>
        /// Loads the code-to-description map for one column. It does nothing unless CodeColumns is
        /// on and the column has a lookup description (codes non-empty). It then builds a fresh
        /// _LocationMapsCodeValues from the four connection strings and reads the property named
        /// after the column.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    Type sourceType = typeof(_LocationMaps);
                    // The nested type is found by its name string, so renaming
                    // _LocationMapsCodeValues without changing this literal would leave nestedType
                    // null.
                    Type nestedType = sourceType.GetNestedType("_LocationMapsCodeValues");

                    Object[] args = new Object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] argsType = new Type[] { typeof(String), typeof(String), typeof(String), typeof(String) };

                    // Chooses the four-string constructor by exact parameter types; the
                    // parameterless one would leave the connection strings unset.
                    Object _LocationMapsCodeValues = nestedType.GetConstructor(argsType).Invoke(args);

                    // The property is found by the column name. That works because a non-empty
                    // codes map only arises for names that also exist on _LocationMapsCodeValues,
                    // currently just LocationCode.
                    PropertyInfo code = typeof(_LocationMapsCodeValues).GetProperty(colName);
                    Dictionary<object, object> cVal = (Dictionary<object, object>)code.GetValue(_LocationMapsCodeValues, null);

                    // An empty lookup result is not added, so the column's CodeValues stay empty
                    // and SetCodeColumns will not add a description column for it.
                    if (cVal.Count > 0)
                        codeValues.Add(colName, cVal);
                }
            }

            return codeValues;
        }
        #endregion

        #region GetColumnDBName
        /// <summary>
        /// Friendly name to database column name through ColumnNames, for example "YCoordinate"
        /// gives "LOC_MAP_Y"; an unknown name returns string.Empty.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo pg = typeof(ColumnNames).GetProperty(colName);
            if (pg == null)
                return string.Empty;

            return (string)pg.GetValue(null, null);
        }
        #endregion

        #region SetCodeColumns
        /// <summary>
        /// Post-processes the loaded DataTable in two passes. First it renames database columns to
        /// friendly names. Then, if CodeColumns and addCodes are set, it adds a "&lt;Name&gt;Desc"
        /// column for each code column and fills it per row from the lookup. It returns the row
        /// count. A seletedTable passed in is reused; a null one is built with
        /// GetTableAndCodeValues, which queries the lookups.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {

            string cName = string.Empty;

            // Check and set the column names, setting the specific field names //
            for (int i = 0; i < DataTable.Columns.Count; i++)
            {
            // For example "LOC_CODE" becomes "LocationCode". Columns with no entry in
            // ColumnDBNames (GetColumnFriendlyName returns empty) keep their names. This renaming
            // must happen before the later pass, which looks columns up by friendly name.
            cName = GetColumnFriendlyName(DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(cName))
                {
                    // Renaming works because the rename uses the friendly name as it stands in
                    // ColumnDBNames.
                    DataTable.Columns[i].ColumnName = cName;
                }
            }

            // Set the code column values //
            if (CodeColumns)
            {
                if (addCodes)
                {
                    // Loading the table here queries the lookup databases; a caller that already
                    // has one can pass it to avoid the cost.
                    if (seletedTable == null)
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL,connectionStringSTATS);

                    // Set the column data first - add extra column and populate if code values are present //
                    List<CodeValues> codeValuesList = new List<CodeValues>();
                    // Decides, per column, whether a description column is worth adding, and
                    // collects the lookups to use in the row pass below.
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column coll = seletedTable.Columns[i];
                        bool addColumn = false;

                        // If the DataTable has a column name that is part of a Code column add a new column and set addColumn bool to true //
                        if (coll.CodeValues.Codes.Count > 0)
                        {
                            // A description column is only added for a code column that is
                            // actually present in the DataTable under its friendly name, which
                            // depends on the renaming pass above.
                            if (DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                addColumn = false;
                                // Check for differences between a Key and value pair //
                                foreach (KeyValuePair<string, string> pair in coll.CodeValues.Codes)
                                {
                                    // A description column is added only if at least one code
                                    // differs from its description. If every entry maps a code to
                                    // itself, such as "MAIN" to "MAIN", the description would copy
                                    // the code, so no column is added.
                                    if (!pair.Key.Equals(pair.Value))
                                    {
                                        addColumn = true;
                                        break;
                                    }
                                }

                                // Check if AddColumn parameter is true, if it is, add new columns to the datatable //
                                if (addColumn)
                                {
                                    // For LocationCode this adds a string column
                                    // "LocationCodeDesc"; the "Desc" suffix is what the row pass
                                    // below uses to find it again.
                                    DataColumn dataColumn = new DataColumn(coll.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    DataTable.Columns.Add(dataColumn);

                                    CodeValues codeValues = new CodeValues();
                                    // The lookup is stored under the description column's name,
                                    // which is the key the row pass matches on.
                                    codeValues.Add(coll.FriendlyName + "Desc", coll.CodeValues.Codes);
                                    codeValuesList.Add(codeValues);
                                }
                            }
                        }
                    }

                    // Iterate through the datatable and set the code columns if any //
                    if (codeValuesList.Count > 0)
                    {
                        // For every row, every column ending in "Desc" that has a collected lookup
                        // is filled from the code in its source column. Columns that merely end in
                        // "Desc" without a lookup are skipped.
                        for (int i = 0; i < DataTable.Rows.Count; i++)
                        {
                            DataRow dataRow = DataTable.Rows[i];
                            string colOrig = string.Empty;
                            string colDesc = string.Empty;
                            string codeValue = string.Empty;

                            for (int j = 0; j < DataTable.Columns.Count; j++)
                            {
                                colDesc = DataTable.Columns[j].ColumnName;
                                // Columns are read inside the row loop, so description columns
                                // added above are included.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // The comparison is done in upper case so "LOCATIONCODEDESC"
                                    // and "LocationCodeDesc" match.
                                    CodeValues codeValues = codeValuesList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

                                    // Find the LIB code then set to corresponding Desc column //
                                    if (codeValues != null)
                                    {
                                        // Removing the four-character "Desc" suffix gives the
                                        // source column, for example "LocationCodeDesc" becomes
                                        // "LocationCode".
                                        colOrig = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The cast needs the cell to hold a string; a null
                                            // cell (DBNull) or a failed lookup throws and falls
                                            // through to the catch.
                                            codeValue = (string)dataRow[colOrig];
                                            dataRow[colDesc] = codeValues.Codes[codeValue];
                                        }
                                        catch
                                        {
                                            // On any failure the description falls back to the raw
                                            // cell value, so a code with no lookup entry shows
                                            // itself instead of being left empty.
                                            dataRow[colDesc] = dataRow[colOrig];
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The row count is returned whether or not description columns were added.
            return DataTable.Rows.Count;
        }
        #endregion

        #region Insert Command
        /// <summary>
        /// OLE DB binds "?" placeholders by position, so the parameters must be added in the same
        /// order as the column list. Current values are used because a newly added row has no
        /// Original version.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(LOC_CODE, LOC_MAP_CODE, LOC_MAP_DESC, LOC_MAP_FILE, LOC_MAP_X, LOC_MAP_Y)");
            sb.AppendLine("Values");
            // Six placeholders match the six columns listed above and the six parameters added
            // below.
            sb.AppendLine("(?, ?, ?, ?, ?, ?)");

            cmd.CommandText = sb.ToString();

            OleDbParameter parm = null;

            // SourceColumn is the database column name, so the adapter reads each value from the
            // DataRow column of that name.
            parm = cmd.Parameters.Add(Parameters.LocationCode);
            parm.SourceColumn = ColumnNames.LocationCode;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.MapCode);
            parm.SourceColumn = ColumnNames.MapCode;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.Name);
            parm.SourceColumn = ColumnNames.Name;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.FileName);
            parm.SourceColumn = ColumnNames.FileName;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.XCoordinate);
            parm.SourceColumn = ColumnNames.XCoordinate;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.YCoordinate);
            parm.SourceColumn = ColumnNames.YCoordinate;
            parm.SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        #endregion

        #region Update Command
        /// <summary>
        /// The update binds eight positional parameters: six Current values for the SET list, then
        /// the Original LOC_CODE and LOC_MAP_CODE for the WHERE. Using the original keys lets a key
        /// change be saved. For example, changing LOC_MAP_CODE from "A" to "B" sets "B" and finds
        /// the row by "A".
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("LOC_CODE = ?,");
            sb.AppendLine("LOC_MAP_CODE = ?,");
            sb.AppendLine("LOC_MAP_DESC = ?,");
            sb.AppendLine("LOC_MAP_FILE = ?,");
            sb.AppendLine("LOC_MAP_X = ?,");
            sb.AppendLine("LOC_MAP_Y = ?");
            sb.AppendLine("Where");
            sb.AppendLine("LOC_CODE = ? and");
            sb.AppendLine("LOC_MAP_CODE = ?");

            cmd.CommandText = sb.ToString();
			
            OleDbParameter parm = null;

            // The order here must match the SET list; swapping two adds would write values into
            // the wrong columns.
            parm = cmd.Parameters.Add(Parameters.LocationCode);
            parm.SourceColumn = ColumnNames.LocationCode;
            parm.SourceVersion = DataRowVersion.Current;
			
            parm = cmd.Parameters.Add(Parameters.MapCode);
            parm.SourceColumn = ColumnNames.MapCode;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.Name);
            parm.SourceColumn = ColumnNames.Name;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.FileName);
            parm.SourceColumn = ColumnNames.FileName;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.XCoordinate);
            parm.SourceColumn = ColumnNames.XCoordinate;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(Parameters.YCoordinate);
            parm.SourceColumn = ColumnNames.YCoordinate;
            parm.SourceVersion = DataRowVersion.Current;

            // Each template getter returns a new object, so this second LocationCode parameter is
            // separate from the first and can carry the Original row version.
            parm = cmd.Parameters.Add(Parameters.LocationCode);
            parm.SourceColumn = ColumnNames.LocationCode;
            parm.SourceVersion = DataRowVersion.Original;
			
            parm = cmd.Parameters.Add(Parameters.MapCode);
            parm.SourceColumn = ColumnNames.MapCode;
            parm.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region Delete Command
        /// <summary>
        /// Deletion matches on the two key columns using Original values; in ADO.NET a deleted row
        /// no longer exposes its Current version, so only Original can be read.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("LOC_CODE = ? and");
            sb.AppendLine("LOC_MAP_CODE = ?");

            cmd.CommandText = sb.ToString();
			
            OleDbParameter parm = null;

            parm = cmd.Parameters.Add(Parameters.LocationCode);
            parm.SourceColumn = ColumnNames.LocationCode;
            parm.SourceVersion = DataRowVersion.Original;
			
            parm = cmd.Parameters.Add(Parameters.MapCode);
            parm.SourceColumn = ColumnNames.MapCode;
            parm.SourceVersion = DataRowVersion.Original;

            return cmd;
        }	
        #endregion	
		
        #region Oracle Commands

        #region Insert Command
        /// <summary>
        /// Oracle insert with numbered placeholders :1 to :6. With the command's default positional
        /// binding, the order of the adds below decides which value fills which placeholder, just
        /// as in the OLE DB version.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(LOC_CODE, LOC_MAP_CODE, LOC_MAP_DESC, LOC_MAP_FILE, LOC_MAP_X, LOC_MAP_Y)");
            sb.AppendLine("Values");
            // The numbers follow the column order listed above and the order in which parameters
            // are added.
            sb.AppendLine("(:1, :2, :3, :4, :5, :6)");

            cmd.CommandText = sb.ToString();

            OracleParameter parm = null;

            parm = cmd.Parameters.Add(ParametersOracle.LocationCode);
            parm.SourceColumn = ColumnNames.LocationCode;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(ParametersOracle.MapCode);
            parm.SourceColumn = ColumnNames.MapCode;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(ParametersOracle.Name);
            parm.SourceColumn = ColumnNames.Name;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(ParametersOracle.FileName);
            parm.SourceColumn = ColumnNames.FileName;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(ParametersOracle.XCoordinate);
            parm.SourceColumn = ColumnNames.XCoordinate;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(ParametersOracle.YCoordinate);
            parm.SourceColumn = ColumnNames.YCoordinate;
            parm.SourceVersion = DataRowVersion.Current;

            return cmd;
        }
        #endregion

        #region Update Command
        /// <summary>
        /// Oracle update with the same layout as the OLE DB one: :1 to :6 take Current values for
        /// the SET list, and :7 and :8 take the Original keys, so a row whose key changed is still
        /// located by its old key.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("LOC_CODE = :1,");
            sb.AppendLine("LOC_MAP_CODE = :2,");
            sb.AppendLine("LOC_MAP_DESC = :3,");
            sb.AppendLine("LOC_MAP_FILE = :4,");
            sb.AppendLine("LOC_MAP_X = :5,");
            sb.AppendLine("LOC_MAP_Y = :6");
            sb.AppendLine("Where");
            sb.AppendLine("LOC_CODE = :7 and");
            sb.AppendLine("LOC_MAP_CODE = :8");

            cmd.CommandText = sb.ToString();

            OracleParameter parm = null;

            // The order of these adds must follow :1 to :8, because the parameter names are not
            // what binds them to the placeholders.
            parm = cmd.Parameters.Add(ParametersOracle.LocationCode);
            parm.SourceColumn = ColumnNames.LocationCode;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(ParametersOracle.MapCode);
            parm.SourceColumn = ColumnNames.MapCode;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(ParametersOracle.Name);
            parm.SourceColumn = ColumnNames.Name;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(ParametersOracle.FileName);
            parm.SourceColumn = ColumnNames.FileName;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(ParametersOracle.XCoordinate);
            parm.SourceColumn = ColumnNames.XCoordinate;
            parm.SourceVersion = DataRowVersion.Current;

            parm = cmd.Parameters.Add(ParametersOracle.YCoordinate);
            parm.SourceColumn = ColumnNames.YCoordinate;
            parm.SourceVersion = DataRowVersion.Current;

            // These Original key values fill :7 and :8, the WHERE placeholders that locate the
            // row.
            parm = cmd.Parameters.Add(ParametersOracle.LocationCode);
            parm.SourceColumn = ColumnNames.LocationCode;
            parm.SourceVersion = DataRowVersion.Original;

            parm = cmd.Parameters.Add(ParametersOracle.MapCode);
            parm.SourceColumn = ColumnNames.MapCode;
            parm.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region Delete Command
        /// <summary>
        /// Oracle delete keyed on the original LOC_CODE and LOC_MAP_CODE bound to :1 and :2,
        /// mirroring the OLE DB delete.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("LOC_CODE = :1 and");
            sb.AppendLine("LOC_MAP_CODE = :2");

            cmd.CommandText = sb.ToString();

            OracleParameter parm = null;

            parm = cmd.Parameters.Add(ParametersOracle.LocationCode);
            parm.SourceColumn = ColumnNames.LocationCode;
            parm.SourceVersion = DataRowVersion.Original;

            parm = cmd.Parameters.Add(ParametersOracle.MapCode);
            parm.SourceColumn = ColumnNames.MapCode;
            parm.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion	

        #endregion	
    }
}
