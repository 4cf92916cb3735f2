/*
 * Maps the OPENTRANSACTIONSVIEW view of the LIB database to typed nullable properties, and builds
 * filter, aggregate and having conditions for it. Where, Aggregate and Having each hand out one
 * lazily made clause object. Each clause property caches the parameter that its tear-off creates,
 * and every read of a tear-off property makes a new parameter and registers it on the entity's
 * Query. Where parameters choose Oracle or OleDb parameter types by inspecting the connection
 * string. Column metadata comes from reflection over the nested Parameters, ColumnNames and
 * ColumnDBNames classes, so property names there act as lookup keys. FlushData drops the cached
 * clauses.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    /// <summary>
    /// This class is the base class for any _OpenTransactionsView implementation that is based in views.
    /// </summary>
    abstract public class _OpenTransactionsView : Talratix.Data.Core.DataEntity
    {
        #region Constructor

        /// <summary>
        /// Points the base entity at the OPENTRANSACTIONSVIEW view in the LIB database and flags it
        /// as a view. A derived class gets these values before its own constructor body runs, so it
        /// can still change them there.
        /// </summary>
        public _OpenTransactionsView()
        {
            this.Table = "OPENTRANSACTIONSVIEW";
            this.IsView = true;
            this.DatabaseValue = TalratixDatabase.LIB;
            // While this stays false, GetCodeColumn and GetCodeColumnData return empty results and
            // SetCodeColumns only renames columns. _OpenTransactionsViewCodes declares no
            // properties, so even with this set true no column would find a code dictionary.
            this.CodeColumns = false;
        }

        #endregion

        #region Public Properties

        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.CATALOGUEID
        ///</summary>
        public System.Int32? CatalogueID
        {
            // Reads the current value through the base entity, keyed by the database column name
            // from ColumnNames. That same string is used by the where, aggregate and having
            // tear-offs, so all column references here come from one place.
            get
            {
                return base.GetInt(ColumnNames.CatalogueID);
            }

            // Writes through SetInt with the same ColumnNames key. A null value is passed on
            // unchanged, and the base entity decides how to store it.
            set
            {
                base.SetInt(ColumnNames.CatalogueID, value);
            }
        }
        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.CATALOGUELINE1
        ///</summary>
        public System.String CatalogueLine1
        {
            // The four catalogue line properties are plain strings read by column name. Both
            // parameter classes below declare each of them as a Unicode text parameter of size
            // 100.
            get
            {
                return base.GetString(ColumnNames.CatalogueLine1);
            }

            set
            {
                base.SetString(ColumnNames.CatalogueLine1, value);
            }
        }
        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.CATALOGUELINE2
        ///</summary>
        public System.String CatalogueLine2
        {
            // Same pattern as CatalogueLine1, keyed by CATALOGUELINE2.
            get
            {
                return base.GetString(ColumnNames.CatalogueLine2);
            }

            set
            {
                base.SetString(ColumnNames.CatalogueLine2, value);
            }
        }
        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.CATALOGUELINE3
        ///</summary>
        public System.String CatalogueLine3
        {
            // Same pattern, keyed by CATALOGUELINE3.
            get
            {
                return base.GetString(ColumnNames.CatalogueLine3);
            }

            set
            {
                base.SetString(ColumnNames.CatalogueLine3, value);
            }
        }
        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.CATALOGUELINE4
        ///</summary>
        public System.String CatalogueLine4
        {
            // Same pattern, keyed by CATALOGUELINE4, the last of the four catalogue lines.
            get
            {
                return base.GetString(ColumnNames.CatalogueLine4);
            }

            set
            {
                base.SetString(ColumnNames.CatalogueLine4, value);
            }
        }
        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.ID
        ///</summary>
        public System.Int32? ID
        {
            // Reads the ID column as a nullable Int32. Nothing in this class marks a key column,
            // so ID is handled exactly like the other integer columns.
            get
            {
                return base.GetInt(ColumnNames.ID);
            }

            set
            {
                base.SetInt(ColumnNames.ID, value);
            }
        }
        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.OPENTARGETID
        ///</summary>
        public System.Int32? OpenTargetID
        {
            // OpenTargetID and OpenTargetName are separate view columns, read independently.
            // Nothing here checks that they describe the same target.
            get
            {
                return base.GetInt(ColumnNames.OpenTargetID);
            }

            set
            {
                base.SetInt(ColumnNames.OpenTargetID, value);
            }
        }
        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.SOURCETABLE
        ///</summary>
        public System.String SourceTable
        {
            // SourceTable is declared as VarChar in Parameters and as Varchar2 in
            // ParametersOracle, both without a size, unlike the Unicode text columns, which carry
            // one.
            get
            {
                return base.GetString(ColumnNames.SourceTable);
            }

            set
            {
                base.SetString(ColumnNames.SourceTable, value);
            }
        }
        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.STATUSDATE
        ///</summary>
        public System.DateTime? Date
        {
            // The property is called Date, but the column is STATUSDATE. ColumnNames.Date and
            // ColumnDBNames.STATUSDATE hold the two directions of this mapping, so renaming one
            // side means renaming the other.
            get
            {
                return base.GetDateTime(ColumnNames.Date);
            }

            set
            {
                base.SetDateTime(ColumnNames.Date, value);
            }
        }
        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.STOCKITEMID
        ///</summary>
        public System.Int32? StockItemID
        {
            // Integer column read with the same GetInt and SetInt pair as CatalogueID.
            get
            {
                return base.GetInt(ColumnNames.StockItemID);
            }

            set
            {
                base.SetInt(ColumnNames.StockItemID, value);
            }
        }
        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.TARGET
        ///</summary>
        public System.String OpenTargetName
        {
            // Named OpenTargetName in code but mapped to the TARGET column, the second property
            // whose name differs from its column. Its parameters allow 254 characters.
            get
            {
                return base.GetString(ColumnNames.OpenTargetName);
            }

            set
            {
                base.SetString(ColumnNames.OpenTargetName, value);
            }
        }
        				
        ///<summary>
        /// Maps to OPENTRANSACTIONSVIEW.OPENEVENTID
        ///</summary>
        public System.Int32? OpenEventID
        {
            // Last of the twelve column properties, another nullable integer keyed through
            // ColumnNames.
            get
            {
                return base.GetInt(ColumnNames.OpenEventID);
            }

            set
            {
                base.SetInt(ColumnNames.OpenEventID, value);
            }
        }
        
        #endregion
    	
        #region Where Clause
        /// <summary>
        /// Hands out one WhereParameter per view column. A parameter is created on its first read
        /// through TearOff, which adds it to the entity's Query. It is then cached, so later reads
        /// return the same object without adding it again.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Keeps the owning entity so the tear-off can reach its ConnectionString and Query.
            /// Where passes this view instance here.
            /// </summary>
            public WhereClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }
        	
            public Talratix.Data.Core.WhereParameter CatalogueID
            {
                get
                {
                    // Example: the first read of Where.CatalogueID finds this field null and asks
                    // TearOff for a parameter, which registers it on the Query. A second read
                    // returns that same object, so the Query still holds one CatalogueID
                    // condition.
                    if(this.catalogueID == null)
                    {
                        this.catalogueID = TearOff.CatalogueID;
                    }
        
                    return this.catalogueID;
                }
            }
            
            public Talratix.Data.Core.WhereParameter CatalogueLine1
            {
                get
                {
                    // Same cache-on-first-read step for CatalogueLine1. The tear-off getter both
                    // creates and registers the parameter.
                    if(this.catalogueLine1 == null)
                    {
                        this.catalogueLine1 = TearOff.CatalogueLine1;
                    }
        
                    return this.catalogueLine1;
                }
            }
            
            public Talratix.Data.Core.WhereParameter CatalogueLine2
            {
                get
                {
                    if(this.catalogueLine2 == null)
                    {
                        this.catalogueLine2 = TearOff.CatalogueLine2;
                    }
        
                    return this.catalogueLine2;
                }
            }
            
            public Talratix.Data.Core.WhereParameter CatalogueLine3
            {
                get
                {
                    if(this.catalogueLine3 == null)
                    {
                        this.catalogueLine3 = TearOff.CatalogueLine3;
                    }
        
                    return this.catalogueLine3;
                }
            }
            
            public Talratix.Data.Core.WhereParameter CatalogueLine4
            {
                get
                {
                    if(this.catalogueLine4 == null)
                    {
                        this.catalogueLine4 = TearOff.CatalogueLine4;
                    }
        
                    return this.catalogueLine4;
                }
            }
            
            public Talratix.Data.Core.WhereParameter ID
            {
                get
                {
                    // The field is named iD because the property itself is ID. Caching works the
                    // same as for the other columns.
                    if(this.iD == null)
                    {
                        this.iD = TearOff.ID;
                    }
        
                    return this.iD;
                }
            }
            
            public Talratix.Data.Core.WhereParameter OpenTargetID
            {
                get
                {
                    if(this.openTargetID == null)
                    {
                        this.openTargetID = TearOff.OpenTargetID;
                    }
        
                    return this.openTargetID;
                }
            }
            
            public Talratix.Data.Core.WhereParameter SourceTable
            {
                get
                {
                    if(this.sourceTable == null)
                    {
                        this.sourceTable = TearOff.SourceTable;
                    }
        
                    return this.sourceTable;
                }
            }
            
            public Talratix.Data.Core.WhereParameter Date
            {
                get
                {
                    // Caches the STATUSDATE parameter behind the Date property. Reading
                    // TearOff.Date directly instead would add a further condition each time.
                    if(this.date == null)
                    {
                        this.date = TearOff.Date;
                    }
        
                    return this.date;
                }
            }
            
            public Talratix.Data.Core.WhereParameter StockItemID
            {
                get
                {
                    if(this.stockItemID == null)
                    {
                        this.stockItemID = TearOff.StockItemID;
                    }
        
                    return this.stockItemID;
                }
            }
            
            public Talratix.Data.Core.WhereParameter OpenTargetName
            {
                get
                {
                    if(this.openTargetName == null)
                    {
                        // Cached where parameter for the TARGET column.
                        this.openTargetName = TearOff.OpenTargetName;
                    }
        
                    return this.openTargetName;
                }
            }
            
            public Talratix.Data.Core.WhereParameter OpenEventID
            {
                get
                {
                    if(this.openEventID == null)
                    {
                        this.openEventID = TearOff.OpenEventID;
                    }
        
                    return this.openEventID;
                }
            }
            
            /// <summary>
            /// The tear-off is built once per clause and shared by all its properties. Unlike the
            /// cached properties above, reading one of its properties directly adds a new parameter
            /// to the Query every time. This is how a caller can put two conditions on the same
            /// column.
            /// </summary>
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

            #region WhereParameterTearOff Class

            /// <summary>
            /// Creates and registers where parameters without caching. Each getter builds a fresh
            /// WhereParameter from the column name and a newly made provider parameter, adds it to
            /// the owning entity's Query and returns it.
            /// </summary>
            public class WhereParameterTearOff
            {
                /// <summary>
                /// Keeps the clause it serves. Its private entity field gives access to the
                /// connection string and query, which this nested class may read because it is
                /// declared inside WhereClause.
                /// </summary>
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
        	
                public Talratix.Data.Core.WhereParameter CatalogueID
                {
                    get
                    {					
                        // The parameter type follows the connection string. A string containing
                        // CONNECT_DATA=, as an Oracle TNS descriptor does, gets the
                        // OracleParameter from ParametersOracle; anything else gets the
                        // OleDbParameter from Parameters. The test runs on every read, so it uses
                        // the connection string as it is at that moment.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.CatalogueID, _OpenTransactionsView.ParametersOracle.CatalogueID);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.CatalogueID, _OpenTransactionsView.Parameters.CatalogueID);
                        }
                        // Registration happens inside the getter, so merely reading the property
                        // changes the query. Any further settings go on the returned object.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter CatalogueLine1
                {
                    get
                    {					
                        // Same Oracle-or-OleDb choice as CatalogueID. The Oracle form is an
                        // NVarchar2 of size 100, the OleDb form a VarWChar of size 100.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.CatalogueLine1, _OpenTransactionsView.ParametersOracle.CatalogueLine1);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.CatalogueLine1, _OpenTransactionsView.Parameters.CatalogueLine1);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter CatalogueLine2
                {
                    get
                    {					
                        // Same choice for CatalogueLine2, with the same size of 100 on either
                        // provider.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.CatalogueLine2, _OpenTransactionsView.ParametersOracle.CatalogueLine2);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.CatalogueLine2, _OpenTransactionsView.Parameters.CatalogueLine2);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter CatalogueLine3
                {
                    get
                    {					
                        // Same choice for CatalogueLine3.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.CatalogueLine3, _OpenTransactionsView.ParametersOracle.CatalogueLine3);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.CatalogueLine3, _OpenTransactionsView.Parameters.CatalogueLine3);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter CatalogueLine4
                {
                    get
                    {					
                        // Same choice for CatalogueLine4.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.CatalogueLine4, _OpenTransactionsView.ParametersOracle.CatalogueLine4);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.CatalogueLine4, _OpenTransactionsView.Parameters.CatalogueLine4);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter ID
                {
                    get
                    {					
                        // Either provider gives an integer parameter for ID: Int32 for Oracle,
                        // Integer for OleDb.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.ID, _OpenTransactionsView.ParametersOracle.ID);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.ID, _OpenTransactionsView.Parameters.ID);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter OpenTargetID
                {
                    get
                    {					
                        // OpenTargetID gets an integer parameter, and like every getter here it
                        // adds a new condition on each read.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.OpenTargetID, _OpenTransactionsView.ParametersOracle.OpenTargetID);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.OpenTargetID, _OpenTransactionsView.Parameters.OpenTargetID);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter SourceTable
                {
                    get
                    {					
                        // SourceTable gets Varchar2 or VarChar, neither with a size.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.SourceTable, _OpenTransactionsView.ParametersOracle.SourceTable);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.SourceTable, _OpenTransactionsView.Parameters.SourceTable);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter Date
                {
                    get
                    {					
                        // Oracle gets an OracleDbType.Date parameter and OleDb a DBTimeStamp one.
                        // Both are keyed by the STATUSDATE column name.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.Date, _OpenTransactionsView.ParametersOracle.Date);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.Date, _OpenTransactionsView.Parameters.Date);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter StockItemID
                {
                    get
                    {					
                        // StockItemID follows the integer pattern of ID.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.StockItemID, _OpenTransactionsView.ParametersOracle.StockItemID);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.StockItemID, _OpenTransactionsView.Parameters.StockItemID);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter OpenTargetName
                {
                    get
                    {					
                        // The TARGET column gets a Unicode parameter of 254 on either provider.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.OpenTargetName, _OpenTransactionsView.ParametersOracle.OpenTargetName);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.OpenTargetName, _OpenTransactionsView.Parameters.OpenTargetName);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.WhereParameter OpenEventID
                {
                    get
                    {					
                        // OpenEventID is the last integer column and follows the same pattern.
                        Talratix.Data.Core.WhereParameter parameter = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.OpenEventID, _OpenTransactionsView.ParametersOracle.OpenEventID);
                        }
                        else
                        {
                            parameter = new Talratix.Data.Core.WhereParameter(_OpenTransactionsView.ColumnNames.OpenEventID, _OpenTransactionsView.Parameters.OpenEventID);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }
            	
                /// <summary>
                /// Public field pointing back to the owning clause. The constructor sets it, and
                /// each getter uses it to reach entity.
                /// </summary>
                public WhereClause whereClause;
            }
            #endregion
            	
            /// <summary>
            /// Entity whose Query receives every parameter created through this clause and its
            /// tear-off.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;
            /// <summary>
            /// One cache field per column, null until the matching property is first read.
            /// FlushData does not clear these fields; it drops the whole clause object.
            /// </summary>
            private WhereParameter catalogueID;
            private WhereParameter catalogueLine1;
            private WhereParameter catalogueLine2;
            private WhereParameter catalogueLine3;
            private WhereParameter catalogueLine4;
            private WhereParameter iD;
            private WhereParameter openTargetID;
            private WhereParameter sourceTable;
            private WhereParameter date;
            private WhereParameter stockItemID;
            private WhereParameter openTargetName;
            private WhereParameter openEventID;
            /// <summary>
            /// Holds the tear-off once TearOff has built it, so all cached properties share one
            /// instance.
            /// </summary>
            private WhereParameterTearOff tearOff;
        }

        /// <summary>
        /// Lazily creates the clause bound to this entity. The same instance is returned until
        /// FlushData sets the field back to null.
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
        #endregion
    	
        #region Aggregate Clause
        /// <summary>
        /// Same lazy, cached shape as WhereClause, but for AggregateParameter objects. These are
        /// built from the column name alone, so no connection-string check is needed.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Keeps the entity whose Query receives the aggregate parameters.
            /// </summary>
            public AggregateClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }
        	
            public Talratix.Data.Core.AggregateParameter CatalogueID
            {
                get
                {
                    if(this.catalogueID == null)
                    {
                        // Example: the first read of Aggregate.CatalogueID adds one aggregate
                        // parameter to the Query. Later reads return it unchanged and add nothing.
                        this.catalogueID = TearOff.CatalogueID;
                    }
        
                    return this.catalogueID;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter CatalogueLine1
            {
                get
                {
                    if(this.catalogueLine1 == null)
                    {
                        this.catalogueLine1 = TearOff.CatalogueLine1;
                    }
        
                    return this.catalogueLine1;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter CatalogueLine2
            {
                get
                {
                    if(this.catalogueLine2 == null)
                    {
                        this.catalogueLine2 = TearOff.CatalogueLine2;
                    }
        
                    return this.catalogueLine2;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter CatalogueLine3
            {
                get
                {
                    if(this.catalogueLine3 == null)
                    {
                        this.catalogueLine3 = TearOff.CatalogueLine3;
                    }
        
                    return this.catalogueLine3;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter CatalogueLine4
            {
                get
                {
                    if(this.catalogueLine4 == null)
                    {
                        this.catalogueLine4 = TearOff.CatalogueLine4;
                    }
        
                    return this.catalogueLine4;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter ID
            {
                get
                {
                    if(this.iD == null)
                    {
                        this.iD = TearOff.ID;
                    }
        
                    return this.iD;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter OpenTargetID
            {
                get
                {
                    if(this.openTargetID == null)
                    {
                        this.openTargetID = TearOff.OpenTargetID;
                    }
        
                    return this.openTargetID;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter SourceTable
            {
                get
                {
                    if(this.sourceTable == null)
                    {
                        this.sourceTable = TearOff.SourceTable;
                    }
        
                    return this.sourceTable;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter Date
            {
                get
                {
                    if(this.date == null)
                    {
                        // Caches the aggregate on STATUSDATE, the column behind the Date property.
                        this.date = TearOff.Date;
                    }
        
                    return this.date;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter StockItemID
            {
                get
                {
                    if(this.stockItemID == null)
                    {
                        this.stockItemID = TearOff.StockItemID;
                    }
        
                    return this.stockItemID;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter OpenTargetName
            {
                get
                {
                    if(this.openTargetName == null)
                    {
                        this.openTargetName = TearOff.OpenTargetName;
                    }
        
                    return this.openTargetName;
                }
            }
            
            public Talratix.Data.Core.AggregateParameter OpenEventID
            {
                get
                {
                    if(this.openEventID == null)
                    {
                        this.openEventID = TearOff.OpenEventID;
                    }
        
                    return this.openEventID;
                }
            }
            
            /// <summary>
            /// Built once per clause. Its properties add a new aggregate parameter on every read,
            /// unlike the cached ones above.
            /// </summary>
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

            #region AggregateParameterTearOff Class

            /// <summary>
            /// Each getter builds an AggregateParameter for one column from ColumnNames and adds it
            /// through AddAggregateParameter. Nothing is cached here, so two direct reads add two
            /// parameters.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    // Keeps the clause so each getter can reach the clause's private entity field
                    // and its Query.
                    this.aggregateClause = aggregateClause;
                }
        	
                public Talratix.Data.Core.AggregateParameter CatalogueID
                {
                    get
                    {					
                        // Only the column name is passed. Anything else the aggregate needs is set
                        // by the caller on the returned object, which is the one already in the
                        // Query.
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.CatalogueID);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter CatalogueLine1
                {
                    get
                    {					
                        // Same create-register-return sequence for CatalogueLine1.
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.CatalogueLine1);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter CatalogueLine2
                {
                    get
                    {					
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.CatalogueLine2);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter CatalogueLine3
                {
                    get
                    {					
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.CatalogueLine3);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter CatalogueLine4
                {
                    get
                    {					
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.CatalogueLine4);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter ID
                {
                    get
                    {					
                        // Aggregate on the ID column, registered as soon as it is read.
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.ID);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter OpenTargetID
                {
                    get
                    {					
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.OpenTargetID);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter SourceTable
                {
                    get
                    {					
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.SourceTable);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter Date
                {
                    get
                    {					
                        // Uses STATUSDATE, the column behind the Date property.
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.Date);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter StockItemID
                {
                    get
                    {					
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.StockItemID);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter OpenTargetName
                {
                    get
                    {					
                        // Uses TARGET, the column behind OpenTargetName.
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.OpenTargetName);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.AggregateParameter OpenEventID
                {
                    get
                    {					
                        Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_OpenTransactionsView.ColumnNames.OpenEventID);
                        this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
                        return parameter;
                    }
                }
            	
                /// <summary>
                /// Set once by the constructor. It is the only link from the tear-off back to the
                /// entity.
                /// </summary>
                private AggregateClause aggregateClause;
            }
            #endregion
            	
            /// <summary>
            /// Entity whose Query collects every aggregate parameter made through this clause.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;
            /// <summary>
            /// Cache fields, null until the matching property is first read.
            /// </summary>
            private AggregateParameter catalogueID;
            private AggregateParameter catalogueLine1;
            private AggregateParameter catalogueLine2;
            private AggregateParameter catalogueLine3;
            private AggregateParameter catalogueLine4;
            private AggregateParameter iD;
            private AggregateParameter openTargetID;
            private AggregateParameter sourceTable;
            private AggregateParameter date;
            private AggregateParameter stockItemID;
            private AggregateParameter openTargetName;
            private AggregateParameter openEventID;
            private AggregateParameterTearOff tearOff;
        }

        /// <summary>
        /// Lazily creates the aggregate clause. It is shared until FlushData clears the field.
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
        #endregion
    	
        #region Having Clause
        /// <summary>
        /// Builds HAVING conditions per column, with the same lazy caching as the other two
        /// clauses. HavingParameter objects take only the column name.
        /// </summary>
        public class HavingClause
        {
            /// <summary>
            /// Keeps the entity whose Query receives the having parameters.
            /// </summary>
            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }
        	
            public Talratix.Data.Core.HavingParameter CatalogueID
            {
                get
                {
                    if(this.catalogueID == null)
                    {
                        // The first read registers one having parameter through TearOff, and later
                        // reads return the cached object.
                        this.catalogueID = TearOff.CatalogueID;
                    }
        
                    return this.catalogueID;
                }
            }
            
            public Talratix.Data.Core.HavingParameter CatalogueLine1
            {
                get
                {
                    if(this.catalogueLine1 == null)
                    {
                        this.catalogueLine1 = TearOff.CatalogueLine1;
                    }
        
                    return this.catalogueLine1;
                }
            }
            
            public Talratix.Data.Core.HavingParameter CatalogueLine2
            {
                get
                {
                    if(this.catalogueLine2 == null)
                    {
                        this.catalogueLine2 = TearOff.CatalogueLine2;
                    }
        
                    return this.catalogueLine2;
                }
            }
            
            public Talratix.Data.Core.HavingParameter CatalogueLine3
            {
                get
                {
                    if(this.catalogueLine3 == null)
                    {
                        this.catalogueLine3 = TearOff.CatalogueLine3;
                    }
        
                    return this.catalogueLine3;
                }
            }
            
            public Talratix.Data.Core.HavingParameter CatalogueLine4
            {
                get
                {
                    if(this.catalogueLine4 == null)
                    {
                        this.catalogueLine4 = TearOff.CatalogueLine4;
                    }
        
                    return this.catalogueLine4;
                }
            }
            
            public Talratix.Data.Core.HavingParameter ID
            {
                get
                {
                    if(this.iD == null)
                    {
                        this.iD = TearOff.ID;
                    }
        
                    return this.iD;
                }
            }
            
            public Talratix.Data.Core.HavingParameter OpenTargetID
            {
                get
                {
                    if(this.openTargetID == null)
                    {
                        this.openTargetID = TearOff.OpenTargetID;
                    }
        
                    return this.openTargetID;
                }
            }
            
            public Talratix.Data.Core.HavingParameter SourceTable
            {
                get
                {
                    if(this.sourceTable == null)
                    {
                        this.sourceTable = TearOff.SourceTable;
                    }
        
                    return this.sourceTable;
                }
            }
            
            public Talratix.Data.Core.HavingParameter Date
            {
                get
                {
                    if(this.date == null)
                    {
                        // Caches the having parameter for STATUSDATE, the Date property's column.
                        this.date = TearOff.Date;
                    }
        
                    return this.date;
                }
            }
            
            public Talratix.Data.Core.HavingParameter StockItemID
            {
                get
                {
                    if(this.stockItemID == null)
                    {
                        this.stockItemID = TearOff.StockItemID;
                    }
        
                    return this.stockItemID;
                }
            }
            
            public Talratix.Data.Core.HavingParameter OpenTargetName
            {
                get
                {
                    if(this.openTargetName == null)
                    {
                        this.openTargetName = TearOff.OpenTargetName;
                    }
        
                    return this.openTargetName;
                }
            }
            
            public Talratix.Data.Core.HavingParameter OpenEventID
            {
                get
                {
                    if(this.openEventID == null)
                    {
                        this.openEventID = TearOff.OpenEventID;
                    }
        
                    return this.openEventID;
                }
            }
            
            /// <summary>
            /// Shared tear-off for this clause. Reading its properties directly adds a new having
            /// parameter on each read.
            /// </summary>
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

            #region HavingParameterTearOff Class

            /// <summary>
            /// Each getter makes a HavingParameter from a ColumnNames value, adds it with
            /// AddHavingParameter and returns it. No caching happens here.
            /// </summary>
            public class HavingParameterTearOff
            {
                /// <summary>
                /// The HavingClause that owns this tear-off.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    // Stored privately. Each getter reads havingClause.entity, which the nested
                    // class may access.
                    this.havingClause = havingClause;
                }
        	
                public Talratix.Data.Core.HavingParameter CatalogueID
                {
                    get
                    {					
                        // The condition joins the Query as soon as the property is read. Its
                        // remaining settings are made on the returned object.
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.CatalogueID);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.HavingParameter CatalogueLine1
                {
                    get
                    {					
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.CatalogueLine1);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.HavingParameter CatalogueLine2
                {
                    get
                    {					
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.CatalogueLine2);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.HavingParameter CatalogueLine3
                {
                    get
                    {					
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.CatalogueLine3);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.HavingParameter CatalogueLine4
                {
                    get
                    {					
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.CatalogueLine4);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.HavingParameter ID
                {
                    get
                    {					
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.ID);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.HavingParameter OpenTargetID
                {
                    get
                    {					
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.OpenTargetID);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.HavingParameter SourceTable
                {
                    get
                    {					
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.SourceTable);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.HavingParameter Date
                {
                    get
                    {					
                        // Uses STATUSDATE for the Date property.
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.Date);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.HavingParameter StockItemID
                {
                    get
                    {					
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.StockItemID);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.HavingParameter OpenTargetName
                {
                    get
                    {					
                        // Uses TARGET for OpenTargetName.
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.OpenTargetName);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }

                public Talratix.Data.Core.HavingParameter OpenEventID
                {
                    get
                    {					
                        Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_OpenTransactionsView.ColumnNames.OpenEventID);
                        this.havingClause.entity.Query.AddHavingParameter(parameter);
                        return parameter;
                    }
                }
            	
                /// <summary>
                /// Set only by the constructor.
                /// </summary>
                private HavingClause havingClause;
            }
            #endregion
            	
            /// <summary>
            /// Entity whose Query collects the having parameters.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;
            /// <summary>
            /// Cache fields, null until first read.
            /// </summary>
            private HavingParameter catalogueID;
            private HavingParameter catalogueLine1;
            private HavingParameter catalogueLine2;
            private HavingParameter catalogueLine3;
            private HavingParameter catalogueLine4;
            private HavingParameter iD;
            private HavingParameter openTargetID;
            private HavingParameter sourceTable;
            private HavingParameter date;
            private HavingParameter stockItemID;
            private HavingParameter openTargetName;
            private HavingParameter openEventID;
            private HavingParameterTearOff tearOff;
        }

        /// <summary>
        /// Lazily creates the having clause. It is reused until FlushData clears the field.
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
        #endregion
        	
        #region Flush the data
    	
        /// <summary>
        /// Drops the three cached clause objects before the base flush, so the next read of Where,
        /// Aggregate or Having builds a fresh clause with empty caches. Without this step, a cached
        /// property would hand back a parameter object made before the flush instead of creating
        /// and registering a new one.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
            // The base flush runs last, after the clause references are cleared. What it resets is
            // decided by DataEntity.
            base.FlushData();
        }
        #endregion
        
        #region GetColumnFriendlyName
        /// <summary>
        /// Turns a database column name into the code-side name by reading the same-named static
        /// property of ColumnDBNames through reflection. Example: STATUSDATE gives Date, and TARGET
        /// gives OpenTargetName.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            Type type = typeof(ColumnDBNames);
            // GetProperty without binding flags matches the name case-sensitively. So statusdate,
            // or a name the view lacks, finds no property.
            System.Reflection.PropertyInfo info = type.GetProperty(colName);
            if (info == null)
            {
                // An empty string tells SetCodeColumns to keep the column's existing name.
                return string.Empty;
            }
            // The property is static, so no instance is passed to GetValue.
            return (string)info.GetValue(null, null);
        } 
        #endregion
                 
        #region GetDBColumnName
        /// <summary>
        /// Reverse of GetColumnFriendlyName: looks up a static property of ColumnNames by its
        /// code-side name. Example: Date gives STATUSDATE, and CatalogueLine1 gives CATALOGUELINE1.
        /// GetTable relies on this, which works only while Parameters and ColumnNames use the same
        /// property names.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            Type type = typeof(ColumnNames);
            System.Reflection.PropertyInfo info = type.GetProperty(colName);
            if (info == null)
            {
                // An unknown or differently cased name yields an empty string rather than an
                // exception.
                return string.Empty;
            }
            return (string)info.GetValue(null, null);
        } 
        #endregion
        
       #region GetCodeColumn
        
        /// <summary>
        /// Returns the code-to-description dictionary for a code-side column name, read from a
        /// static property of _OpenTransactionsViewCodes. That class declares no properties, so no
        /// name is found and the result is a new empty dictionary. The same happens whenever
        /// CodeColumns is false.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starting with an empty dictionary gives callers a non-null result they can test with
            // Count.
            Dictionary<string, string> codes = new Dictionary<string, string>();

            if (this.CodeColumns)
            {
                Type type = typeof(_OpenTransactionsViewCodes);
                System.Reflection.PropertyInfo info = type.GetProperty(colName);
                if (info != null)
                {
                    // The found property must return a Dictionary<string, string>, or this cast
                    // throws.
                    codes = (Dictionary<string, string>)info.GetValue(null, null);
                }
            }

            return codes;
        } 
        #endregion
        
        #region GetTable
        
        /// <summary>
        /// Builds table metadata from the OleDb parameter definitions: one Column per Parameters
        /// property. Each carries the database name, code-side name, DbType name, and the size,
        /// precision and scale of the parameter. Code values are not loaded here; each column gets
        /// an empty CodeValues, unlike in GetTableAndCodeValues.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();

            // GetProperties with no flags returns public static and instance properties.
            // Parameters declares twelve static ones, one per column, and their order is whatever
            // reflection returns.
            System.Reflection.PropertyInfo[] info = typeof(Parameters).GetProperties();
            if (info.Length > 0)
            {
                for (int i = 0; i < info.Length; i++)
                {
                    string propName = info[i].Name;

                    // Example: the property CatalogueLine1 gives the column name CATALOGUELINE1.
                    string colName = GetColumnDBName(propName);
                    // Reading the static property runs its getter, which builds a new
                    // OleDbParameter. Here it only carries type and size information.
                    System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)info[i].GetValue(null, null);
                    // ADO.NET derives DbType from the OleDbType given in Parameters: Integer
                    // becomes Int32, VarWChar becomes String, VarChar becomes AnsiString and
                    // DBTimeStamp becomes DateTime. The enum name is stored as the data type text.
                    string dataType = param.DbType.ToString();

                    // Size is 100 for the four catalogue lines, 254 for the target name and 0 for
                    // the rest, whose parameters are created without a size. Precision and scale
                    // are left at 0 for every column here.
                    int maximumLength = param.Size;
                    int numericPrecision = param.Precision;
                    int numericScale = param.Scale;
                    // Called for its code dictionary, which stays empty under the rules of
                    // GetCodeColumn.
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    CodeValues code = new CodeValues();

                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colName, propName, dataType, maximumLength, numericPrecision, numericScale, codes, code);
                    columns.Add(column);
                }
            }

            // The table carries the code-side name, the view name and the text of
            // TalratixDatabase.LIB as its database tag.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("OpenTransactionsView", "OPENTRANSACTIONSVIEW", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }
        
        #endregion
        
       #region GetTableAndCodeValues

        /// <summary>
        /// Same walk over Parameters as GetTable, but each column also gets code values loaded
        /// through GetCodeColumnData with the four connection strings. With an empty codes
        /// dictionary, as GetCodeColumn gives for every column here, no connection string is used
        /// and each column's CodeValues stays empty.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();

            System.Reflection.PropertyInfo[] info = typeof(Parameters).GetProperties();
            if (info.Length > 0)
            {
                for (int i = 0; i < info.Length; i++)
                {
                    string propName = info[i].Name;

                    string colName = GetColumnDBName(propName);
                    System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)info[i].GetValue(null, null);
                    string dataType = param.DbType.ToString();

                    int maximumLength = param.Size;
                    int numericPrecision = param.Precision;
                    int numericScale = param.Scale;
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // The codes found just above gate the load. A column without codes never
                    // causes the code-value class to be constructed.
                    CodeValues codeData = this.GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(colName, propName, dataType, maximumLength, numericPrecision, numericScale, codes, codeData);
                    columns.Add(column);
                }
            }

            // Built exactly as in GetTable, so the two differ only in the CodeValues of each
            // column.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("OpenTransactionsView", "OPENTRANSACTIONSVIEW", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }
        
        #endregion
        
        #region GetCodeColumnData
        
        /// <summary>
        /// Loads display values for one column by creating _OpenTransactionsViewCodeValues with the
        /// four connection strings and reading the property named after the column. This happens
        /// only when CodeColumns is true and codes has entries. Otherwise, or when the loaded
        /// dictionary is empty, an empty CodeValues comes back.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeData = new CodeValues();
            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    // The nested type is found by its name string and built through the
                    // constructor that takes four strings. Renaming the class or changing that
                    // constructor's parameters therefore fails only at run time, not at compile
                    // time.
                    Type t = typeof(_OpenTransactionsView);
                    Type t1 = t.GetNestedType("_OpenTransactionsViewCodeValues");
                    object[] p = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] pT = { typeof(string), typeof(string), typeof(string), typeof(string) };
                    object constructedObject = t1.GetConstructor(pT).Invoke(p);

                    Type type = typeof(_OpenTransactionsViewCodeValues);
                    System.Reflection.PropertyInfo info = type.GetProperty(colName);
                    // The property is read from the new instance, so any loading it does uses the
                    // connection strings just handed to the base DataEntityCodes. The value must
                    // be a Dictionary<object, object>, or the cast throws.
                    Dictionary<object, object> codeValues = (Dictionary<object,object>) info.GetValue(constructedObject, null);
                    if (codeValues.Count > 0)
                    {
                        // The values are stored under the code-side column name passed in.
                        codeData.Add(colName, codeValues);
                    }
                }
            } 

            return codeData;
        } 
        #endregion
        
        #region SetCodeColumns

        /// <summary>
        /// Prepares the loaded DataTable for display and returns its row count. It first renames
        /// columns from database names to code-side names. Then, when CodeColumns and addCodes are
        /// both true, it adds a string column named after each coded column plus Desc and fills it
        /// row by row from that column's code dictionary.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            string newColName = string.Empty;
            // Example: columns STATUSDATE and TARGET become Date and OpenTargetName. A column with
            // no entry in ColumnDBNames gets an empty friendly name and keeps its own.
            for (int j = 0; j < this.DataTable.Columns.Count; j++)
            {
                newColName = this.GetColumnFriendlyName(this.DataTable.Columns[j].ColumnName);
                if (!string.IsNullOrEmpty(newColName))
                {
                    this.DataTable.Columns[j].ColumnName = newColName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    if (seletedTable == null)
                    {
                        // Metadata comes from the caller's seletedTable when one is given. Only
                        // when it is null is it built with GetTableAndCodeValues and the four
                        // connection strings.
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    List<CodeValues> ColCodeValues = new List<CodeValues>();
                    
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column col = seletedTable.Columns[i];
                        bool ColCodeValuesDifferent = false;
                        // A column qualifies only if it has codes and is present in the DataTable
                        // under its friendly name. The renaming loop above has already run, so
                        // FriendlyName matches the renamed column.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            ColCodeValuesDifferent = false;
                            // A description column is added only when at least one code differs
                            // from its own description. Example: codes {A: A, B: B} map every
                            // value to itself, so no Desc column is made, while {A: Active, B: B}
                            // has one differing pair and gets one.
                            foreach (KeyValuePair<string, string> item in col.CodeValues.Codes)
                            {
                                if (!item.Key.Equals(item.Value))
                                {
                                    ColCodeValuesDifferent = true;
                                    break;
                                }
                            }
                            if (ColCodeValuesDifferent)
                            {
                                // The new column takes the friendly name plus Desc, such as
                                // SourceTableDesc. DataTable.Columns.Add throws if a column with
                                // that name already exists.
                                DataColumn codeColumn = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(codeColumn);
                                CodeValues ColCodeValue = new CodeValues();
                                // The description column's name is stored with its code
                                // dictionary, so the row loop can find the dictionary by column
                                // name.
                                ColCodeValue.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                ColCodeValues.Add(ColCodeValue);
                            }
                        }
                    }
                    
                    // If no column qualified, the rows are left untouched and only the renaming
                    // has happened.
                    if (ColCodeValues.Count > 0)
                    {											   
            							
                        string code = string.Empty;
                        string colDesc = string.Empty;
                        string cds = string.Empty;
                        DataRow rw;

                        // Filling passes over every row and every column. A column qualifies when
                        // its name ends in Desc and a recorded mapping matches it ignoring case,
                        // so a data column that merely ends in Desc without a mapping is left
                        // alone.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            rw = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues val = ColCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (val != null)
                                    {
                                        // Removing the four characters of Desc gives the source
                                        // column, so SourceTableDesc gives SourceTable.
                                        code = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // The source value must be a string for the lookup.
                                            // The cast throws for DBNull or a non-string value,
                                            // and the dictionary indexer throws
                                            // KeyNotFoundException for a code missing from it.
                                            cds = (string)rw[code];
                                            rw[colDesc] = val.Codes[cds];
                                        }
                                        catch
                                        {
                                            // Any failure above falls back to copying the raw
                                            // source value. An unknown code X therefore shows as X
                                            // in the description column.
                                            rw[colDesc] = rw[code];
                                        }
                                    }
                                }
                            }
                        }
                    }//EndOf ColCodeValues.Count > 0
                }
            }
            // Returns the number of rows whether or not any description column was added.
            return this.DataTable.Rows.Count;
        }
        #endregion
        
        #region Parameters
        
        /// <summary>
        /// OleDb parameter definitions, one static property per column. Every read returns a new
        /// OleDbParameter, so setting a value on one never changes what the next read returns.
        /// GetTable reads type and size from these, and their names must match ColumnNames for
        /// GetColumnDBName to resolve them.
        /// </summary>
        protected class Parameters
        {
            public static System.Data.OleDb.OleDbParameter CatalogueID
            {
                get
                {
                    // Integer columns carry no size; only the type is recorded.
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@CATALOGUEID", System.Data.OleDb.OleDbType.Integer);
                    return parameter;
                }
            }
            public static System.Data.OleDb.OleDbParameter CatalogueLine1
            {
                get
                {
                    // VarWChar with size 100, which GetTable reports as data type String with
                    // maximum length 100.
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@CATALOGUELINE1", System.Data.OleDb.OleDbType.VarWChar, 100);
                    return parameter;
                }
            }
            public static System.Data.OleDb.OleDbParameter CatalogueLine2
            {
                get
                {
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@CATALOGUELINE2", System.Data.OleDb.OleDbType.VarWChar, 100);
                    return parameter;
                }
            }
            public static System.Data.OleDb.OleDbParameter CatalogueLine3
            {
                get
                {
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@CATALOGUELINE3", System.Data.OleDb.OleDbType.VarWChar, 100);
                    return parameter;
                }
            }
            public static System.Data.OleDb.OleDbParameter CatalogueLine4
            {
                get
                {
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@CATALOGUELINE4", System.Data.OleDb.OleDbType.VarWChar, 100);
                    return parameter;
                }
            }
            public static System.Data.OleDb.OleDbParameter ID
            {
                get
                {
                    // The ID parameter is an Integer, the same as the other id columns.
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
                    return parameter;
                }
            }
            public static System.Data.OleDb.OleDbParameter OpenTargetID
            {
                get
                {
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@OPENTARGETID", System.Data.OleDb.OleDbType.Integer);
                    return parameter;
                }
            }
            public static System.Data.OleDb.OleDbParameter SourceTable
            {
                get
                {
                    // No size is given here, so GetTable reports a maximum length of 0 for
                    // SourceTable.
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@SOURCETABLE", System.Data.OleDb.OleDbType.VarChar);
                    return parameter;
                }
            }
            public static System.Data.OleDb.OleDbParameter Date
            {
                get
                {
                    // Named after the STATUSDATE column although the property is Date. DBTimeStamp
                    // maps to DbType.DateTime.
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@STATUSDATE", System.Data.OleDb.OleDbType.DBTimeStamp);
                    return parameter;
                }
            }
            public static System.Data.OleDb.OleDbParameter StockItemID
            {
                get
                {
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@STOCKITEMID", System.Data.OleDb.OleDbType.Integer);
                    return parameter;
                }
            }
            public static System.Data.OleDb.OleDbParameter OpenTargetName
            {
                get
                {
                    // The TARGET column allows 254 wide characters in the OleDb form.
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@TARGET", System.Data.OleDb.OleDbType.VarWChar, 254);
                    return parameter;
                }
            }
            public static System.Data.OleDb.OleDbParameter OpenEventID
            {
                get
                {
                    System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@OPENEVENTID", System.Data.OleDb.OleDbType.Integer);
                    return parameter;
                }
            }
        }
    
        #endregion
        
        #region Column Names

        /// <summary>
        /// Maps each code-side property name to its view column. These strings are the keys for the
        /// entity properties and for every where, aggregate and having parameter, and
        /// GetColumnDBName finds them by reflection on the property name.
        /// </summary>
        public class ColumnNames
        {
            public static string CatalogueID
            {
                get { return "CATALOGUEID";}
            }
            
            public static string CatalogueLine1
            {
                get { return "CATALOGUELINE1";}
            }
            
            public static string CatalogueLine2
            {
                get { return "CATALOGUELINE2";}
            }
            
            public static string CatalogueLine3
            {
                get { return "CATALOGUELINE3";}
            }
            
            public static string CatalogueLine4
            {
                get { return "CATALOGUELINE4";}
            }
            
            public static string ID
            {
                get { return "ID";}
            }
            
            public static string OpenTargetID
            {
                get { return "OPENTARGETID";}
            }
            
            public static string SourceTable
            {
                get { return "SOURCETABLE";}
            }
            
            /// <summary>
            /// Date maps to STATUSDATE, not to a column named DATE.
            /// </summary>
            public static string Date
            {
                get { return "STATUSDATE";}
            }
            
            public static string StockItemID
            {
                get { return "STOCKITEMID";}
            }
            
            public static string OpenTargetName
            {
                // OpenTargetName maps to TARGET. This and Date are the only two names that differ
                // from their columns.
                get { return "TARGET";}
            }
            
            public static string OpenEventID
            {
                get { return "OPENEVENTID";}
            }
        }
        
        #endregion
        
        #region Column DB Names

        /// <summary>
        /// Reverse map from view column to code-side name. Its property names are the upper-case
        /// column names, so GetColumnFriendlyName can look them up with a DataTable column name,
        /// and each entry must stay the exact inverse of ColumnNames.
        /// </summary>
        public class ColumnDBNames
        {
            public static string CATALOGUEID
            {
                get
                {
                    return "CatalogueID";
                }
            }
            
            public static string CATALOGUELINE1
            {
                get
                {
                    return "CatalogueLine1";
                }
            }
            
            public static string CATALOGUELINE2
            {
                get
                {
                    return "CatalogueLine2";
                }
            }
            
            public static string CATALOGUELINE3
            {
                get
                {
                    return "CatalogueLine3";
                }
            }
            
            public static string CATALOGUELINE4
            {
                get
                {
                    return "CatalogueLine4";
                }
            }
            
            public static string ID
            {
                get
                {
                    return "ID";
                }
            }
            
            public static string OPENTARGETID
            {
                get
                {
                    return "OpenTargetID";
                }
            }
            
            public static string SOURCETABLE
            {
                get
                {
                    return "SourceTable";
                }
            }
            
            public static string STATUSDATE
            {
                get
                {
                    // Inverse of ColumnNames.Date.
                    return "Date";
                }
            }
            
            public static string STOCKITEMID
            {
                get
                {
                    return "StockItemID";
                }
            }
            
            public static string TARGET
            {
                get
                {
                    // Inverse of ColumnNames.OpenTargetName.
                    return "OpenTargetName";
                }
            }
            
            public static string OPENEVENTID
            {
                get
                {
                    return "OpenEventID";
                }
            }
        }
        
        #endregion

        #region ParametersOracle

        /// <summary>
        /// Oracle counterparts of Parameters, with the same property names and text sizes. They are
        /// used only for where parameters when the connection string contains CONNECT_DATA=;
        /// GetTable and GetTableAndCodeValues read Parameters and never this class.
        /// </summary>
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueID
            {
                get
                {
                    // Int32 corresponds to the OleDb Integer used for the same column.
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@CATALOGUEID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueLine1
            {
                get
                {
                    // NVarchar2 of size 100, the Oracle form of the OleDb VarWChar of size 100.
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@CATALOGUELINE1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueLine2
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@CATALOGUELINE2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueLine3
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@CATALOGUELINE3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueLine4
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@CATALOGUELINE4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter ID
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter OpenTargetID
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@OPENTARGETID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter SourceTable
            {
                get
                {
                    // Varchar2 without a size, matching the sizeless VarChar in Parameters.
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@SOURCETABLE", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter Date
            {
                get
                {
                    // OracleDbType.Date is used here where the OleDb form uses DBTimeStamp.
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@STATUSDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter StockItemID
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@STOCKITEMID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter OpenTargetName
            {
                get
                {
                    // NVarchar2 of 254 for the TARGET column, as in the OleDb form.
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@TARGET", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 254);
                    return parameter;
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter OpenEventID
            {
                get
                {
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@OPENEVENTID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                    return parameter;
                }
            }
        }
    
        #endregion

        #region _OpenTransactionsViewCodes

        /// <summary>
        /// Declares no properties, so GetCodeColumn finds no code dictionary for any column name. A
        /// static Dictionary&lt;string, string&gt; property named after a code-side column is what
        /// GetCodeColumn would return for that column.
        /// </summary>
        public class _OpenTransactionsViewCodes
        {
        }
        #endregion

        #region _OpenTransactionsViewCodeValues

        // this class gets the code value data for the class
        public class _OpenTransactionsViewCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            string strConnectionString = string.Empty;

            /// <summary>
            /// Leaves the base connection strings at whatever DataEntityCodes starts them with.
            /// </summary>
            public _OpenTransactionsViewCodeValues()
            {
                strConnectionString = string.Empty;
            }

            /// <summary>
            /// GetCodeColumnData calls this constructor by reflection with exactly four string
            /// arguments. The strings are handed to the base DataEntityCodes in the order CAT, LIB,
            /// LOCAL, STATS, where any property read afterwards can use them.
            /// </summary>
            public _OpenTransactionsViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                strConnectionString = string.Empty;

                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
    }
}
