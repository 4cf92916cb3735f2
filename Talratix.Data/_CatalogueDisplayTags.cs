/*
 * Maps the CATDISPLAY_TAGS table, eight text columns, onto an entity whose properties read and
 * write row values through the DataEntity base, keyed by the database names in ColumnNames. The
 * Where, Aggregate and Having properties build nested clause objects on first use. Their column
 * properties add one parameter per column to the entity's Query, and for where conditions the
 * parameter type, Oracle or OLE DB, is picked from the connection string. ColumnNames and
 * ColumnDBNames translate between property and database names, and reflection over them and over
 * Parameters drives GetTable, GetTableAndCodeValues and SetCodeColumns. Insert, update and delete
 * commands are built for both providers, binding parameters by position.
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
	/// Encapsulates the 'CATDISPLAY_TAGS' table
	/// </summary>

	public abstract class _CatalogueDisplayTags : Talratix.Data.Core.DataEntity
	{
		#region Database Code:
		
		/*
            
------------------------------------------------
-- Table: CATDISPLAY_TAGS 
------------------------------------------------

CREATE TABLE "CATDISPLAY_TAGS" (
"CT_LINE1"    VARCHAR (20 ) DEFAULT '' NOT NULL,
"CT_LINE2"    VARCHAR (20 ) DEFAULT '' NOT NULL,
"CT_LINE3"    VARCHAR (20 ) DEFAULT '' NOT NULL,
"CT_LINE4"    VARCHAR (20 ) DEFAULT '' NOT NULL,
"CT_TAGLIST1" VARCHAR (60 ) DEFAULT '' NOT NULL,
"CT_TAGLIST2" VARCHAR (60 ) DEFAULT '' NOT NULL,
"CT_TAGLIST3" VARCHAR (60 ) DEFAULT '' NOT NULL,
"CT_TAGLIST4" VARCHAR (60 ) DEFAULT '' NOT NULL
);


		*/
		#endregion

		private _CatalogueDisplayTags.WhereClause _whereClause;
		/// <summary>
		/// Together with _whereClause above, these fields hold the clause objects that Where,
		/// Aggregate and Having create on first read. They stay null until that first read, and
		/// FlushData sets all three back to null.
		/// </summary>
		private _CatalogueDisplayTags.AggregateClause _aggregateClause;
		private _CatalogueDisplayTags.HavingClause _havingClause;

		#region Constructors:
		/// <summary>
		/// Runs the DataEntity constructor first, then sets the table identity. The command
		/// builders read this.Table when they build their SQL, so the value set here appears in
		/// every insert, update and delete statement this class produces.
		/// </summary>
		public _CatalogueDisplayTags():base()
		{
			// These settings tie the entity to the CATDISPLAY_TAGS table in the CAT database.
			// CodeColumns is false, so the code-column methods return empty results unless a
			// caller turns it on.
			this.Table = "CATDISPLAY_TAGS";
			this.IsView = false;
			this.DatabaseValue = TalratixDatabase.CAT;
			this.CodeColumns = false;
		}
		#endregion

        #region Table Column Properties:
        /// <summary>
        /// Reads and writes the CT_LINE1 value of the entity's current row. The key handed to the
        /// base is the database column name, not the property name "Line1Title".
        /// </summary>
        public string Line1Title
        {
            get { return base.GetString(ColumnNames.Line1Title); }
            set { base.SetString(ColumnNames.Line1Title, value); }
        }
        /// <summary>
        /// Same pattern as Line1Title for CT_LINE2, a 20-character column in the table definition.
        /// </summary>
        public string Line2Title
        {
            get { return base.GetString(ColumnNames.Line2Title); }
            set { base.SetString(ColumnNames.Line2Title, value); }
        }
        /// <summary>
        /// Same pattern for CT_LINE3, also 20 characters.
        /// </summary>
        public string Line3Title
        {
            get { return base.GetString(ColumnNames.Line3Title); }
            set { base.SetString(ColumnNames.Line3Title, value); }
        }
        /// <summary>
        /// Same pattern for CT_LINE4, the last of the four 20-character title columns.
        /// </summary>
        public string Line4Title
        {
            get { return base.GetString(ColumnNames.Line4Title); }
            set { base.SetString(ColumnNames.Line4Title, value); }
        }
        /// <summary>
        /// Reads and writes CT_TAGLIST1, a 60-character column. The four tag list columns are the
        /// only ones the update and delete commands use to find a stored row.
        /// </summary>
        public string TagListLine1
        {
            get { return base.GetString(ColumnNames.TagListLine1); }
            set { base.SetString(ColumnNames.TagListLine1, value); }
        }
        /// <summary>
        /// Same pattern for CT_TAGLIST2.
        /// </summary>
        public string TagListLine2
        {
            get { return base.GetString(ColumnNames.TagListLine2); }
            set { base.SetString(ColumnNames.TagListLine2, value); }
        }
        /// <summary>
        /// Same pattern for CT_TAGLIST3.
        /// </summary>
        public string TagListLine3
        {
            get { return base.GetString(ColumnNames.TagListLine3); }
            set { base.SetString(ColumnNames.TagListLine3, value); }
        }
        /// <summary>
        /// Same pattern for CT_TAGLIST4.
        /// </summary>
        public string TagListLine4
        {
            get { return base.GetString(ColumnNames.TagListLine4); }
            set { base.SetString(ColumnNames.TagListLine4, value); }
        }
        #endregion

        #region Clause Properties
        /// <summary>
        /// Returns one WhereClause per entity, built on first read and bound to this entity so that
        /// its parameters go into this entity's Query. After FlushData a new clause is built, so
        /// its per-column cache starts empty again.
        /// </summary>
        public _CatalogueDisplayTags.WhereClause Where
        {
            get
            {
                // A null field means either that Where has not been read since construction or
                // that FlushData ran since the last read.
                if (_whereClause == null)
                {
                    _whereClause = new _CatalogueDisplayTags.WhereClause(this);
                }
                return _whereClause;
            }
        }

        /// <summary>
        /// Lazily built AggregateClause for this entity, following the same build-once pattern as
        /// Where.
        /// </summary>
        public _CatalogueDisplayTags.AggregateClause Aggregate
        {
            get
            {
                if (_aggregateClause == null)
                {
                    _aggregateClause = new _CatalogueDisplayTags.AggregateClause(this);
                }
                return _aggregateClause;
            }
        }

        /// <summary>
        /// Lazily built HavingClause for this entity, following the same build-once pattern as
        /// Where.
        /// </summary>
        public _CatalogueDisplayTags.HavingClause Having
        {
            get
            {
                if (_havingClause == null)
                {
                    _havingClause = new _CatalogueDisplayTags.HavingClause(this);
                }
                return _havingClause;
            }
        }
        #endregion

        #region Where Clause
        /// <summary>
        /// Wraps an entity and hands out one WhereParameter per column. Each column property asks
        /// the tear-off for a parameter only once and keeps it, so the query gets at most one
        /// condition per column through this class, however often the property is read.
        /// </summary>
        public class WhereClause
        {
            #region WhereParameter TearOff's
            /// <summary>
            /// Builds WhereParameters without any caching. Each property getter creates a
            /// parameter, registers it on the owning entity's Query and returns it to the caller.
            /// </summary>
            public class WhereParameterTearOff
            {
                #region Line1Title        
                public WhereParameter Line1Title
                {
                    get 
                    {
                        // The provider test below reads the entity's ConnectionString on every
                        // call, so the choice follows whatever connection string the entity holds
                        // at that moment. String.Contains is case-sensitive, so only the exact
                        // upper-case "CONNECT_DATA=" selects the Oracle parameter. A null
                        // ConnectionString throws a NullReferenceException at this test.
                        WhereParameter parm;
                        //Check data provider using ConnectionString must contain CONNECT_DATA for Oracle
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // For an Oracle connection the condition gets a fresh OracleParameter
                            // of type Varchar2 with size 20, so each condition owns its own
                            // parameter object.
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.Line1Title, _CatalogueDisplayTags.ParametersOracle.Line1Title);
                        }
                        else
                        {
                            // Any other connection string gets a fresh OleDbParameter of type
                            // VarWChar with size 20.
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.Line1Title, _CatalogueDisplayTags.Parameters.Line1Title);
                        }
                        // Every call to this getter adds a new parameter to the entity's query.
                        // The caller therefore gets one more condition each time it reads the
                        // property. WhereClause caches the first result, so reading it through
                        // Where adds the condition only once.
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        // Returns the same instance that was just passed to AddWhereParameter, so
                        // the caller holds the registered parameter.
                        return parm;
                    }
                }
                #endregion
                #region Line2Title        
                /// <summary>
                /// Same provider choice and registration as Line1Title, for CT_LINE2 with a
                /// 20-character parameter.
                /// </summary>
                public WhereParameter Line2Title
                {
                    get
                    {
                        WhereParameter parm;
                        //Check data provider using ConnectionString must contain CONNECT_DATA for Oracle
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.Line2Title, _CatalogueDisplayTags.ParametersOracle.Line2Title);
                        }
                        else
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.Line2Title, _CatalogueDisplayTags.Parameters.Line2Title);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region Line3Title        
                /// <summary>
                /// Same provider choice and registration, for CT_LINE3.
                /// </summary>
                public WhereParameter Line3Title
                {
                    get
                    {
                        WhereParameter parm;
                        //Check data provider using ConnectionString must contain CONNECT_DATA for Oracle
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.Line3Title, _CatalogueDisplayTags.ParametersOracle.Line3Title);
                        }
                        else
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.Line3Title, _CatalogueDisplayTags.Parameters.Line3Title);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region Line4Title        
                /// <summary>
                /// Same provider choice and registration, for CT_LINE4.
                /// </summary>
                public WhereParameter Line4Title
                {
                    get
                    {
                        WhereParameter parm;
                        //Check data provider using ConnectionString must contain CONNECT_DATA for Oracle
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.Line4Title, _CatalogueDisplayTags.ParametersOracle.Line4Title);
                        }
                        else
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.Line4Title, _CatalogueDisplayTags.Parameters.Line4Title);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region TagListLine1        
                /// <summary>
                /// Same provider choice and registration, for CT_TAGLIST1. Here both parameter
                /// kinds are sized 60.
                /// </summary>
                public WhereParameter TagListLine1
                {
                    get
                    {
                        WhereParameter parm;
                        //Check data provider using ConnectionString must contain CONNECT_DATA for Oracle
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.TagListLine1, _CatalogueDisplayTags.ParametersOracle.TagListLine1);
                        }
                        else
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.TagListLine1, _CatalogueDisplayTags.Parameters.TagListLine1);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region TagListLine2        
                /// <summary>
                /// Same as TagListLine1, for CT_TAGLIST2 with size 60.
                /// </summary>
                public WhereParameter TagListLine2
                {
                    get
                    {
                        WhereParameter parm;
                        //Check data provider using ConnectionString must contain CONNECT_DATA for Oracle
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.TagListLine2, _CatalogueDisplayTags.ParametersOracle.TagListLine2);
                        }
                        else
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.TagListLine2, _CatalogueDisplayTags.Parameters.TagListLine2);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region TagListLine3        
                /// <summary>
                /// Same as TagListLine1, for CT_TAGLIST3 with size 60.
                /// </summary>
                public WhereParameter TagListLine3
                {
                    get
                    {
                        WhereParameter parm;
                        //Check data provider using ConnectionString must contain CONNECT_DATA for Oracle
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.TagListLine3, _CatalogueDisplayTags.ParametersOracle.TagListLine3);
                        }
                        else
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.TagListLine3, _CatalogueDisplayTags.Parameters.TagListLine3);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region TagListLine4        
                /// <summary>
                /// Same as TagListLine1, for CT_TAGLIST4 with size 60.
                /// </summary>
                public WhereParameter TagListLine4
                {
                    get
                    {
                        WhereParameter parm;
                        //Check data provider using ConnectionString must contain CONNECT_DATA for Oracle
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.TagListLine4, _CatalogueDisplayTags.ParametersOracle.TagListLine4);
                        }
                        else
                        {
                            parm = new WhereParameter(_CatalogueDisplayTags.ColumnNames.TagListLine4, _CatalogueDisplayTags.Parameters.TagListLine4);
                        }
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                #endregion

                /// <summary>
                /// Back reference to the owning WhereClause. The getters reach the entity through
                /// it as whereClause.entity, which they can do because the tear-off is nested
                /// inside WhereClause and may read its private field.
                /// </summary>
                public _CatalogueDisplayTags.WhereClause whereClause;
                /// <summary>
                /// Created only by WhereClause.TearOff, which passes the clause itself.
                /// </summary>
                public WhereParameterTearOff(_CatalogueDisplayTags.WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
            }
            #endregion
                                   
            /// <summary>
            /// The entity whose ConnectionString picks the parameter type and whose Query receives
            /// each condition. It is typed as DataEntity, so the clause accepts any entity, not
            /// only this table's.
            /// </summary>
            private DataEntity entity;
            /// <summary>
            /// The entity's Where property calls this with the entity itself.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public WhereParameter Line1Title
            {
                get
                {
                    // The cache makes repeated reads of Where.Line1Title return the same parameter
                    // and register it with the query only once. Reading TearOff.Line1Title
                    // directly would register a new one on every read.
                    if(_line1Title == null)
                    {
                        _line1Title = TearOff.Line1Title;
                    }
                    return _line1Title;
                }
            }

            /// <summary>
            /// Cached CT_LINE2 condition, built through the tear-off on the first read and returned
            /// unchanged afterwards.
            /// </summary>
            public WhereParameter Line2Title
            {
                get
                {
                    if(_line2Title == null)
                    {
                        _line2Title = TearOff.Line2Title;
                    }
                    return _line2Title;
                }
            }

            /// <summary>
            /// Cached CT_LINE3 condition, built on the first read.
            /// </summary>
            public WhereParameter Line3Title
            {
                get
                {
                    if(_line3Title == null)
                    {
                        _line3Title = TearOff.Line3Title;
                    }
                    return _line3Title;
                }
            }

            /// <summary>
            /// Cached CT_LINE4 condition, built on the first read.
            /// </summary>
            public WhereParameter Line4Title
            {
                get
                {
                    if(_line4Title == null)
                    {
                        _line4Title = TearOff.Line4Title;
                    }
                    return _line4Title;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST1 condition, built on the first read.
            /// </summary>
            public WhereParameter TagListLine1
            {
                get
                {
                    if(_tagListLine1 == null)
                    {
                        _tagListLine1 = TearOff.TagListLine1;
                    }
                    return _tagListLine1;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST2 condition, built on the first read.
            /// </summary>
            public WhereParameter TagListLine2
            {
                get
                {
                    if(_tagListLine2 == null)
                    {
                        _tagListLine2 = TearOff.TagListLine2;
                    }
                    return _tagListLine2;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST3 condition, built on the first read.
            /// </summary>
            public WhereParameter TagListLine3
            {
                get
                {
                    if(_tagListLine3 == null)
                    {
                        _tagListLine3 = TearOff.TagListLine3;
                    }
                    return _tagListLine3;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST4 condition, built on the first read.
            /// </summary>
            public WhereParameter TagListLine4
            {
                get
                {
                    if(_tagListLine4 == null)
                    {
                        _tagListLine4 = TearOff.TagListLine4;
                    }
                    return _tagListLine4;
                }
            }

            /// <summary>
            /// Holds the single tear-off for this clause. TearOff creates it lazily.
            /// </summary>
            private _CatalogueDisplayTags.WhereClause.WhereParameterTearOff tearOff;
            /// <summary>
            /// Public, so a caller can bypass the per-column cache, for example to put two
            /// conditions on CT_LINE1. Each read of TearOff.Line1Title adds another condition to
            /// the query.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if(tearOff == null)
                    {
                        tearOff = new _CatalogueDisplayTags.WhereClause.WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }
        
            #region WhereParameter Members

            /// <summary>
            /// Per-column cache fields, null until the matching property is first read. They belong
            /// to the clause instance, so they are dropped with it when FlushData clears
            /// _whereClause.
            /// </summary>
            private WhereParameter _line1Title;			
            private WhereParameter _line2Title;			
            private WhereParameter _line3Title;			
            private WhereParameter _line4Title;			
            private WhereParameter _tagListLine1;			
            private WhereParameter _tagListLine2;			
            private WhereParameter _tagListLine3;			
            private WhereParameter _tagListLine4;			
            #endregion
        }
        #endregion

        #region Aggregate Clause
        /// <summary>
        /// Same structure as WhereClause, for aggregate parameters. Unlike the where path, no
        /// provider check is made: each aggregate is built from the column name alone.
        /// </summary>
        public class AggregateClause
        {
            #region Aggregate TearOff's
            public class AggregateParameterTearOff
            {
                #region Line1Title
                public AggregateParameter Line1Title
                {
                    get 
                    { 
                        // Like the where tear-off, every read registers a fresh aggregate with the
                        // query. The caching in AggregateClause is what keeps it to one per
                        // column.
                        AggregateParameter aggregate = new AggregateParameter(_CatalogueDisplayTags.ColumnNames.Line1Title);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;    
                    }
                }
                #endregion
                #region Line2Title
                /// <summary>
                /// Same as Line1Title, for CT_LINE2.
                /// </summary>
                public AggregateParameter Line2Title
                {
                    get 
                    { 
                        AggregateParameter aggregate = new AggregateParameter(_CatalogueDisplayTags.ColumnNames.Line2Title);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;    
                    }
                }
                #endregion
                #region Line3Title
                /// <summary>
                /// Same as Line1Title, for CT_LINE3.
                /// </summary>
                public AggregateParameter Line3Title
                {
                    get 
                    { 
                        AggregateParameter aggregate = new AggregateParameter(_CatalogueDisplayTags.ColumnNames.Line3Title);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;    
                    }
                }
                #endregion
                #region Line4Title
                /// <summary>
                /// Same as Line1Title, for CT_LINE4.
                /// </summary>
                public AggregateParameter Line4Title
                {
                    get 
                    { 
                        AggregateParameter aggregate = new AggregateParameter(_CatalogueDisplayTags.ColumnNames.Line4Title);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;    
                    }
                }
                #endregion
                #region TagListLine1
                /// <summary>
                /// Same as Line1Title, for CT_TAGLIST1.
                /// </summary>
                public AggregateParameter TagListLine1
                {
                    get 
                    { 
                        AggregateParameter aggregate = new AggregateParameter(_CatalogueDisplayTags.ColumnNames.TagListLine1);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;    
                    }
                }
                #endregion
                #region TagListLine2
                /// <summary>
                /// Same as Line1Title, for CT_TAGLIST2.
                /// </summary>
                public AggregateParameter TagListLine2
                {
                    get 
                    { 
                        AggregateParameter aggregate = new AggregateParameter(_CatalogueDisplayTags.ColumnNames.TagListLine2);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;    
                    }
                }
                #endregion
                #region TagListLine3
                /// <summary>
                /// Same as Line1Title, for CT_TAGLIST3.
                /// </summary>
                public AggregateParameter TagListLine3
                {
                    get 
                    { 
                        AggregateParameter aggregate = new AggregateParameter(_CatalogueDisplayTags.ColumnNames.TagListLine3);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;    
                    }
                }
                #endregion
                #region TagListLine4
                /// <summary>
                /// Same as Line1Title, for CT_TAGLIST4.
                /// </summary>
                public AggregateParameter TagListLine4
                {
                    get 
                    { 
                        AggregateParameter aggregate = new AggregateParameter(_CatalogueDisplayTags.ColumnNames.TagListLine4);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;    
                    }
                }
                #endregion

                /// <summary>
                /// Back reference used to reach the entity's Query. It is private here, unlike the
                /// public field on the where tear-off.
                /// </summary>
                private AggregateClause aggregateClause;
                /// <summary>
                /// Created only by AggregateClause.TearOff, which passes the clause itself.
                /// </summary>
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
            }
            #endregion
            
            /// <summary>
            /// The entity whose Query receives each aggregate. It is typed as DataEntity, like the
            /// where clause's entity field.
            /// </summary>
            private DataEntity entity;
            /// <summary>
            /// Called by the entity's Aggregate property with the entity itself.
            /// </summary>
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            } 

            /// <summary>
            /// Cached CT_LINE1 aggregate. The first read goes through the tear-off and so registers
            /// it once, and later reads return the same object.
            /// </summary>
            public AggregateParameter Line1Title
            {
                get
                {
                    if(_line1Title == null)
                    {
                        _line1Title = TearOff.Line1Title;
                    }

                    return _line1Title;
                }
            }

            /// <summary>
            /// Cached CT_LINE2 aggregate, built on the first read.
            /// </summary>
            public AggregateParameter Line2Title
            {
                get
                {
                    if(_line2Title == null)
                    {
                        _line2Title = TearOff.Line2Title;
                    }

                    return _line2Title;
                }
            }

            /// <summary>
            /// Cached CT_LINE3 aggregate, built on the first read.
            /// </summary>
            public AggregateParameter Line3Title
            {
                get
                {
                    if(_line3Title == null)
                    {
                        _line3Title = TearOff.Line3Title;
                    }

                    return _line3Title;
                }
            }

            /// <summary>
            /// Cached CT_LINE4 aggregate, built on the first read.
            /// </summary>
            public AggregateParameter Line4Title
            {
                get
                {
                    if(_line4Title == null)
                    {
                        _line4Title = TearOff.Line4Title;
                    }

                    return _line4Title;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST1 aggregate, built on the first read.
            /// </summary>
            public AggregateParameter TagListLine1
            {
                get
                {
                    if(_tagListLine1 == null)
                    {
                        _tagListLine1 = TearOff.TagListLine1;
                    }

                    return _tagListLine1;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST2 aggregate, built on the first read.
            /// </summary>
            public AggregateParameter TagListLine2
            {
                get
                {
                    if(_tagListLine2 == null)
                    {
                        _tagListLine2 = TearOff.TagListLine2;
                    }

                    return _tagListLine2;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST3 aggregate, built on the first read.
            /// </summary>
            public AggregateParameter TagListLine3
            {
                get
                {
                    if(_tagListLine3 == null)
                    {
                        _tagListLine3 = TearOff.TagListLine3;
                    }

                    return _tagListLine3;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST4 aggregate, built on the first read.
            /// </summary>
            public AggregateParameter TagListLine4
            {
                get
                {
                    if(_tagListLine4 == null)
                    {
                        _tagListLine4 = TearOff.TagListLine4;
                    }

                    return _tagListLine4;
                }
            }

        
            #region AggregateParameter Members
            /// <summary>
            /// Per-column aggregate cache, null until first read and discarded with the clause on
            /// FlushData.
            /// </summary>
            private AggregateParameter _line1Title;			
            private AggregateParameter _line2Title;			
            private AggregateParameter _line3Title;			
            private AggregateParameter _line4Title;			
            private AggregateParameter _tagListLine1;			
            private AggregateParameter _tagListLine2;			
            private AggregateParameter _tagListLine3;			
            private AggregateParameter _tagListLine4;			
            #endregion
            
            /// <summary>
            /// Single tear-off for this clause, created lazily by TearOff.
            /// </summary>
            private _CatalogueDisplayTags.AggregateClause.AggregateParameterTearOff tearOff;
            /// <summary>
            /// Public, like the where tear-off, so reading TearOff directly adds a new aggregate on
            /// every read.
            /// </summary>
            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if(tearOff == null)
                    {
                        tearOff = new _CatalogueDisplayTags.AggregateClause.AggregateParameterTearOff(this);
                    }

                    return tearOff;
                }
            }
        }
        #endregion
    
        #region Having Clause
        /// <summary>
        /// Same structure again, for having parameters. As with aggregates, each parameter carries
        /// only the column name and no provider-specific parameter object.
        /// </summary>
        public class HavingClause
        {
            #region HavingParameter TearOff's
            public class HavingParameterTearOff
            {
                #region Line1Title
                public HavingParameter Line1Title
                {
                    get
                    {
                        // Every read registers a fresh having parameter with the query.
                        // HavingClause caches the first result per column.
                        HavingParameter parm = new HavingParameter(_CatalogueDisplayTags.ColumnNames.Line1Title);
                        this.havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region Line2Title
                /// <summary>
                /// Same as Line1Title, for CT_LINE2.
                /// </summary>
                public HavingParameter Line2Title
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(_CatalogueDisplayTags.ColumnNames.Line2Title);
                        this.havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region Line3Title
                /// <summary>
                /// Same as Line1Title, for CT_LINE3.
                /// </summary>
                public HavingParameter Line3Title
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(_CatalogueDisplayTags.ColumnNames.Line3Title);
                        this.havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region Line4Title
                /// <summary>
                /// Same as Line1Title, for CT_LINE4.
                /// </summary>
                public HavingParameter Line4Title
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(_CatalogueDisplayTags.ColumnNames.Line4Title);
                        this.havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region TagListLine1
                /// <summary>
                /// Same as Line1Title, for CT_TAGLIST1.
                /// </summary>
                public HavingParameter TagListLine1
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(_CatalogueDisplayTags.ColumnNames.TagListLine1);
                        this.havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region TagListLine2
                /// <summary>
                /// Same as Line1Title, for CT_TAGLIST2.
                /// </summary>
                public HavingParameter TagListLine2
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(_CatalogueDisplayTags.ColumnNames.TagListLine2);
                        this.havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region TagListLine3
                /// <summary>
                /// Same as Line1Title, for CT_TAGLIST3.
                /// </summary>
                public HavingParameter TagListLine3
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(_CatalogueDisplayTags.ColumnNames.TagListLine3);
                        this.havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                #endregion
                #region TagListLine4
                /// <summary>
                /// Same as Line1Title, for CT_TAGLIST4.
                /// </summary>
                public HavingParameter TagListLine4
                {
                    get
                    {
                        HavingParameter parm = new HavingParameter(_CatalogueDisplayTags.ColumnNames.TagListLine4);
                        this.havingClause.entity.Query.AddHavingParameter(parm);
                        return parm;
                    }
                }
                #endregion
        
                /// <summary>
                /// Back reference used to reach the entity's Query through havingClause.entity.
                /// </summary>
                private _CatalogueDisplayTags.HavingClause havingClause;
                /// <summary>
                /// Created only by HavingClause.TearOff, which passes the clause itself.
                /// </summary>
                public HavingParameterTearOff(_CatalogueDisplayTags.HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
            }
            #endregion
                       
            /// <summary>
            /// The entity whose Query receives each having parameter.
            /// </summary>
            private DataEntity entity;
            /// <summary>
            /// Called by the entity's Having property with the entity itself.
            /// </summary>
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Cached CT_LINE1 having parameter. The first read registers it through the tear-off,
            /// and later reads return the same object.
            /// </summary>
            public HavingParameter Line1Title
            {
                get
                {
                    if(_Line1Title == null)
                    {
                        _Line1Title = TearOff.Line1Title;
                    }
                    return _Line1Title;
                }
            }

            /// <summary>
            /// Cached CT_LINE2 having parameter, built on the first read.
            /// </summary>
            public HavingParameter Line2Title
            {
                get
                {
                    if(_Line2Title == null)
                    {
                        _Line2Title = TearOff.Line2Title;
                    }
                    return _Line2Title;
                }
            }

            /// <summary>
            /// Cached CT_LINE3 having parameter, built on the first read.
            /// </summary>
            public HavingParameter Line3Title
            {
                get
                {
                    if(_Line3Title == null)
                    {
                        _Line3Title = TearOff.Line3Title;
                    }
                    return _Line3Title;
                }
            }

            /// <summary>
            /// Cached CT_LINE4 having parameter, built on the first read.
            /// </summary>
            public HavingParameter Line4Title
            {
                get
                {
                    if(_Line4Title == null)
                    {
                        _Line4Title = TearOff.Line4Title;
                    }
                    return _Line4Title;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST1 having parameter, built on the first read.
            /// </summary>
            public HavingParameter TagListLine1
            {
                get
                {
                    if(_TagListLine1 == null)
                    {
                        _TagListLine1 = TearOff.TagListLine1;
                    }
                    return _TagListLine1;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST2 having parameter, built on the first read.
            /// </summary>
            public HavingParameter TagListLine2
            {
                get
                {
                    if(_TagListLine2 == null)
                    {
                        _TagListLine2 = TearOff.TagListLine2;
                    }
                    return _TagListLine2;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST3 having parameter, built on the first read.
            /// </summary>
            public HavingParameter TagListLine3
            {
                get
                {
                    if(_TagListLine3 == null)
                    {
                        _TagListLine3 = TearOff.TagListLine3;
                    }
                    return _TagListLine3;
                }
            }

            /// <summary>
            /// Cached CT_TAGLIST4 having parameter, built on the first read.
            /// </summary>
            public HavingParameter TagListLine4
            {
                get
                {
                    if(_TagListLine4 == null)
                    {
                        _TagListLine4 = TearOff.TagListLine4;
                    }
                    return _TagListLine4;
                }
            }

        
            #region HavingParameter Members

            /// <summary>
            /// Per-column having cache, null until first read and discarded with the clause on
            /// FlushData.
            /// </summary>
            private HavingParameter _Line1Title;			
            private HavingParameter _Line2Title;			
            private HavingParameter _Line3Title;			
            private HavingParameter _Line4Title;			
            private HavingParameter _TagListLine1;			
            private HavingParameter _TagListLine2;			
            private HavingParameter _TagListLine3;			
            private HavingParameter _TagListLine4;			
            #endregion
        
            /// <summary>
            /// Single tear-off for this clause, created lazily by TearOff.
            /// </summary>
            private _CatalogueDisplayTags.HavingClause.HavingParameterTearOff tearOff;
            /// <summary>
            /// Public, so reading TearOff directly adds a new having parameter on every read.
            /// </summary>
            public HavingParameterTearOff TearOff
            {
                get
                {
                    if(tearOff == null)
                    {
                        tearOff = new _CatalogueDisplayTags.HavingClause.HavingParameterTearOff(this);
                    }
                    return tearOff;
                }
            }
        }
        #endregion

        #region StoredProcedure Parameters	
		
		#region ColumnNames
        /// <summary>
        /// Maps each property name to its database column name. These values serve as the keys for
        /// GetString and SetString, as SourceColumn on every command and as the column of each
        /// clause parameter. GetColumnDBName reads them by reflection, so a property here must
        /// carry exactly the name of the entity property it stands for.
        /// </summary>
        public class ColumnNames
        {
            /// <summary>
            /// "Line1Title" maps to "CT_LINE1".
            /// </summary>
            public static string Line1Title
            {
                get { return "CT_LINE1"; }
            }

            public static string Line2Title
            {
                get { return "CT_LINE2"; }
            }

            public static string Line3Title
            {
                get { return "CT_LINE3"; }
            }

            public static string Line4Title
            {
                get { return "CT_LINE4"; }
            }

            /// <summary>
            /// "TagListLine1" maps to "CT_TAGLIST1". The other tag list names follow the same
            /// numbering.
            /// </summary>
            public static string TagListLine1
            {
                get { return "CT_TAGLIST1"; }
            }

            public static string TagListLine2
            {
                get { return "CT_TAGLIST2"; }
            }

            public static string TagListLine3
            {
                get { return "CT_TAGLIST3"; }
            }

            public static string TagListLine4
            {
                get { return "CT_TAGLIST4"; }
            }

        }
        #endregion

        #region ColumnDBNames
        /// <summary>
        /// Reverse map: each property is named after a database column and returns the entity
        /// property name. GetColumnFriendlyName looks these up by reflection, so renaming a
        /// property here changes which DataTable columns SetCodeColumns renames.
        /// </summary>
        public class ColumnDBNames
        {
            /// <summary>
            /// "CT_LINE1" maps to "Line1Title".
            /// </summary>
            public static string CT_LINE1
            {
                get { return "Line1Title"; }
            }

            public static string CT_LINE2
            {
                get { return "Line2Title"; }
            }

            public static string CT_LINE3
            {
                get { return "Line3Title"; }
            }

            public static string CT_LINE4
            {
                get { return "Line4Title"; }
            }

            /// <summary>
            /// "CT_TAGLIST1" maps to "TagListLine1".
            /// </summary>
            public static string CT_TAGLIST1
            {
                get { return "TagListLine1"; }
            }

            public static string CT_TAGLIST2
            {
                get { return "TagListLine2"; }
            }

            public static string CT_TAGLIST3
            {
                get { return "TagListLine3"; }
            }

            public static string CT_TAGLIST4
            {
                get { return "TagListLine4"; }
            }
        }
        #endregion
						
		#region SqlParameters

		/// <summary>
		/// Protected, so only this class and its subclasses build OLE DB parameters from it. Each
		/// getter returns a new parameter, so setting a value or a source column on one result
		/// never affects another. The "@" names play no part in binding, because the OLE DB
		/// commands below use "?" markers.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Line1Title
			{
				// Sizes 20 and 60 match the VARCHAR lengths of the CT_LINE and CT_TAGLIST columns
				// in the table definition.
				get { return new OleDbParameter("@CT_LINE1", OleDbType.VarWChar, 20); }
			}
			
			public static OleDbParameter Line2Title
			{
				get { return new OleDbParameter("@CT_LINE2", OleDbType.VarWChar, 20); }
			}
			
			public static OleDbParameter Line3Title
			{
				get { return new OleDbParameter("@CT_LINE3", OleDbType.VarWChar, 20); }
			}
			
			public static OleDbParameter Line4Title
			{
				get { return new OleDbParameter("@CT_LINE4", OleDbType.VarWChar, 20); }
			}
			
			/// <summary>
			/// The tag list parameters use size 60, against 20 for the title lines.
			/// </summary>
			public static OleDbParameter TagListLine1
			{
				get { return new OleDbParameter("@CT_TAGLIST1", OleDbType.VarWChar, 60); }
			}
			
			public static OleDbParameter TagListLine2
			{
				get { return new OleDbParameter("@CT_TAGLIST2", OleDbType.VarWChar, 60); }
			}
			
			public static OleDbParameter TagListLine3
			{
				get { return new OleDbParameter("@CT_TAGLIST3", OleDbType.VarWChar, 60); }
			}
			
			public static OleDbParameter TagListLine4
			{
				get { return new OleDbParameter("@CT_TAGLIST4", OleDbType.VarWChar, 60); }
			}
		}
		#endregion

        #region OracleParameters

        /// <summary>
        /// Oracle counterparts, used by the Oracle command builders and by the where tear-off when
        /// the connection string contains "CONNECT_DATA=". GetTable reflects over Parameters only,
        /// so the column types it reports come from the OLE DB definitions even on an Oracle
        /// connection.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Line1Title
            {
                // The Oracle parameters carry the same names and sizes as the OLE DB ones, so
                // either provider sees the same column limits.
                get { return new OracleParameter("@CT_LINE1", OracleDbType.Varchar2, 20); }
            }

            public static OracleParameter Line2Title
            {
                get { return new OracleParameter("@CT_LINE2", OracleDbType.Varchar2, 20); }
            }

            public static OracleParameter Line3Title
            {
                get { return new OracleParameter("@CT_LINE3", OracleDbType.Varchar2, 20); }
            }

            public static OracleParameter Line4Title
            {
                get { return new OracleParameter("@CT_LINE4", OracleDbType.Varchar2, 20); }
            }

            /// <summary>
            /// The tag list parameters are sized 60, as in the OLE DB set.
            /// </summary>
            public static OracleParameter TagListLine1
            {
                get { return new OracleParameter("@CT_TAGLIST1", OracleDbType.Varchar2, 60); }
            }

            public static OracleParameter TagListLine2
            {
                get { return new OracleParameter("@CT_TAGLIST2", OracleDbType.Varchar2, 60); }
            }

            public static OracleParameter TagListLine3
            {
                get { return new OracleParameter("@CT_TAGLIST3", OracleDbType.Varchar2, 60); }
            }

            public static OracleParameter TagListLine4
            {
                get { return new OracleParameter("@CT_TAGLIST4", OracleDbType.Varchar2, 60); }
            }
        }
        #endregion

        #endregion

        #region FlushData Method
        /// <summary>
        /// Extends the base flush so that the three clause objects this class keeps are also
        /// dropped.
        /// </summary>
        public override void FlushData()
        {
            // Clearing the cached clauses makes the next read of Where, Aggregate or Having build
            // new clause objects. Their cached parameters are not reused after the data is
            // flushed.
            this._whereClause = null;
            this._aggregateClause = null;
            this._havingClause = null;

            // The base flush runs after the clause caches are cleared.
            base.FlushData();
        }
        #endregion /// FlushData

        #region GetColumnFriendlyName Method
        /// <summary>
        /// Get database friendly column name
        /// </summary>
        /// <returns>Column name string is returned</returns>
        public string GetColumnFriendlyName(string colName)
        {
            // The property lookup is case-sensitive and maps a database name to a property name.
            // For example, "CT_LINE1" gives "Line1Title". Any name that is not a ColumnDBNames
            // property gives an empty string rather than an error.
            PropertyInfo info = typeof(_CatalogueDisplayTags.ColumnDBNames).GetProperty(colName);
            // A null colName makes GetProperty throw an ArgumentNullException before this check
            // runs, so only non-null names reach the empty-string path.
            if (info == null)
                return string.Empty;

            // A null target reads the static property. Every ColumnDBNames property returns a
            // string, so the cast holds for any property found.
            string result = (string)info.GetValue(null, null);
            return result;
        }
        #endregion

        #region GetColumnDBName Method
        /// <summary>
        /// Get database table column name
        /// </summary>
        /// <returns>Column name string is returned</returns>
        public string GetColumnDBName(string colName)
        {
            // This maps the other way, from a property name to the database column. For example,
            // "TagListLine1" gives "CT_TAGLIST1". Unknown names give an empty string.
            PropertyInfo info = typeof(_CatalogueDisplayTags.ColumnNames).GetProperty(colName);
            // As in GetColumnFriendlyName, only an unmatched non-null name takes this path. A null
            // name throws from GetProperty.
            if (info == null)
                return string.Empty;

            // Reads the static ColumnNames property, which always returns a string.
            string result = (string)info.GetValue(null, null);
            return result;
        }
        #endregion /// GetColumnDBName

        #region Get Code Column Method
        /// <summary>
        /// Get database table code column dictionary
        /// </summary>
        /// <param name="colName">The table column name to dictionary entry is associated</param>
        /// <returns>Dictionary of code entry key/value pairs is returned</returns>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts as an empty dictionary, so callers always get a non-null result.
            Dictionary<string, string> rtnResult = new Dictionary<string, string>();
            // With CodeColumns false, as the constructor sets it, the lookup is skipped entirely.
            if(this.CodeColumns)
            {
                // _CatalogueDisplayTagsCodes declares no properties, so this lookup finds nothing.
                // The method then returns the empty dictionary created above.
                PropertyInfo info = typeof(_CatalogueDisplayTags._CatalogueDisplayTagsCodes).GetProperty(colName);
                // When a property matches, the dictionary it returns replaces the empty one.
                if (info != null)
                    rtnResult = (Dictionary<string, string>)info.GetValue(null, null);
            }
            return rtnResult;
        }
        #endregion

        #region Get Table Method
        /// <summary>
        /// Get the current existing database table
        /// </summary>
        /// <returns>Table class instance is returned</returns>
        public Table GetTable()
        {
            // Collects one Column per parameter property, in the order GetProperties returns them.
            List<Column> cols = new List<Column>();
            // Every public static property of Parameters becomes one column of the returned Table.
            // Adding or removing a property there changes the column list.
            PropertyInfo[] props = typeof(_CatalogueDisplayTags.Parameters).GetProperties();
            // Parameters declares eight properties, so the loop runs eight times. The length check
            // matters only if that class had none.
            if (props.Length > 0)
            {
                // Each pass turns one Parameters property into one Column, using its property name
                // as the friendly name.
                for (int colIndex = 0; colIndex < props.Length; colIndex++)
                {
                    //get column name and database name
                    string name = props[colIndex].Name;
                    // This holds the database column name, for example
                    // "CT_LINE2" for "Line2Title".
                    string dbName = GetColumnDBName(name);
                    //get parameter definition
                    OleDbParameter param = (OleDbParameter)props[colIndex].GetValue(null, null);
                    // VarWChar parameters report DbType String, so every column here is described
                    // as "String". The size is 20 for the lines and 60 for the tag lists, as in
                    // the table definition.
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    // These parameters never set Precision or Scale, so both report 0 for every
                    // column here.
                    int precision = param.Precision;
                    int scale = param.Scale;
                    //get column codes
                    Dictionary<string, string> codes = GetCodeColumn(name);
                    // GetTable leaves code values empty. Only GetTableAndCodeValues fills them
                    // from the database.
                    CodeValues codevalues = new CodeValues();
                    //create new column instance
                    Column col = new Column(dbName, name, type, size, precision, scale, codes, codevalues);
                    // Column order in the returned table follows the order of the property array.
                    cols.Add(col);
                }
            }

            // The table is reported under the name "CatalogueDisplayTags" in the CAT database and
            // is marked as not a view.
            Table result = new Table("CatalogueDisplayTags", "CATDISPLAY_TAGS", TalratixDatabase.CAT.ToString(), false, cols);
            return result;
        }
        #endregion /// GetTable


        #region Get Table Method
        /// <summary>
        /// Get the current existing database table with codes
        /// </summary>
        /// <returns>Table class instance is returned</returns>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Builds the same column list as GetTable, but asks GetCodeColumnData for each
            // column's code values, which is why the four connection strings are needed.
            List<Column> cols = new List<Column>();
            PropertyInfo[] props = typeof(_CatalogueDisplayTags.Parameters).GetProperties();
            if (props.Length > 0)
            {
                for (int colIndex = 0; colIndex < props.Length; colIndex++)
                {
                    //get column name and database name
                    string name = props[colIndex].Name;
                    // "Line1Title" gives "CT_LINE1", the same as in GetTable.
                    string dbName = GetColumnDBName(name);
                    //get parameter definition
                    OleDbParameter param = (OleDbParameter)props[colIndex].GetValue(null, null);
                    // Each column is reported as "String", the DbType of a VarWChar parameter, as
                    // in GetTable.
                    string type = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    //get column codes
                    Dictionary<string, string> codes = GetCodeColumn(name);
                    // Code values are loaded only when CodeColumns is true and the column has at
                    // least one code. Otherwise an empty CodeValues is stored.
                    CodeValues codevalues = GetCodeColumnData(name, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    //create new column instance
                    Column col = new Column(dbName, name, type, size, precision, scale, codes, codevalues);
                    // Each Column carries both the code dictionary and the loaded code values,
                    // which SetCodeColumns later reads as column.CodeValues.
                    cols.Add(col);
                }
            }

            // Reported under the same table name, database and view flag as GetTable.
            Table result = new Table("CatalogueDisplayTags", "CATDISPLAY_TAGS", TalratixDatabase.CAT.ToString(), false, cols);
            return result;
        }
        #endregion /// GetTable


        #region Get Code Column Data Method
        /// <summary>
        /// Get database table code column dictionary
        /// </summary>
        /// <param name="colName">The table column name to dictionary entry is associated</param>
        /// <returns>Dictionary of code entry key/value pairs is returned</returns>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Every path that loads no codes returns this empty instance, so callers never get
            // null.
            CodeValues rtnResult = new CodeValues();
            if(this.CodeColumns)
            {
                // The code-values class is built through reflection with its four-string
                // constructor. Changing that constructor's signature makes GetConstructor return
                // null here.
                if(codes.Count > 0)
                {
                    // With codes present, the code-values class is found and built by reflection.
                    var codeEntity = typeof(_CatalogueDisplayTags);
                    // The nested type is found by its name as a string. GetNestedType returns null
                    // when no public nested type has that name, so renaming
                    // _CatalogueDisplayTagsCodeValues breaks this lookup.
                    var nestedType = codeEntity.GetNestedType("_CatalogueDisplayTagsCodeValues");
                    // The argument order must follow the constructor's parameter order: CAT, LIB,
                    // LOCAL, STATS.
                    object[] args = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    var objType = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    object instance = nestedType.GetConstructor(objType).Invoke(args); 
                    // The column's property is read on the instance just built, so an instance
                    // property there can use the connection strings stored by the constructor.
                    PropertyInfo info = typeof(_CatalogueDisplayTags._CatalogueDisplayTagsCodeValues).GetProperty(colName);
                    // The value is cast to Dictionary<object, object>. A property of any other
                    // type throws an InvalidCastException here.
                    Dictionary<object, object> result = (Dictionary<object, object>)info.GetValue(instance, null);
                    // A column whose lookup returns no entries gets no entry in the result, so
                    // callers see an empty CodeValues for it.
                    if(result.Count > 0)
                        rtnResult.Add(colName, result);
                }
            }
            // Holds at most one entry, for colName, because each call handles a single column.
            return rtnResult;
        }
        #endregion


        #region SetCodeColumns Method
        /// <summary>
        /// Renames the DataTable columns to property names and, when CodeColumns and addCodes are
        /// both true, adds a description column for each code column whose codes differ from their
        /// descriptions. Passing a Table reuses its code values. A null table makes the method
        /// build one from the database. The return value is the row count.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            // Reused for each column in the renaming loop.
            string colName = string.Empty;
            // Column names are renamed first, from database names to property names. For example,
            // "CT_LINE1" becomes "Line1Title". Columns not in ColumnDBNames keep their names. The
            // code step below relies on this, because it searches the DataTable by FriendlyName.
            for(int i=0;i<this.DataTable.Columns.Count;i++)
            {
                colName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                // An empty result means the name is not in ColumnDBNames, so the column is left as
                // it is. A column already renamed by an earlier call also stays unchanged, because
                // "Line1Title" is not a ColumnDBNames property.
                if(!string.IsNullOrEmpty(colName))
                    this.DataTable.Columns[i].ColumnName = colName;
            }

            // The renaming above happens even when CodeColumns is false. Only the description
            // columns depend on this flag.
            if(this.CodeColumns)
            {
                if (addCodes)
                {
                    // A null table is replaced by a new one whose code values are read with the
                    // four connection strings.
                    if(seletedTable == null)
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    // Receives one CodeValues per description column added, keyed by that column's
                    // name, so the row loop can find the codes for each description column.
                    List<CodeValues> vList = new List<CodeValues>();
                    for(int i=0;i<seletedTable.Columns.Count;i++)
                    {
                        // Each column of the table is examined, in the table's column order.
                        Column column = seletedTable.Columns[i];
                        // Reset for each column so that a code column found earlier does not carry
                        // over to the next one.
                        bool isCodeCol = false;
                        // Only columns that have codes and are present in the DataTable are
                        // considered for a description column.
                        if(column.CodeValues.Codes.Count > 0)
                        {
                            //make sure associated code colums are present in datatable
                            if(this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                //a description column is only needed when a code differs from its description
                                foreach (KeyValuePair<string, string> code in column.CodeValues.Codes)
                                {
                                    // A description column is added only if at least one code
                                    // differs from its description. With codes {"A":"A"}, no
                                    // column is added. With {"A":"Adult"}, "Line1TitleDesc" is
                                    // added.
                                    if (!code.Key.Equals(code.Value))
                                    {
                                        isCodeCol = true;
                                        break;
                                    }
                                }

                                if (isCodeCol)
                                {
                                    // Type.GetType("System.String") resolves to the string type,
                                    // so the description column holds text. The name is the
                                    // friendly name plus "Desc", for example "TagListLine2Desc".
                                    DataColumn descColumn = new DataColumn(column.FriendlyName + "Desc", Type.GetType("System.String"));
                                    // Adding a name that already exists throws a
                                    // DuplicateNameException. That happens if this runs twice with
                                    // addCodes on the same DataTable.
                                    this.DataTable.Columns.Add(descColumn);
                                    CodeValues descValues = new CodeValues();
                                    // The whole code dictionary of the source column is stored
                                    // under the description column's name, which is what the row
                                    // loop later matches against.
                                    descValues.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    vList.Add(descValues);
                                }
                            }
                        }//end if codevalues
                    }//end for

                    // Rows are filled only when at least one description column was added.
                    if (vList.Count > 0)
                    {
                        // Every row is filled, so description values are consistent across the
                        // whole table.
                        foreach(DataRow row in this.DataTable.Rows)
                        {
                            string columnName = string.Empty;
                            string colDesc = string.Empty;
                            string codeKey = string.Empty;

                            // The count includes the description columns just added. Only names
                            // ending in "Desc" go further.
                            for (int colIndex = 0; colIndex < this.DataTable.Columns.Count; colIndex++)
                            {
                                colDesc = this.DataTable.Columns[colIndex].ColumnName;
                                if(colDesc.EndsWith("Desc"))
                                {
                                    // The match on column name ignores case. Any other column
                                    // whose name happens to end in "Desc" but has no entry in
                                    // vList is skipped.
                                    CodeValues codeValue = vList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    // A null result means the "Desc" column was not added by this
                                    // call, so it is left untouched.
                                    if(codeValue != null)
                                    {
                                        // Removing the last four characters strips the "Desc"
                                        // suffix. For example, "Line1TitleDesc" becomes
                                        // "Line1Title", the code column it describes.
                                        columnName = colDesc.Remove(colDesc.Length-4);
                                        try
                                        {
                                            // This fails for a DBNull value or a code missing from
                                            // the dictionary. In that case the catch copies the
                                            // raw code into the description column instead.
                                            codeKey = (string)row[columnName];
                                            // Looks up the raw code in the matched dictionary. For
                                            // a row holding "A" with codes {"A":"Adult"}, the
                                            // description column gets "Adult".
                                            row[colDesc] = codeValue.Codes[codeKey];
                                        }
                                        catch
                                        {
                                            // For a DBNull code the description column gets DBNull
                                            // as well, and for an unknown code it gets that code
                                            // unchanged.
                                            row[colDesc] = row[columnName];
                                        }
                                    }
                                } //end if ends with Desc
                            } //end for each column 
                        }//end each row
                    }
                }
            }
            // The row count is returned whether or not any code columns were added.
            return this.DataTable.Rows.Count;
        }
        #endregion


        #region SQL Override Methods

        #region Insert
        /// <summary>
        /// Inserts a record to the CATDISPLAY_TAGS table.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            // The command gets only its text and parameters here. No connection or transaction is
            // set on it in this method.
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlSB = new StringBuilder();
            // The table name comes from the Table property, set to "CATDISPLAY_TAGS" in the
            // constructor.
            sqlSB.AppendLine("Insert Into " + this.Table);
            // The column list holds eight columns, and the eight "?" markers below take the
            // parameters in the order they are added.
            sqlSB.AppendLine("(CT_LINE1, CT_LINE2, CT_LINE3, CT_LINE4, CT_TAGLIST1, CT_TAGLIST2, CT_TAGLIST3, CT_TAGLIST4)");
            sqlSB.AppendLine("Values");
            sqlSB.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");

            cmd.CommandText = sqlSB.ToString();
            // param holds the instance returned by Add, so SourceColumn and SourceVersion are set
            // on the object the command actually holds.
            OleDbParameter param = null;

            // Each Parameters getter returns a new OleDbParameter, so this command never shares a
            // parameter object with the update or delete commands.
            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.Line1Title);
            // SourceColumn names the DataTable column a data adapter reads the value from, here
            // "CT_LINE1".
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.Line1Title;
            // Current gives the row's value after any edits, which is the value to store for a new
            // row.
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.Line2Title);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.Line2Title;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.Line3Title);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.Line3Title;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.Line4Title);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.Line4Title;
            param.SourceVersion = DataRowVersion.Current;

            // The tag list parameters come after the title lines, matching the order of the column
            // list.
            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine1);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine1;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine2);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine2;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine3);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine3;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine4);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine4;
            param.SourceVersion = DataRowVersion.Current;

            // The returned command holds eight parameters, one per column.
            return cmd;
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates a record in the CATDISPLAY_TAGS table.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            // Builds an update with twelve positional markers, eight in the SET list and four in
            // the WHERE list.
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlSB = new StringBuilder();
            sqlSB.AppendLine("Update " + this.Table);
            sqlSB.AppendLine("Set ");
            sqlSB.AppendLine("CT_LINE1 = ?,");
            sqlSB.AppendLine("CT_LINE2 = ?,");
            sqlSB.AppendLine("CT_LINE3 = ?,");
            sqlSB.AppendLine("CT_LINE4 = ?,");
            sqlSB.AppendLine("CT_TAGLIST1 = ?,");
            sqlSB.AppendLine("CT_TAGLIST2 = ?,");
            sqlSB.AppendLine("CT_TAGLIST3 = ?,");
            sqlSB.AppendLine("CT_TAGLIST4 = ?");
            sqlSB.AppendLine("Where");
            // The WHERE list names only the tag list columns, so changing a title line never
            // affects which row is matched.
            sqlSB.AppendLine("CT_TAGLIST1 = ? and");
            sqlSB.AppendLine("CT_TAGLIST2 = ? and");
            sqlSB.AppendLine("CT_TAGLIST3 = ? and");
            sqlSB.AppendLine("CT_TAGLIST4 = ?");

            // The text is fixed apart from the table name. No value is ever placed into it,
            // because every value goes through a parameter.
            cmd.CommandText = sqlSB.ToString();

            OleDbParameter param = null;

            // The order in which parameters are added must match the order of the "?" markers in
            // the text above. OLE DB binds these markers by position, not by name. The first eight
            // parameters feed the SET list from the row's Current values. The last four feed the
            // WHERE list.
            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.Line1Title);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.Line1Title;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.Line2Title);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.Line2Title;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.Line3Title);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.Line3Title;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.Line4Title);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.Line4Title;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine1);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine1;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine2);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine2;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine3);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine3;
            param.SourceVersion = DataRowVersion.Current;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine4);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine4;
            param.SourceVersion = DataRowVersion.Current;

            // These four reuse the tag list columns but read DataRowVersion.Original. The row is
            // therefore found by the tag lists it had when it was loaded, even if the edit changed
            // them. The four title lines play no part in finding the row.
            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine1);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine1;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine2);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine2;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine3);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine3;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine4);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine4;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes a record from the CATDISPLAY_TAGS table.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            // Builds a delete with four positional markers, all in the WHERE list.
            OleDbCommand cmd = new OleDbCommand();

            StringBuilder sqlSB = new StringBuilder();
            sqlSB.AppendLine("Delete From " + this.Table);
            sqlSB.AppendLine("Where");
            sqlSB.AppendLine("CT_TAGLIST1 = ? and");
            sqlSB.AppendLine("CT_TAGLIST2 = ? and");
            sqlSB.AppendLine("CT_TAGLIST3 = ? and");
            sqlSB.AppendLine("CT_TAGLIST4 = ?");

            // Only the table name varies in this text.
            cmd.CommandText = sqlSB.ToString();

            OleDbParameter param = null;

            // Delete finds the row only by the Original values of the four tag lists. Any stored
            // row with the same four tag lists matches as well.
            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine1);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine1;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine2);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine2;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine3);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine3;
            param.SourceVersion = DataRowVersion.Original;

            param = cmd.Parameters.Add(_CatalogueDisplayTags.Parameters.TagListLine4);
            param.SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine4;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion
        
        #region Insert
        /// <summary>
        /// Inserts a record to the CATDISPLAY_TAGS table.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            // Builds the Oracle insert, which has the same column list as the OLE DB insert but
            // uses numbered placeholders.
            OracleCommand cmd = new OracleCommand();
            
            StringBuilder sqlSB = new StringBuilder();
            sqlSB.AppendLine("Insert Into " + this.Table);
            sqlSB.AppendLine("(CT_LINE1, CT_LINE2, CT_LINE3, CT_LINE4, CT_TAGLIST1, CT_TAGLIST2, CT_TAGLIST3, CT_TAGLIST4)");
            sqlSB.AppendLine("Values");
            // The numbered placeholders line up one to one with the eight parameters added below,
            // in the same column order as the column list.
            sqlSB.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");

            // Placeholders :1 to :8 are filled from the array below in index order.
            cmd.CommandText = sqlSB.ToString();
            // Keeping the objects returned by Add lets SourceColumn and SourceVersion be set on
            // the same instances the command holds. Each ParametersOracle getter builds a new
            // object, so setting them on a fresh getter result would change nothing on the
            // command.
            OracleParameter[] parameters = new OracleParameter[8] {cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.Line1Title),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.Line2Title),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.Line3Title),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.Line4Title),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine1),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine2),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine3),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine4)};
            //parameters1
            parameters[0].SourceColumn = _CatalogueDisplayTags.ColumnNames.Line1Title;
            parameters[0].SourceVersion = DataRowVersion.Current;
            //parameters2
            parameters[1].SourceColumn = _CatalogueDisplayTags.ColumnNames.Line2Title;
            parameters[1].SourceVersion = DataRowVersion.Current;
            //parameters3
            parameters[2].SourceColumn = _CatalogueDisplayTags.ColumnNames.Line3Title;
            parameters[2].SourceVersion = DataRowVersion.Current;
            //parameters4
            parameters[3].SourceColumn = _CatalogueDisplayTags.ColumnNames.Line4Title;
            parameters[3].SourceVersion = DataRowVersion.Current;
            //parameters5
            parameters[4].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine1;
            // Index 4 feeds :5, the CT_TAGLIST1 value of the new row.
            parameters[4].SourceVersion = DataRowVersion.Current;
            //parameters6
            parameters[5].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine2;
            parameters[5].SourceVersion = DataRowVersion.Current;
            //parameters7
            parameters[6].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine3;
            parameters[6].SourceVersion = DataRowVersion.Current;
            //parameters8
            parameters[7].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine4;
            parameters[7].SourceVersion = DataRowVersion.Current;

            // The returned command holds eight parameters, in the same order as the OLE DB insert.
            return cmd;
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates a record in the CATDISPLAY_TAGS table.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            // The Oracle update has the same SET and WHERE columns as the OLE DB update, with
            // numbered placeholders :1 to :12.
            OracleCommand cmd = new OracleCommand();
            
            StringBuilder sqlSB = new StringBuilder();
            sqlSB.AppendLine("Update " + this.Table);
            sqlSB.AppendLine("Set ");
            sqlSB.AppendLine("CT_LINE1 = :1,");
            sqlSB.AppendLine("CT_LINE2 = :2,");
            sqlSB.AppendLine("CT_LINE3 = :3,");
            sqlSB.AppendLine("CT_LINE4 = :4,");
            sqlSB.AppendLine("CT_TAGLIST1 = :5,");
            sqlSB.AppendLine("CT_TAGLIST2 = :6,");
            sqlSB.AppendLine("CT_TAGLIST3 = :7,");
            sqlSB.AppendLine("CT_TAGLIST4 = :8");
            sqlSB.AppendLine("Where");
            sqlSB.AppendLine("CT_TAGLIST1 = :9 and");
            sqlSB.AppendLine("CT_TAGLIST2 = :10 and");
            sqlSB.AppendLine("CT_TAGLIST3 = :11 and");
            sqlSB.AppendLine("CT_TAGLIST4 = :12");

            // No value is placed into the text. All twelve values arrive through parameters.
            cmd.CommandText = sqlSB.ToString();

            // The twelve entries must follow the order :1 to :12 in the text. ODP.NET binds by
            // position unless BindByName is set, so the "@CT_..." names on these parameters do not
            // pair them with the placeholders. Entries 9 to 12 repeat the tag list parameters but
            // are set to read Original values further down.
            OracleParameter[] parameters = new OracleParameter[12] {cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.Line1Title),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.Line2Title),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.Line3Title),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.Line4Title),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine1),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine2),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine3),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine4),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine1),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine2),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine3),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine4)};
            //parameters1
            parameters[0].SourceColumn = _CatalogueDisplayTags.ColumnNames.Line1Title;
            // Indexes 0 to 7 feed :1 to :8 with the row's Current values.
            parameters[0].SourceVersion = DataRowVersion.Current;
            //parameters2
            parameters[1].SourceColumn = _CatalogueDisplayTags.ColumnNames.Line2Title;
            parameters[1].SourceVersion = DataRowVersion.Current;
            //parameters3
            parameters[2].SourceColumn = _CatalogueDisplayTags.ColumnNames.Line3Title;
            parameters[2].SourceVersion = DataRowVersion.Current;
            //parameters4
            parameters[3].SourceColumn = _CatalogueDisplayTags.ColumnNames.Line4Title;
            parameters[3].SourceVersion = DataRowVersion.Current;
            //parameters5
            parameters[4].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine1;
            parameters[4].SourceVersion = DataRowVersion.Current;
            //parameters6
            parameters[5].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine2;
            parameters[5].SourceVersion = DataRowVersion.Current;
            //parameters7
            parameters[6].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine3;
            parameters[6].SourceVersion = DataRowVersion.Current;
            //parameters8
            parameters[7].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine4;
            parameters[7].SourceVersion = DataRowVersion.Current;
            //parameters9
            parameters[8].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine1;
            // Index 8 feeds :9 with the Original CT_TAGLIST1, the first part of the row's
            // identity.
            parameters[8].SourceVersion = DataRowVersion.Original;
            //parameters10
            parameters[9].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine2;
            parameters[9].SourceVersion = DataRowVersion.Original;
            //parameters11
            parameters[10].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine3;
            parameters[10].SourceVersion = DataRowVersion.Original;
            //parameters12
            parameters[11].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine4;
            parameters[11].SourceVersion = DataRowVersion.Original;

            // The returned command holds twelve parameters, four of which read Original values.
            return cmd;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete a record from the CATDISPLAY_TAGS table.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            // The Oracle delete matches the OLE DB delete, using four numbered placeholders.
            OracleCommand cmd = new OracleCommand();

            StringBuilder sqlSB = new StringBuilder();
            sqlSB.AppendLine("Delete From " + this.Table);
            sqlSB.AppendLine("Where");
            sqlSB.AppendLine("CT_TAGLIST1 = :1 and");
            sqlSB.AppendLine("CT_TAGLIST2 = :2 and");
            sqlSB.AppendLine("CT_TAGLIST3 = :3 and");
            sqlSB.AppendLine("CT_TAGLIST4 = :4");

            // Placeholders :1 to :4 take the array entries in index order.
            cmd.CommandText = sqlSB.ToString();

            OracleParameter[] parameters = new OracleParameter[4] {cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine1),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine2),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine3),
                                                                   cmd.Parameters.Add(_CatalogueDisplayTags.ParametersOracle.TagListLine4)};
            //parameters1
            parameters[0].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine1;
            // Original values are used so that the delete matches the row as it was loaded.
            parameters[0].SourceVersion = DataRowVersion.Original;
            //parameters2
            parameters[1].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine2;
            parameters[1].SourceVersion = DataRowVersion.Original;
            //parameters3
            parameters[2].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine3;
            parameters[2].SourceVersion = DataRowVersion.Original;
            //parameters4
            parameters[3].SourceColumn = _CatalogueDisplayTags.ColumnNames.TagListLine4;
            parameters[3].SourceVersion = DataRowVersion.Original;

            // The returned command holds four parameters, all reading Original values.
            return cmd;
        }
        #endregion

        #endregion

        #region Code Classes:
        /// <summary>
        /// Class for defining code values for code columns
        /// </summary>
        public class _CatalogueDisplayTagsCodes
        {
                    
        }

        /// <summary>
        /// The code-values class that GetCodeColumnData builds by reflection. It declares no column
        /// properties itself, and its connection string properties come from DataEntityCodes.
        /// </summary>
        public class _CatalogueDisplayTagsCodeValues : DataEntityCodes
        {
            string db=String.Empty;
            #region Constructors:
            /// <summary>
            /// This constructor sets no connection strings. GetCodeColumnData asks for the
            /// four-string constructor, so it never uses this one.
            /// </summary>
            public _CatalogueDisplayTagsCodeValues()
            {
                db=String.Empty;
            }

            /// <summary>
            /// The four connection strings are stored for code lookups that may read from any of
            /// the CAT, LIB, LOCAL or STATS databases.
            /// </summary>
            public _CatalogueDisplayTagsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                // The strings are assigned in CAT, LIB, LOCAL, STATS order, matching the argument
                // array built in GetCodeColumnData.
                db=String.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
            #endregion
        }
        #endregion
    }
}
