/*
 * Maps the PER_CODES table onto a DataEntity subclass. Four typed properties read and write the
 * current row through the base string and decimal helpers, keyed by the database column names in
 * ColumnNames. The Where, Aggregate and Having properties lazily build clause objects whose
 * tear-offs create parameters and register them on the entity's Query. ColumnNames and
 * ColumnDBNames translate between property names and column names in both directions, and
 * reflection over them and over Parameters drives GetTable, GetTableAndCodeValues and the column
 * renaming in SetCodeColumns. The Create*Command methods build positional OLE DB and Oracle
 * commands whose parameters are bound to DataTable columns, and FlushData drops the cached clauses
 * so a later query starts with fresh conditions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Reflection;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;


namespace Talratix.Data
{
    /// <summary>
    /// Data-access entity for the PER_CODES table. It exposes typed properties, builds query
    /// conditions and makes the OLE DB and Oracle insert, update and delete commands.
    /// </summary>
    public abstract class _PeriodicalCodes : Talratix.Data.Core.DataEntity
    {
        /// <summary>
        /// The Table value set here is concatenated into the SQL of every insert, update and delete
        /// command, while GetTable and GetTableAndCodeValues pass their own literal "PER_CODES", so
        /// the two must be kept in step.
        /// </summary>
        public _PeriodicalCodes() {
            // Fixes the table, database and flags every instance starts with; CodeColumns is false
            // here, so code descriptions are skipped until something sets it to true.
            base.Table = "PER_CODES";
            base.IsView = false;
            base.DatabaseValue = DataEntity.TalratixDatabase.LIB;
            base.CodeColumns = false;
        }

        #region BusinessProperties
        /// <summary>
        /// Reads and writes the row through the base string helpers, keyed by the column name
        /// "PC_CODE" from ColumnNames rather than by the property name.
        /// </summary>
        public string Code
        {
            get { return base.GetString(ColumnNames.Code); }
            set { base.SetString(ColumnNames.Code, value); }
        }

        /// <summary>
        /// The property is called Name, but the column it maps to is PC_DESC; ColumnDBNames maps
        /// that column back to this property name.
        /// </summary>
        public string Name
        {
            get { return base.GetString(ColumnNames.Name); }
            set { base.SetString(ColumnNames.Name, value); }
        }

        /// <summary>
        /// Backed by PC_UNIT, which both parameter classes size at 5 characters.
        /// </summary>
        public string Unit
        {
            get { return base.GetString(ColumnNames.Unit); }
            set { base.SetString(ColumnNames.Unit, value); }
        }

        /// <summary>
        /// A nullable decimal, so a row with no unit length can be represented; how a database null
        /// is read is left to the base GetDecimal.
        /// </summary>
        public decimal? UnitLength
        {
            get { return base.GetDecimal(ColumnNames.UnitLength); }
            set { base.SetDecimal(ColumnNames.UnitLength, value); }
        }
        #endregion

        #region Clauses
	
        #region WhereClause
        /// <summary>
        /// Built on first access and then returned unchanged until FlushData clears the field, so
        /// one query keeps a single WhereClause and its cached parameters.
        /// </summary>
        public _PeriodicalCodes.WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    whereClause = new _PeriodicalCodes.WhereClause(this);
                }

                return whereClause;
            }
        }
			
        /// <summary>
        /// Null until Where is first read, and null again after FlushData.
        /// </summary>
        private _PeriodicalCodes.WhereClause whereClause;

            /// <summary>
            /// Groups the filter conditions for this entity. Each property adds its WhereParameter
            /// to the entity's query on first use.
            /// </summary>
            public class WhereClause
            {
                /// <summary>
                /// Keeps the entity so the tear-off can reach its ConnectionString and its Query.
                /// </summary>
                public WhereClause(DataEntity entity)
                {
                    this.entity = entity;
                }
                	
                /// <summary>
                /// The returned WhereParameter is already registered on the query, and it is the
                /// object the caller configures to filter by PC_CODE.
                /// </summary>
                public Talratix.Data.Core.WhereParameter Code
                {
                    get
                    {
                        // The parameter is cached, so it is added to the query only once per
                        // clause. FlushData drops the clause, so the next access after a flush
                        // registers a fresh condition.
                        if(code == null)
                        {
                            code = TearOff.Code;
                        }
                        return code;
                    }
                }

                /// <summary>
                /// Caches the same way as Code, for the PC_DESC column.
                /// </summary>
                public Talratix.Data.Core.WhereParameter Name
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

                /// <summary>
                /// Caches the same way as Code, for the PC_UNIT column.
                /// </summary>
                public Talratix.Data.Core.WhereParameter Unit
                {
                    get
                    {
                        if(unit == null)
                        {
                            unit = TearOff.Unit;
                        }
                        return unit;
                    }
                }

                /// <summary>
                /// Caches the same way as Code, for the PC_UNIT_LENGTH column.
                /// </summary>
                public Talratix.Data.Core.WhereParameter UnitLength
                {
                    get
                    {
                        if(unitLength == null)
                        {
                            unitLength = TearOff.UnitLength;
                        }
                        return unitLength;
                    }
                }

                /// <summary>
                /// The tear-off reads this through its whereClause field to reach the entity's
                /// connection string and query.
                /// </summary>
                private DataEntity entity;
                /// <summary>
                /// One cached parameter per column; a null field means this clause has not yet
                /// added a condition for that column.
                /// </summary>
                private Talratix.Data.Core.WhereParameter code;
                private Talratix.Data.Core.WhereParameter name;
                private Talratix.Data.Core.WhereParameter unit;
                private Talratix.Data.Core.WhereParameter unitLength;
	
                /// <summary>
                /// Creates and registers a fresh parameter on every read and caches nothing;
                /// WhereClause wraps it to get one parameter per column.
                /// </summary>
                public class WhereParameterTearOff 
                {
                    /// <summary>
                    /// Keeps the owning clause so that every getter can reach the entity through
                    /// it.
                    /// </summary>
                    public WhereParameterTearOff(WhereClause whereClause)
                    {
                        this.whereClause = whereClause;
                    }

                    #region WhereParameterTearOff Properties
                    
                    public Talratix.Data.Core.WhereParameter Code
                    {
			            get
			            {
                            Talratix.Data.Core.WhereParameter param;
                            // Every tear-off getter makes a new parameter and registers it on the
                            // query. Repeated access through WhereClause.Code returns the one
                            // cached parameter, but each direct TearOff access adds another
                            // condition.
                            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                                // A connection string containing a CONNECT_DATA= descriptor is
                                // treated as Oracle, so the condition carries an OracleParameter.
                                // The substring test is ordinal and case-sensitive, so
                                // "connect_data=" would take the OLE DB branch.
                                param = new Talratix.Data.Core.WhereParameter(_PeriodicalCodes.ColumnNames.Code, _PeriodicalCodes.ParametersOracle.Code);
                            }
                            else
                            {
                                // Any other connection string gets the OLE DB parameter with the
                                // same column name, PC_CODE.
                                param = new Talratix.Data.Core.WhereParameter(_PeriodicalCodes.ColumnNames.Code, _PeriodicalCodes.Parameters.Code);
                            }
				            
				            // Because registration happens inside the getter, simply reading the
				            // property adds a condition to the query.
				            whereClause.entity.Query.AddWhereParameter(param);
				            
				            return param;
			            }
                    }
                    
                    /// <summary>
                    /// Makes the same Oracle or OLE DB choice as Code, using the PC_DESC
                    /// parameters.
                    /// </summary>
                    public Talratix.Data.Core.WhereParameter Name
                    {
			            get
			            {
                            Talratix.Data.Core.WhereParameter param;
                            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                                param = new Talratix.Data.Core.WhereParameter(_PeriodicalCodes.ColumnNames.Name, _PeriodicalCodes.ParametersOracle.Name);
                            }
                            else
                            {
                                param = new Talratix.Data.Core.WhereParameter(_PeriodicalCodes.ColumnNames.Name, _PeriodicalCodes.Parameters.Name);
                            }
				            
				            whereClause.entity.Query.AddWhereParameter(param);
				            
				            return param;
			            }
                    }
                    
                    /// <summary>
                    /// Makes the same Oracle or OLE DB choice as Code, using the PC_UNIT
                    /// parameters.
                    /// </summary>
                    public Talratix.Data.Core.WhereParameter Unit
                    {
			            get
			            {
                            Talratix.Data.Core.WhereParameter param;
                            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                                param = new Talratix.Data.Core.WhereParameter(_PeriodicalCodes.ColumnNames.Unit, _PeriodicalCodes.ParametersOracle.Unit);
                            }
                            else
                            {
                                param = new Talratix.Data.Core.WhereParameter(_PeriodicalCodes.ColumnNames.Unit, _PeriodicalCodes.Parameters.Unit);
                            }
				            
				            whereClause.entity.Query.AddWhereParameter(param);
				            
				            return param;
			            }
                    }
                    
                    /// <summary>
                    /// Makes the same Oracle or OLE DB choice as Code, using the decimal
                    /// PC_UNIT_LENGTH parameters.
                    /// </summary>
                    public Talratix.Data.Core.WhereParameter UnitLength
                    {
			            get
			            {
                            Talratix.Data.Core.WhereParameter param;
                            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                            {
                                param = new Talratix.Data.Core.WhereParameter(_PeriodicalCodes.ColumnNames.UnitLength, _PeriodicalCodes.ParametersOracle.UnitLength);
                            }
                            else
                            {
                                param = new Talratix.Data.Core.WhereParameter(_PeriodicalCodes.ColumnNames.UnitLength, _PeriodicalCodes.Parameters.UnitLength);
                            }
				            
				            whereClause.entity.Query.AddWhereParameter(param);
				            
				            return param;
			            }
                    }
                    #endregion
		
                    /// <summary>
                    /// A public field set by the constructor; every getter dereferences it, so it
                    /// must refer to a clause whose entity is set.
                    /// </summary>
                    public _PeriodicalCodes.WhereClause whereClause;
                }

                /// <summary>
                /// One tear-off per clause. It holds no parameter state of its own, so sharing it
                /// among the four cached properties is enough.
                /// </summary>
                public _PeriodicalCodes.WhereClause.WhereParameterTearOff TearOff
                {
                    get
                    {
                        if(tearOff == null)
                        {
                            tearOff = new WhereClause.WhereParameterTearOff(this);
                        }

                        return tearOff;
                    }
                }

                /// <summary>
                /// Null until TearOff is first read; a new clause after FlushData gets a new
                /// tear-off as well.
                /// </summary>
                private WhereClause.WhereParameterTearOff tearOff;
	
            }
        #endregion
	
        #region AggregateClause
        /// <summary>
        /// Built lazily like Where and cleared by FlushData, so the aggregate parameters belong to
        /// one query at a time.
        /// </summary>
        public _PeriodicalCodes.AggregateClause Aggregate
        {
            get
            {
                if(aggregateClause == null)
                {
                    aggregateClause = new _PeriodicalCodes.AggregateClause(this);
                }

                return aggregateClause;
            }
        }
        	
        /// <summary>
        /// Null until Aggregate is first read, and null again after FlushData.
        /// </summary>
        private _PeriodicalCodes.AggregateClause aggregateClause;
        
            /// <summary>
            /// Groups the aggregate columns. The lazy caching works as in WhereClause: one
            /// AggregateParameter per column for each clause instance.
            /// </summary>
            public class AggregateClause
            {
                /// <summary>
                /// Keeps the entity so the tear-off can reach its Query.
                /// </summary>
                public AggregateClause(DataEntity entity)
                {
                    this.entity = entity;
                }
                	
                /// <summary>
                /// Cached AggregateParameter for PC_CODE; the first read adds it to the query's
                /// aggregate list, and later reads return the same object.
                /// </summary>
                public Talratix.Data.Core.AggregateParameter Code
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

                public Talratix.Data.Core.AggregateParameter Name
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

                public Talratix.Data.Core.AggregateParameter Unit
                {
                    get
                    {
                        if(unit == null)
                        {
                            unit = TearOff.Unit;
                        }
                        return unit;
                    }
                }

                public Talratix.Data.Core.AggregateParameter UnitLength
                {
                    get
                    {
                        if(unitLength == null)
                        {
                            unitLength = TearOff.UnitLength;
                        }
                        return unitLength;
                    }
                }

                private DataEntity entity;
                /// <summary>
                /// One cached aggregate parameter per column, null until that column is first
                /// requested.
                /// </summary>
                private Talratix.Data.Core.AggregateParameter code;
                private Talratix.Data.Core.AggregateParameter name;
                private Talratix.Data.Core.AggregateParameter unit;
                private Talratix.Data.Core.AggregateParameter unitLength;
	
                /// <summary>
                /// Unlike the where tear-off, this one never looks at the connection string,
                /// because an aggregate parameter carries only the column name.
                /// </summary>
                public class AggregateParameterTearOff 
                {
                    public AggregateParameterTearOff(AggregateClause aggregateClause)
                    {
                        this.aggregateClause = aggregateClause;
                    }

                    #region AggregateParameterTearOff Properties
                    
                    public Talratix.Data.Core.AggregateParameter Code
                    {
			            get
			            {
                            // Built from the column name alone, so the same object serves both OLE
                            // DB and Oracle queries.
                            Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_PeriodicalCodes.ColumnNames.Code);
				            
				            // Every read of a tear-off property adds another aggregate entry; only
				            // the caching in AggregateClause limits this to one per column.
				            aggregateClause.entity.Query.AddAggregateParameter(param);
				            
				            return param;
			            }
                    }
                    
                    public Talratix.Data.Core.AggregateParameter Name
                    {
			            get
			            {
                            Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_PeriodicalCodes.ColumnNames.Name);
				            
				            aggregateClause.entity.Query.AddAggregateParameter(param);
				            
				            return param;
			            }
                    }
                    
                    public Talratix.Data.Core.AggregateParameter Unit
                    {
			            get
			            {
                            Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_PeriodicalCodes.ColumnNames.Unit);
				            
				            aggregateClause.entity.Query.AddAggregateParameter(param);
				            
				            return param;
			            }
                    }
                    
                    public Talratix.Data.Core.AggregateParameter UnitLength
                    {
			            get
			            {
                            Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_PeriodicalCodes.ColumnNames.UnitLength);
				            
				            aggregateClause.entity.Query.AddAggregateParameter(param);
				            
				            return param;
			            }
                    }
                    #endregion
		
                    /// <summary>
                    /// Private here, unlike the where tear-off's field, but the nested getters can
                    /// still read it.
                    /// </summary>
                    private _PeriodicalCodes.AggregateClause aggregateClause;
                }

                /// <summary>
                /// Created once per AggregateClause and reused by all four cached properties.
                /// </summary>
                public AggregateClause.AggregateParameterTearOff TearOff
                {
                    get
                    {
                        if(tearOff == null)
                        {
                            tearOff = new AggregateClause.AggregateParameterTearOff(this);
                        }

                        return tearOff;
                    }
                }

                private AggregateClause.AggregateParameterTearOff tearOff;
	
            }
        #endregion
	
        #region HavingClause
       
        /// <summary>
        /// Built lazily like Where and Aggregate, and cleared by FlushData together with them.
        /// </summary>
        public _PeriodicalCodes.HavingClause Having
        {
            get
            {
                if(havingClause == null)
                {
                    havingClause = new _PeriodicalCodes.HavingClause(this);
                }

                return havingClause;
            }
        }
        
        /// <summary>
        /// Null until Having is first read, and null again after FlushData.
        /// </summary>
        private _PeriodicalCodes.HavingClause havingClause;

            /// <summary>
            /// Groups the HAVING conditions. The lazy caching works as in WhereClause: one
            /// HavingParameter per column for each clause instance.
            /// </summary>
            public class HavingClause
            {
                /// <summary>
                /// Keeps the entity so the tear-off can reach its Query.
                /// </summary>
                public HavingClause(DataEntity entity)
                {
                    this.entity = entity;
                }
                	
                /// <summary>
                /// Cached HavingParameter for PC_CODE; the first read adds it to the query, and
                /// later reads return the same object.
                /// </summary>
                public Talratix.Data.Core.HavingParameter Code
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

                public Talratix.Data.Core.HavingParameter Name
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

                public Talratix.Data.Core.HavingParameter Unit
                {
                    get
                    {
                        if(unit == null)
                        {
                            unit = TearOff.Unit;
                        }
                        return unit;
                    }
                }

                public Talratix.Data.Core.HavingParameter UnitLength
                {
                    get
                    {
                        if(unitLength == null)
                        {
                            unitLength = TearOff.UnitLength;
                        }
                        return unitLength;
                    }
                }

                private DataEntity entity;
                /// <summary>
                /// One cached having parameter per column, null until that column is first
                /// requested.
                /// </summary>
                private Talratix.Data.Core.HavingParameter code;
                private Talratix.Data.Core.HavingParameter name;
                private Talratix.Data.Core.HavingParameter unit;
                private Talratix.Data.Core.HavingParameter unitLength;
	
                /// <summary>
                /// Creates a HavingParameter from the column name alone and registers it on every
                /// read, with no OLE DB or Oracle choice.
                /// </summary>
                public class HavingParameterTearOff 
                {
                    public HavingParameterTearOff(HavingClause havingClause)
                    {
                        this.havingClause = havingClause;
                    }

                    #region HavingParameterTearOff Properties
                    
                    public Talratix.Data.Core.HavingParameter Code
                    {
			            get
			            {
                            // The column name is the only input, as in the aggregate tear-off.
                            Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_PeriodicalCodes.ColumnNames.Code);	
				            // Registered at once, so the caller receives a parameter that is
				            // already part of the query.
				            havingClause.entity.Query.AddHavingParameter(param);
				            return param;
			            }
                    }
                    
                    public Talratix.Data.Core.HavingParameter Name
                    {
			            get
			            {
                            Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_PeriodicalCodes.ColumnNames.Name);	
				            havingClause.entity.Query.AddHavingParameter(param);
				            return param;
			            }
                    }
                    
                    public Talratix.Data.Core.HavingParameter Unit
                    {
			            get
			            {
                            Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_PeriodicalCodes.ColumnNames.Unit);	
				            havingClause.entity.Query.AddHavingParameter(param);
				            return param;
			            }
                    }
                    
                    public Talratix.Data.Core.HavingParameter UnitLength
                    {
			            get
			            {
                            Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_PeriodicalCodes.ColumnNames.UnitLength);	
				            havingClause.entity.Query.AddHavingParameter(param);
				            return param;
			            }
                    }
                    #endregion
		
                    /// <summary>
                    /// The owning clause, through which each getter reaches the entity's Query.
                    /// </summary>
                    private _PeriodicalCodes.HavingClause havingClause;
                }

                /// <summary>
                /// Created once per HavingClause and reused by all four cached properties.
                /// </summary>
                public _PeriodicalCodes.HavingClause.HavingParameterTearOff TearOff
                {
                    get
                    {
                        if(tearOff == null)
                        {
                            tearOff = new HavingClause.HavingParameterTearOff(this);
                        }

                        return tearOff;
                    }
                }

                private HavingClause.HavingParameterTearOff tearOff;

            }

        #endregion

        #endregion
    
        #region ColumnNames
        /// <summary>
        /// Maps property names to database column names. GetColumnDBName looks these up by
        /// reflection, so renaming a property changes the lookup key.
        /// </summary>
        public class ColumnNames
        {
            /// <summary>
            /// PC_CODE is also the key that the update and delete commands match in their WHERE.
            /// </summary>
            public static string Code
            {
                get { return "PC_CODE"; }
            }

            /// <summary>
            /// The description column; the properties and the parameter sets call it Name.
            /// </summary>
            public static string Name
            {
                get { return "PC_DESC"; }
            }

            /// <summary>
            /// The unit column, sized at 5 characters in both parameter sets.
            /// </summary>
            public static string Unit
            {
                get { return "PC_UNIT"; }
            }

            /// <summary>
            /// The decimal column, with precision 10 and scale 4 in both parameter sets.
            /// </summary>
            public static string UnitLength
            {
                get { return "PC_UNIT_LENGTH"; }
            }
        }
        #endregion

        #region FlushData

        /// <summary>
        /// Clears the cached clauses before the base flush. Without this, later queries would reuse
        /// parameters that belonged to the flushed query, and new conditions would not be
        /// re-registered.
        /// </summary>
        public override void FlushData()
        {
            // Each clause is rebuilt on its next access with empty caches and a new tear-off.
            whereClause = null;
            aggregateClause = null;
            havingClause = null;
            base.FlushData();
        }

        #endregion

        #region ColumnDBNames
        /// <summary>
        /// Reverse map from database column names to property names, used to rename DataTable
        /// columns in SetCodeColumns.
        /// </summary>
        public class ColumnDBNames
        {
            /// <summary>
            /// Each property name must equal a column name exactly, because GetColumnFriendlyName
            /// looks it up by the DataTable column name with case-sensitive matching.
            /// </summary>
            public static string PC_CODE
            {
                get { return "Code"; }
            }

            public static string PC_DESC
            {
                get { return "Name"; }
            }

            public static string PC_UNIT
            {
                get { return "Unit"; }
            }

            public static string PC_UNIT_LENGTH
            {
                get { return "UnitLength"; }
            }
        }
        #endregion

        /// <summary>
        /// For example, "PC_UNIT" finds the property of that name and returns "Unit", while
        /// "pc_unit" finds nothing, because GetProperty matches case-sensitively by default.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // Unknown names return an empty string instead of throwing. Callers treat an empty
            // result as "leave the column as it is".
            PropertyInfo prop = typeof(_PeriodicalCodes.ColumnDBNames).GetProperty(colName);
            if (prop == null)
            {
                return string.Empty;
            }
            // The properties are static, so GetValue is called with a null target.
            return (string)prop.GetValue(null, null);
        }

        /// <summary>
        /// The reverse of GetColumnFriendlyName, so "UnitLength" gives "PC_UNIT_LENGTH". GetTable
        /// passes every Parameters property name here, which is why each of those names must also
        /// exist in ColumnNames.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            // Returns an empty string for names that are not properties of ColumnNames.
            PropertyInfo prop = typeof(_PeriodicalCodes.ColumnNames).GetProperty(colName);
            if (prop == null)
            {
                return string.Empty;
            }
            // A static property again, read with a null target.
            return (string)prop.GetValue(null, null);
        }

        #region Parameters
        /// <summary>
        /// Each getter returns a new parameter object, so a command never shares a parameter with
        /// another command. GetTable reflects over these properties, and each property name must
        /// match one in ColumnNames.
        /// </summary>
        protected class Parameters
        {
            /// <summary>
            /// For OLE DB the "@" names are labels only, because the "?" markers are bound by
            /// position. VarWChar sends the value as Unicode text.
            /// </summary>
            public static OleDbParameter Code
            {
                get
                {
            		// Sizes are in characters: code 3, name 50, unit 5. GetTable also reads these
            		// sizes as column metadata.
            		OleDbParameter parameter = new OleDbParameter("@PC_CODE", OleDbType.VarWChar, 3);
            		return parameter;
                }
            }           
            public static OleDbParameter Name
            {
                get
                {
            		// Declares a size of 50 characters for the description column.
            		OleDbParameter parameter = new OleDbParameter("@PC_DESC", OleDbType.VarWChar, 50);
            		return parameter;
                }
            }           
            public static OleDbParameter Unit
            {
                get
                {
            		// Declares a size of 5 characters for the unit column.
            		OleDbParameter parameter = new OleDbParameter("@PC_UNIT", OleDbType.VarWChar, 5);
            		return parameter;
                }
            }           
            public static OleDbParameter UnitLength
            {
                get
                {
            		// Precision 10 with scale 4 leaves 6 digits before the decimal point. For
            		// example, 123456.7890 fits and 1234567.0 does not.
            		OleDbParameter parameter = new OleDbParameter("@PC_UNIT_LENGTH", OleDbType.Decimal) { Precision = 10, Scale = 4 };
            		return parameter;
                }
            }           
        }
        #endregion

        #region ParametersOracle
        /// <summary>
        /// Oracle counterparts of Parameters, with the same sizes, precision and scale. Keep the
        /// two classes in step.
        /// </summary>
        protected class ParametersOracle
        {
            /// <summary>
            /// NVarchar2 is the Oracle counterpart of VarWChar and keeps the same size of 3.
            /// </summary>
            public static OracleParameter Code
            {
                get
                {
                    OracleParameter parameter = new OracleParameter("@PC_CODE", OracleDbType.NVarchar2, 3);
                    return parameter;
                }
            }
            public static OracleParameter Name
            {
                get
                {
                    // The same size of 50 as the OLE DB Name parameter.
                    OracleParameter parameter = new OracleParameter("@PC_DESC", OracleDbType.NVarchar2, 50);
                    return parameter;
                }
            }
            public static OracleParameter Unit
            {
                get
                {
                    // The same size of 5 as the OLE DB Unit parameter.
                    OracleParameter parameter = new OracleParameter("@PC_UNIT", OracleDbType.NVarchar2, 5);
                    return parameter;
                }
            }
            public static OracleParameter UnitLength
            {
                get
                {
                    // Decimal with precision 10 and scale 4, the same as the OLE DB UnitLength
                    // parameter.
                    OracleParameter parameter = new OracleParameter("@PC_UNIT_LENGTH", OracleDbType.Decimal) { Precision = 10, Scale = 4 };
                    return parameter;
                }
            }
        }
        #endregion

        /// <summary>
        /// Starts from a fresh empty dictionary, so a caller that finds no code property still gets
        /// an object whose Count is zero.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> colCodes = new Dictionary<string, string>();
            // Returns an empty dictionary when code columns are off or when the column has no code
            // property. _PeriodicalCodesCodes declares no properties, so the lookup finds nothing
            // here.
            if (base.CodeColumns)
            {
                // Looks up a static property named after the friendly column name, such as "Unit",
                // not after the database column name.
                PropertyInfo prop = typeof(_PeriodicalCodes._PeriodicalCodesCodes).GetProperty(colName);
                if (prop != null)
                {
                    // Whatever dictionary the property returns is handed to the caller as is.
                    colCodes = (Dictionary<string, string>)prop.GetValue(null, null);
                }
            }

            return colCodes;
        }

        /// <summary>
        /// Builds column metadata without touching any database; GetTableAndCodeValues is the
        /// variant that also fetches code descriptions.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            // Builds one Column per Parameters property. The type, size, precision and scale come
            // from the OLE DB parameter, not from the database.
            PropertyInfo[] properties = typeof(_PeriodicalCodes.Parameters).GetProperties();
            // The guard only skips the loop; with no properties the table is still built, with an
            // empty column list.
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    // The friendly name is the name of the Parameters property, for example
                    // "UnitLength", which GetColumnDBName turns into "PC_UNIT_LENGTH".
                    string friendlyName = properties[i].Name;
                    string dbName = GetColumnDBName(friendlyName);
                    // Each GetValue creates a new parameter, which is read only for its metadata
                    // and then dropped.
                    OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
                    // DbType is the System.Data type that the OLE DB type maps to, so a VarWChar
                    // column is reported as String.
                    string dataType = param.DbType.ToString();
                    // The size is 3, 50 or 5 for the text columns and 0 for UnitLength, which sets
                    // only precision and scale.
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    // Empty in most cases, because GetCodeColumn finds codes only when CodeColumns
                    // is on and a matching code property exists.
                    Dictionary<string, string> codes = GetCodeColumn(friendlyName);
                    // An empty CodeValues, because this method never loads code descriptions.
                    Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, friendlyName, dataType, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
            // The friendly table name, table name and database name are literals here, separate
            // from the values the constructor sets on the base.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("PeriodicalCodes", "PER_CODES", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// Runs the same loop as GetTable, but passes the four connection strings through to
        /// GetCodeColumnData for each column.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
            PropertyInfo[] properties = typeof(_PeriodicalCodes.Parameters).GetProperties();
            if (properties.Length > 0)
            {
                for (int i = 0; i < properties.Length; i++)
                {
                    string friendlyName = properties[i].Name;
                    string dbName = GetColumnDBName(friendlyName);
                    OleDbParameter param = (OleDbParameter)properties[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    // The size of this dictionary decides whether GetCodeColumnData does any work
                    // for the column.
                    Dictionary<string, string> codes = GetCodeColumn(friendlyName);
                    // Unlike GetTable, this loads the code descriptions with the given connection
                    // strings.
                    Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(friendlyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, friendlyName, dataType, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
            // Built with the same literals as in GetTable, so the two methods differ only in the
            // code values of each column.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("PeriodicalCodes", "PER_CODES", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// Returns an empty CodeValues unless code columns are on and the column has at least one
        /// code.
        /// </summary>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
            // Skips the reflection entirely when code columns are off or the column has no codes.
            // This avoids constructing the code-values object for nothing.
            if (base.CodeColumns && codes.Count > 0)
            {
                Type entityType = typeof(_PeriodicalCodes);
                // The nested type is found by its name as a string, so renaming
                // _PeriodicalCodesCodeValues breaks this lookup at run time rather than at compile
                // time.
                Type codeValuesType = entityType.GetNestedType("_PeriodicalCodesCodeValues");
                object[] constructorValues = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] typeArray = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Selects the constructor that takes four strings, so the new instance carries the
                // connection strings into its base DataEntityCodes.
                object oCodeValues = codeValuesType.GetConstructor(typeArray).Invoke( constructorValues );
                // The property must have exactly the friendly column name, such as "Unit".
                PropertyInfo prop = typeof(_PeriodicalCodes._PeriodicalCodesCodeValues).GetProperty(colName);
                // Read on the new instance, not statically; its keys and values are typed as
                // object.
                Dictionary<object, object> lookup = (Dictionary<object, object>)prop.GetValue(oCodeValues, null);
                // Only a non-empty result is added, so a column without values leaves CodeValues
                // empty.
                if (lookup.Count > 0)
                {
                    // Stored under the friendly column name that was passed in.
                    codeValues.Add(colName, lookup);
                }
            }

            return codeValues;
        }

        /// <summary>
        /// GetCodeColumn reads the public static properties of this class by reflection and expects
        /// each to return a Dictionary&lt;string, string&gt; keyed by code.
        /// </summary>
        public class _PeriodicalCodesCodes
        {
        }
        /// <summary>
        /// GetCodeColumnData creates this class by reflection through its four-string constructor;
        /// the parameterless constructor sets none of the base connection strings.
        /// </summary>
        public class _PeriodicalCodesCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            private string db = string.Empty;

            public _PeriodicalCodesCodeValues() { db = string.Empty; }
            /// <summary>
            /// Copies each connection string into the matching base property, one for each of the
            /// databases CAT, LIB, LOCAL and STATS.
            /// </summary>
            public _PeriodicalCodesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
        }

        /// <summary>
        /// Renames the loaded columns to their property names, then optionally adds
        /// "&lt;Name&gt;Desc" columns that are filled from the code descriptions. Returns the
        /// number of rows in the DataTable.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            // Holds the friendly names during renaming, and later the name of each column being
            // filled.
            string colDescription = string.Empty;
            // Renaming runs whether or not addCodes is set, so after this call the DataTable uses
            // property names such as "Code" and "UnitLength".
            for (int i = 0; i < base.DataTable.Columns.Count; i++)
            {
                // Columns whose name is not in ColumnDBNames keep their name.
                colDescription = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(colDescription))
                {
                    // For example, the column PC_DESC becomes Name.
                    base.DataTable.Columns[i].ColumnName = colDescription;
                }
            }

            // Both flags must be true. With CodeColumns false, as the constructor sets it, the
            // method only renames the columns and returns the row count.
            if (base.CodeColumns && addCodes)
            {
                // A table passed in is reused, which avoids reloading the code values from the
                // databases.
                if (seletedTable == null)
                {
                    // Building the table here loads the code values of every column through
                    // GetTableAndCodeValues and the given connection strings.
                    seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                }

                //add "Desc" column to the base table and load it with 
                //code column description data
                List<Talratix.Data.Core.CodeValues> listCodeValues = new List<Talratix.Data.Core.CodeValues>();
                // One pass over the metadata decides which Desc columns to add, before any row is
                // touched.
                for (int i = 0; i < seletedTable.Columns.Count; i++)
                {
                    // This is the metadata column, not a DataTable column; its FriendlyName is
                    // what gets matched against the renamed DataTable.
                    Talratix.Data.Core.Column column = seletedTable.Columns[i];

                    // Reset for each column, so one column's result does not carry over to the
                    // next.
                    bool add = false;
                    // The match uses the renamed (friendly) column name, which is why the renaming
                    // loop must run first.
                    if (column.CodeValues.Codes.Count > 0 && base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                    {
                        add = false;
                        // A Desc column is added only if at least one code differs from its
                        // description. When every code equals its text, the extra column would
                        // only repeat the values.
                        foreach (KeyValuePair<string, string> code in column.CodeValues.Codes)
                        {
                            // For example, codes {"M" -> "Metre"} set add to true at the first
                            // pair, while codes {"M" -> "M"} leave it false.
                            if (!code.Key.Equals(code.Value))
                            {
                                add = true;
                                break;
                            }
                        }

                        if (add)
                        {
                            // Typed as String and named after the friendly column, so Unit gets a
                            // UnitDesc column.
                            DataColumn codeDescriptionCol = new DataColumn((column.FriendlyName + "Desc"), System.Type.GetType("System.String"));
                            base.DataTable.Columns.Add(codeDescriptionCol);
                            Talratix.Data.Core.CodeValues newCodeValues = new Talratix.Data.Core.CodeValues();
                            // A separate CodeValues keyed by the name of the Desc column, so the
                            // row loop can find it by that name.
                            newCodeValues.Add((column.FriendlyName + "Desc"), column.CodeValues.Codes);
                            listCodeValues.Add(newCodeValues);
                        }
                    }
                }

                //set the "Desc" columns
                if (listCodeValues.Count > 0)
                {
                    // Set inside the loop from the Desc column's name, to give the source column
                    // to read.
                    string colName = string.Empty;
                    colDescription = string.Empty;
                    string colCode = string.Empty;
                    // Rows form the outer loop, so every Desc column of a row is filled before the
                    // next row.
                    for (int i = 0; i < base.DataTable.Rows.Count; i++)
                    {
                        DataRow row = base.DataTable.Rows[i];
                        for (int j = 0; j < base.DataTable.Columns.Count; j++)
                        {
                            // Every column is checked, including original columns whose own names
                            // end in Desc.
                            colDescription = base.DataTable.Columns[j].ColumnName;
                            if (colDescription.EndsWith("Desc"))
                            {
                                // The lookup ignores case. Columns that merely end in "Desc" but
                                // have no entry in the list are left alone.
                                Talratix.Data.Core.CodeValues aCodeValue = listCodeValues.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDescription.ToUpper()); });
                                if (aCodeValue != null)
                                {
                                    // Removes the 4-character "Desc" suffix to find the source
                                    // column, so "UnitDesc" gives "Unit".
                                    colName = colDescription.Remove((colDescription.Length - 4));
                                    try
                                    {
                                        // For example, a Unit of "M" with codes {"M" -> "Metre"}
                                        // writes "Metre" into UnitDesc.
                                        colCode = (string)row[colName];
                                        row[colDescription] = aCodeValue.Codes[colCode];
                                    }
                                    catch
                                    {
                                        // If the cast or the dictionary lookup fails, for example
                                        // on DBNull or a code with no description, the raw code is
                                        // copied into the description instead.
                                        row[colDescription] = row[colName];
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The count includes every row of the DataTable, whether or not any Desc column was
            // added.
            return DataTable.Rows.Count;
        }

        #region "Insert, Update, Delete"

        /// <summary>
        /// Four positional markers for four columns; the parameters are added in the same column
        /// order.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            // A new command without a connection; it only carries the SQL text and the parameter
            // bindings.
            OleDbCommand command = new OleDbCommand();

            StringBuilder mySql = new StringBuilder();
            // The table name comes from base.Table, which the constructor sets to PER_CODES.
            mySql.AppendLine("Insert Into " + base.Table);
            // The order of this column list fixes the order in which the parameters below must be
            // added.
            mySql.AppendLine("(PC_CODE, PC_DESC, PC_UNIT, PC_UNIT_LENGTH)");
            mySql.AppendLine("Values");
            mySql.AppendLine("(?, ?, ?, ?)");

            command.CommandText = mySql.ToString();

            OleDbParameter parameter = null;

            // Add returns the parameter it was given, so its SourceColumn and SourceVersion can be
            // set on the returned object.
            parameter = command.Parameters.Add(_PeriodicalCodes.Parameters.Code);
            // SourceColumn is the database column name, here PC_CODE, so the value is taken from a
            // DataTable column of that name.
            parameter.SourceColumn = _PeriodicalCodes.ColumnNames.Code;
            // The Current version, so the row's new values are the ones inserted.
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_PeriodicalCodes.Parameters.Name);
            parameter.SourceColumn = _PeriodicalCodes.ColumnNames.Name;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_PeriodicalCodes.Parameters.Unit);
            parameter.SourceColumn = _PeriodicalCodes.ColumnNames.Unit;
            parameter.SourceVersion = DataRowVersion.Current;

            // The fourth marker, for the decimal unit length, with precision 10 and scale 4.
            parameter = command.Parameters.Add(_PeriodicalCodes.Parameters.UnitLength);
            parameter.SourceColumn = _PeriodicalCodes.ColumnNames.UnitLength;
            parameter.SourceVersion = DataRowVersion.Current;

            return command;
        }

        /// <summary>
        /// OLE DB binds "?" markers by position, so the order of parameters added below must match
        /// the order of the markers in the SQL text.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            // A new command without a connection, like the insert command.
            OleDbCommand command = new OleDbCommand();

            StringBuilder mySql = new StringBuilder();
            mySql.AppendLine("Update " + base.Table);
            mySql.AppendLine("Set ");
            mySql.AppendLine("PC_CODE = ?,");
            mySql.AppendLine("PC_DESC = ?,");
            mySql.AppendLine("PC_UNIT = ?,");
            mySql.AppendLine("PC_UNIT_LENGTH = ?");
            mySql.AppendLine("Where");
            // Only PC_CODE identifies the row; the other columns play no part in matching it.
            mySql.AppendLine("PC_CODE = ?");

            command.CommandText = mySql.ToString();

            OleDbParameter parameter = null;

            // The first marker takes the new code. The same parameter kind is added again at the
            // end, for the old code.
            parameter = command.Parameters.Add(_PeriodicalCodes.Parameters.Code);
            parameter.SourceColumn = _PeriodicalCodes.ColumnNames.Code;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_PeriodicalCodes.Parameters.Name);
            parameter.SourceColumn = _PeriodicalCodes.ColumnNames.Name;
            parameter.SourceVersion = DataRowVersion.Current;

            parameter = command.Parameters.Add(_PeriodicalCodes.Parameters.Unit);
            parameter.SourceColumn = _PeriodicalCodes.ColumnNames.Unit;
            parameter.SourceVersion = DataRowVersion.Current;

            // The last SET marker; the key parameter for the WHERE follows it.
            parameter = command.Parameters.Add(_PeriodicalCodes.Parameters.UnitLength);
            parameter.SourceColumn = _PeriodicalCodes.ColumnNames.UnitLength;
            parameter.SourceVersion = DataRowVersion.Current;

            // The key in the WHERE uses the Original row version. This lets an update that changes
            // PC_CODE still find the row under its old code.
            parameter = command.Parameters.Add(_PeriodicalCodes.Parameters.Code);
            parameter.SourceColumn = _PeriodicalCodes.ColumnNames.Code;
            parameter.SourceVersion = DataRowVersion.Original;

            return command;
        }

        /// <summary>
        /// One marker and one parameter, since only the key is needed to find the row.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand command = new OleDbCommand();
            
            StringBuilder mySql = new StringBuilder();
            mySql.AppendLine("Delete From " + base.Table);
            mySql.AppendLine("Where");
            // The row is matched on PC_CODE alone.
            mySql.AppendLine("PC_CODE = ?");

            command.CommandText = mySql.ToString();

            OleDbParameter parameter = null;

            // Original version, so a deleted row is still matched by the code it was loaded with.
            parameter = command.Parameters.Add(_PeriodicalCodes.Parameters.Code);
            parameter.SourceColumn = _PeriodicalCodes.ColumnNames.Code;
            parameter.SourceVersion = DataRowVersion.Original;

            return command;
        }



        /// <summary>
        /// Oracle form of the insert. The parameters are added in the order of :1 to :4.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
        	// Built like CreateInsertCommand, but with OracleParameter objects and numbered
        	// markers.
        	OracleCommand command = new OracleCommand();

            StringBuilder mySql = new StringBuilder();
            mySql.AppendLine("Insert Into " + base.Table);
            mySql.AppendLine("(PC_CODE, PC_DESC, PC_UNIT, PC_UNIT_LENGTH)");
            mySql.AppendLine("Values");
            mySql.AppendLine("(:1, :2, :3, :4)");

        	command.CommandText = mySql.ToString();
        	
			// The array only holds references to the added parameters so their source can be set;
			// the command's own collection is what gets bound.
			OracleParameter[] oracleParameters = new OracleParameter[4];

       		// OracleParameterCollection.Add returns the parameter it was given, so each array slot
       		// refers to the parameter inside the command.
       		oracleParameters[0] = command.Parameters.Add(_PeriodicalCodes.ParametersOracle.Code);
       		oracleParameters[0].SourceColumn = _PeriodicalCodes.ColumnNames.Code;
       		// The Current version, so the new values of the row are inserted.
       		oracleParameters[0].SourceVersion = DataRowVersion.Current;
       		oracleParameters[1] = command.Parameters.Add(_PeriodicalCodes.ParametersOracle.Name);
       		oracleParameters[1].SourceColumn = _PeriodicalCodes.ColumnNames.Name;
       		oracleParameters[1].SourceVersion = DataRowVersion.Current;
       		oracleParameters[2] = command.Parameters.Add(_PeriodicalCodes.ParametersOracle.Unit);
       		oracleParameters[2].SourceColumn = _PeriodicalCodes.ColumnNames.Unit;
       		oracleParameters[2].SourceVersion = DataRowVersion.Current;
       		oracleParameters[3] = command.Parameters.Add(_PeriodicalCodes.ParametersOracle.UnitLength);
       		oracleParameters[3].SourceColumn = _PeriodicalCodes.ColumnNames.UnitLength;
       		oracleParameters[3].SourceVersion = DataRowVersion.Current;
        
        	return command;
        }

        protected override OracleCommand CreateUpdateCommandO()
        {
            // The Oracle counterpart of CreateUpdateCommand, with the same five bindings in the
            // same order.
            OracleCommand command = new OracleCommand();

            StringBuilder mySql = new StringBuilder();
            mySql.AppendLine("Update " + base.Table);
            mySql.AppendLine("Set ");
            mySql.AppendLine("PC_CODE = :1,");
            mySql.AppendLine("PC_DESC = :2,");
            mySql.AppendLine("PC_UNIT = :3,");
            mySql.AppendLine("PC_UNIT_LENGTH = :4");
            mySql.AppendLine("Where");
            // The Oracle markers :1 to :5 are bound in the order the parameters are added below,
            // so the list must follow the SQL text.
            mySql.AppendLine("PC_CODE = :5");

            command.CommandText = mySql.ToString();

            // Five slots for five markers; the code parameter appears twice, once for each row
            // version.
            OracleParameter[] oracleParameters = new OracleParameter[5];

            // Binds :1, the new value of PC_CODE.
            oracleParameters[0] = command.Parameters.Add(_PeriodicalCodes.ParametersOracle.Code);
            oracleParameters[0].SourceColumn = _PeriodicalCodes.ColumnNames.Code;
            oracleParameters[0].SourceVersion = DataRowVersion.Current;
            oracleParameters[1] = command.Parameters.Add(_PeriodicalCodes.ParametersOracle.Name);
            oracleParameters[1].SourceColumn = _PeriodicalCodes.ColumnNames.Name;
            oracleParameters[1].SourceVersion = DataRowVersion.Current;
            oracleParameters[2] = command.Parameters.Add(_PeriodicalCodes.ParametersOracle.Unit);
            oracleParameters[2].SourceColumn = _PeriodicalCodes.ColumnNames.Unit;
            oracleParameters[2].SourceVersion = DataRowVersion.Current;
            // Binds :4, the unit length, with the decimal precision and scale of the Oracle
            // parameter set.
            oracleParameters[3] = command.Parameters.Add(_PeriodicalCodes.ParametersOracle.UnitLength);
            oracleParameters[3].SourceColumn = _PeriodicalCodes.ColumnNames.UnitLength;
            oracleParameters[3].SourceVersion = DataRowVersion.Current;
            // Original version of the code for the WHERE, as in the OLE DB update, so a changed
            // key still finds its row.
            oracleParameters[4] = command.Parameters.Add(_PeriodicalCodes.ParametersOracle.Code);
            oracleParameters[4].SourceColumn = _PeriodicalCodes.ColumnNames.Code;
            oracleParameters[4].SourceVersion = DataRowVersion.Original;

            return command;
        }

        protected override OracleCommand CreateDeleteCommandO()
        {
            // The Oracle counterpart of CreateDeleteCommand, with a single marker for the key.
            OracleCommand command = new OracleCommand();

            StringBuilder mySql = new StringBuilder();
            mySql.AppendLine("Delete From " + base.Table);
            mySql.AppendLine("Where");
            mySql.AppendLine("PC_CODE = :1");

            command.CommandText = mySql.ToString();

            // One slot, matching the single :1 marker.
            OracleParameter[] oracleParameters = new OracleParameter[1];

            oracleParameters[0] = command.Parameters.Add(_PeriodicalCodes.ParametersOracle.Code);
            oracleParameters[0].SourceColumn = _PeriodicalCodes.ColumnNames.Code;
            // Original version, so a deleted row is matched by the code it was loaded with.
            oracleParameters[0].SourceVersion = DataRowVersion.Original;

            return command;
        }

        #endregion
    }
}
