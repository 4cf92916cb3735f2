/*
 * Maps the STOCK_TAKES table of the LIB database onto a data entity, with typed properties that
 * read and write row columns through the DataEntity base, keyed by the database names in
 * ColumnNames. The Where, Aggregate and Having properties build their clause objects lazily. Each
 * column accessor on a clause registers a parameter with the entity's Query when it is first read,
 * so a query is assembled by touching those accessors. Six command builders produce insert, update
 * and delete statements for OLE DB and for Oracle; they bind parameters by position and fill them
 * from the Current or Original version of each DataRow. Reflection helpers translate between
 * property names and column names, describe the columns as a Table, and can rename the loaded
 * DataTable's columns to friendly names and add description columns from code lookups.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Talratix.Data.Core;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{	
	/// <summary>
	/// Abstract, so it is used through a derived class; the constructor gives the DataEntity base
	/// its table, database and flags, and the Create*Command overrides supply its SQL for both
	/// providers.
	/// </summary>
	public abstract class _StockTakes : DataEntity
	{
		/// <summary>
		/// CodeColumns is false, so GetCodeColumn, GetCodeColumnData and the code part of
		/// SetCodeColumns do nothing for this entity; only the friendly-name renaming in
		/// SetCodeColumns has an effect.
		/// </summary>
		public _StockTakes()
		{
			// The command builders concatenate this value straight into their SQL, so it must be
			// the exact table name; GetTable passes the same name as a literal rather than reading
			// this property.
			this.Table = "STOCK_TAKES";
            this.IsView = false;
            // GetTable and GetTableAndCodeValues hard-code TalratixDatabase.LIB as well, so
            // changing the database here also means changing those two calls.
            this.DatabaseValue = TalratixDatabase.LIB;
            // The code-column methods read this flag each time they run, so any later change to it
            // takes effect on their next call rather than only at construction.
            this.CodeColumns = false;
        }
		
		#region Persistent Properties

        /// <summary>
        /// Backed by ST_ACTUAL_COUNT through the base GetInt and SetInt, keyed by ColumnNames so
        /// the column string is written in one place; the nullable type leaves room for a row
        /// without a value.
        /// </summary>
        public Int32? ActualCount
        {
            get
            {
                return this.GetInt(ColumnNames.ActualCount);
            }
            set
            {
                this.SetInt(ColumnNames.ActualCount, value);
            }
        }

        /// <summary>
        /// Backed by ST_CALL_FROM; both providers declare this parameter with a size of 100, so
        /// that is the longest value the commands are set up to send.
        /// </summary>
        public String CallNumberFrom
        {
            get
            {
                return this.GetString(ColumnNames.CallNumberFrom);
            }
            set
            {
                this.SetString(ColumnNames.CallNumberFrom, value);
            }
        }

        /// <summary>
        /// Backed by ST_CALL_TO, declared with size 100 in both parameter classes, like
        /// CallNumberFrom.
        /// </summary>
        public String CallNumberTo
        {
            get
            {
                return this.GetString(ColumnNames.CallNumberTo);
            }
            set
            {
                this.SetString(ColumnNames.CallNumberTo, value);
            }
        }

        /// <summary>
        /// Backed by ST_CLOSED and typed as a string rather than a bool; both parameter classes
        /// declare it with size 1, so one character is what the commands are set up to carry.
        /// </summary>
        public String Closed
        {
            get
            {
                return this.GetString(ColumnNames.Closed);
            }
            set
            {
                this.SetString(ColumnNames.Closed, value);
            }
        }

        /// <summary>
        /// Backed by ST_DATE_END; the OLE DB commands bind it as DBTimeStamp and the Oracle
        /// commands as Date, so the two providers may not keep the same fraction of a second.
        /// </summary>
        public DateTime? DateEnd
        {
            get
            {
                return this.GetDateTime(ColumnNames.DateEnd);
            }
            set
            {
                this.SetDateTime(ColumnNames.DateEnd, value);
            }
        }

        /// <summary>
        /// Backed by ST_DATE_START, with the same DBTimeStamp and Date split between providers as
        /// DateEnd.
        /// </summary>
        public DateTime? DateStart
        {
            get
            {
                return this.GetDateTime(ColumnNames.DateStart);
            }
            set
            {
                this.SetDateTime(ColumnNames.DateStart, value);
            }
        }

        /// <summary>
        /// Backed by ST_LAST_CALL; the property name differs from the column name, so lookups by
        /// name go through ColumnNames.LastCallNumber or ColumnDBNames.ST_LAST_CALL rather than by
        /// matching the two strings.
        /// </summary>
        public String LastCallNumber
        {
            get
            {
                return this.GetString(ColumnNames.LastCallNumber);
            }
            set
            {
                this.SetString(ColumnNames.LastCallNumber, value);
            }
        }

        /// <summary>
        /// Backed by ST_LAST_ITEM, declared with size 25 in both parameter classes.
        /// </summary>
        public String LastItem
        {
            get
            {
                return this.GetString(ColumnNames.LastItem);
            }
            set
            {
                this.SetString(ColumnNames.LastItem, value);
            }
        }

        /// <summary>
        /// Backed by ST_LINE, an integer column bound as Integer in OLE DB and as Int32 in Oracle.
        /// </summary>
        public Int32? Line
        {
            get
            {
                return this.GetInt(ColumnNames.Line);
            }
            set
            {
                this.SetInt(ColumnNames.Line, value);
            }
        }

        /// <summary>
        /// Backed by ST_TAKE_NO, the key column. The update and delete commands locate the row by
        /// its Original value, so setting Id on a loaded row changes the stored key rather than
        /// pointing the command at another row.
        /// </summary>
        public Int32? Id
        {
            get
            {
                return this.GetInt(ColumnNames.Id);
            }
            set
            {
                this.SetInt(ColumnNames.Id, value);
            }
        }

        /// <summary>
        /// Backed by ST_THEORY_COUNT, an integer like ActualCount and bound the same way.
        /// </summary>
        public Int32? TheoryCount
        {
            get
            {
                return this.GetInt(ColumnNames.TheoryCount);
            }
            set
            {
                this.SetInt(ColumnNames.TheoryCount, value);
            }
        }


		#endregion
		
		#region Where Clause
        /// <summary>
        /// Holds one cached filter parameter per column for the entity it was built with; the
        /// entity reference is what lets the tear-off reach the connection string and the Query
        /// when it creates a parameter.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// Called by the Where property with the owning entity, so every parameter this clause
            /// creates is registered on that entity's Query.
            /// </summary>
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }
	
            /// <summary>
            /// Private, yet WhereParameterTearOff reads it as whereClause.entity, which C# allows
            /// because the tear-off is nested inside this class.
            /// </summary>
            private DataEntity entity;
		
            public WhereParameter ActualCount
            {
                get 
				{ 
					// The first read creates and registers the parameter through TearOff; later
					// reads return that same instance, so conditions set on it accumulate on a
					// single query term.
					if(whereActualCount == null)
					{
						whereActualCount = TearOff.ActualCount;
					}
					return whereActualCount;
				}
            }
	
            /// <summary>
            /// Null until ActualCount is first read; it is never reset on its own, only dropped
            /// with the whole clause when FlushData clears it.
            /// </summary>
            private WhereParameter whereActualCount;
	
            /// <summary>
            /// Same lazy pattern as ActualCount for ST_CALL_FROM: the first read goes through
            /// TearOff and is cached, so every later read configures the same registered parameter.
            /// </summary>
            public WhereParameter CallNumberFrom
            {
                get 
				{ 
					if(whereCallNumberFrom == null)
					{
						whereCallNumberFrom = TearOff.CallNumberFrom;
					}
					return whereCallNumberFrom;
				}
            }
	
            private WhereParameter whereCallNumberFrom;
	
            public WhereParameter CallNumberTo
            {
                get 
				{ 
					if(whereCallNumberTo == null)
					{
						whereCallNumberTo = TearOff.CallNumberTo;
					}
					return whereCallNumberTo;
				}
            }
	
            private WhereParameter whereCallNumberTo;
	
            /// <summary>
            /// For ST_CLOSED; the parameter chosen under TearOff carries the one-character size of
            /// the matching provider class.
            /// </summary>
            public WhereParameter Closed
            {
                get 
				{ 
					if(whereClosed == null)
					{
						whereClosed = TearOff.Closed;
					}
					return whereClosed;
				}
            }
	
            private WhereParameter whereClosed;
	
            /// <summary>
            /// For ST_DATE_END; the cached parameter wraps a DBTimeStamp or a Date parameter
            /// depending on the connection string at the moment of the first read, and it keeps
            /// that choice afterwards even if the connection string changes.
            /// </summary>
            public WhereParameter DateEnd
            {
                get 
				{ 
					if(whereDateEnd == null)
					{
						whereDateEnd = TearOff.DateEnd;
					}
					return whereDateEnd;
				}
            }
	
            private WhereParameter whereDateEnd;
	
            /// <summary>
            /// For ST_DATE_START, with the same provider choice made once on first read as DateEnd.
            /// </summary>
            public WhereParameter DateStart
            {
                get 
				{ 
					if(whereDateStart == null)
					{
						whereDateStart = TearOff.DateStart;
					}
					return whereDateStart;
				}
            }
	
            private WhereParameter whereDateStart;
	
            /// <summary>
            /// For ST_LAST_CALL; the property name LastCallNumber is only the accessor, and the
            /// parameter itself names the database column.
            /// </summary>
            public WhereParameter LastCallNumber
            {
                get 
				{ 
					if(whereLastCallNumber == null)
					{
						whereLastCallNumber = TearOff.LastCallNumber;
					}
					return whereLastCallNumber;
				}
            }
	
            private WhereParameter whereLastCallNumber;
	
            public WhereParameter LastItem
            {
                get 
				{ 
					if(whereLastItem == null)
					{
						whereLastItem = TearOff.LastItem;
					}
					return whereLastItem;
				}
            }
	
            private WhereParameter whereLastItem;
	
            /// <summary>
            /// For ST_LINE; one cached integer parameter per clause.
            /// </summary>
            public WhereParameter Line
            {
                get 
				{ 
					if(whereLine == null)
					{
						whereLine = TearOff.Line;
					}
					return whereLine;
				}
            }
	
            private WhereParameter whereLine;
	
            /// <summary>
            /// For ST_TAKE_NO; reading Where.Id several times in one query still yields one
            /// condition, because the parameter registered on the first read is returned each time.
            /// </summary>
            public WhereParameter Id
            {
                get 
				{ 
					if(whereId == null)
					{
						whereId = TearOff.Id;
					}
					return whereId;
				}
            }
	
            private WhereParameter whereId;
	
            public WhereParameter TheoryCount
            {
                get 
				{ 
					if(whereTheoryCount == null)
					{
						whereTheoryCount = TearOff.TheoryCount;
					}
					return whereTheoryCount;
				}
            }
	
            /// <summary>
            /// Last of the eleven cached where fields, one per persistent property; adding a column
            /// means adding a field, a cached property and a tear-off property together.
            /// </summary>
            private WhereParameter whereTheoryCount;

            /// <summary>
            /// Unlike the cached properties of WhereClause, each property here always adds a fresh
            /// parameter, which is the way to put a second condition on the same column.
            /// </summary>
            public class WhereParameterTearOff
            {
                /// <summary>
                /// Built only by the TearOff getter, which passes the owning clause so that every
                /// new parameter reaches the same entity and Query.
                /// </summary>
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
	
                /// <summary>
                /// Public field, so any holder of the tear-off can reach the clause it belongs to.
                /// </summary>
                public WhereClause whereClause;
		
                public WhereParameter ActualCount
                {
                    get
                    {
                        WhereParameter parameter = null;
                        // A connection string containing "CONNECT_DATA=" is taken as Oracle and
                        // gets an OracleParameter; any other string gets the OLE DB parameter. The
                        // test is repeated on every access, so it follows whatever the entity's
                        // connection string is at that moment.
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) //oracle
                        {
                            parameter = new WhereParameter(ColumnNames.ActualCount, ParametersOracle.ActualCount);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.ActualCount, Parameters.ActualCount);
                        }
		                
                        // Each read of a tear-off property builds a new parameter and registers it
                        // with the query, so reading it twice adds two conditions. WhereClause
                        // caches the first one so repeated reads through Where reuse the same
                        // parameter.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 			
                /// <summary>
                /// Same provider test and registration as ActualCount; the Oracle branch wraps an
                /// NVarchar2 parameter of size 100 and the OLE DB branch a VarWChar of the same
                /// size.
                /// </summary>
                public WhereParameter CallNumberFrom
                {
                    get
                    {
                        WhereParameter parameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) //oracle
                        {
                            parameter = new WhereParameter(ColumnNames.CallNumberFrom, ParametersOracle.CallNumberFrom);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.CallNumberFrom, Parameters.CallNumberFrom);
                        }
		                
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 			
                /// <summary>
                /// Mirrors CallNumberFrom for ST_CALL_TO, with the same size-100 text parameters.
                /// </summary>
                public WhereParameter CallNumberTo
                {
                    get
                    {
                        WhereParameter parameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) //oracle
                        {
                            parameter = new WhereParameter(ColumnNames.CallNumberTo, ParametersOracle.CallNumberTo);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.CallNumberTo, Parameters.CallNumberTo);
                        }
		                
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 			
                /// <summary>
                /// For ST_CLOSED; either branch wraps a text parameter of size 1.
                /// </summary>
                public WhereParameter Closed
                {
                    get
                    {
                        WhereParameter parameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) //oracle
                        {
                            parameter = new WhereParameter(ColumnNames.Closed, ParametersOracle.Closed);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.Closed, Parameters.Closed);
                        }
		                
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 			
                /// <summary>
                /// For ST_DATE_END; the Oracle branch wraps OracleDbType.Date and the OLE DB branch
                /// wraps OleDbType.DBTimeStamp.
                /// </summary>
                public WhereParameter DateEnd
                {
                    get
                    {
                        WhereParameter parameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) //oracle
                        {
                            parameter = new WhereParameter(ColumnNames.DateEnd, ParametersOracle.DateEnd);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.DateEnd, Parameters.DateEnd);
                        }
		                
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 			
                /// <summary>
                /// For ST_DATE_START, with the same Date and DBTimeStamp split as DateEnd.
                /// </summary>
                public WhereParameter DateStart
                {
                    get
                    {
                        WhereParameter parameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) //oracle
                        {
                            parameter = new WhereParameter(ColumnNames.DateStart, ParametersOracle.DateStart);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.DateStart, Parameters.DateStart);
                        }
		                
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 			
                /// <summary>
                /// For ST_LAST_CALL; the WhereParameter gets the database column name from
                /// ColumnNames, not the property name LastCallNumber.
                /// </summary>
                public WhereParameter LastCallNumber
                {
                    get
                    {
                        WhereParameter parameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) //oracle
                        {
                            parameter = new WhereParameter(ColumnNames.LastCallNumber, ParametersOracle.LastCallNumber);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.LastCallNumber, Parameters.LastCallNumber);
                        }
		                
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 			
                /// <summary>
                /// For ST_LAST_ITEM; either branch wraps a text parameter of size 25.
                /// </summary>
                public WhereParameter LastItem
                {
                    get
                    {
                        WhereParameter parameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) //oracle
                        {
                            parameter = new WhereParameter(ColumnNames.LastItem, ParametersOracle.LastItem);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.LastItem, Parameters.LastItem);
                        }
		                
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 			
                /// <summary>
                /// For ST_LINE; the Oracle branch wraps an Int32 parameter and the OLE DB branch an
                /// Integer parameter.
                /// </summary>
                public WhereParameter Line
                {
                    get
                    {
                        WhereParameter parameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) //oracle
                        {
                            parameter = new WhereParameter(ColumnNames.Line, ParametersOracle.Line);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.Line, Parameters.Line);
                        }
		                
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 			
                /// <summary>
                /// For ST_TAKE_NO; each read adds one more condition on the key, so two reads give
                /// two separate terms on that column.
                /// </summary>
                public WhereParameter Id
                {
                    get
                    {
                        WhereParameter parameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) //oracle
                        {
                            parameter = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.Id, Parameters.Id);
                        }
		                
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 			
                /// <summary>
                /// For ST_THEORY_COUNT, the last of the eleven tear-off accessors, which follow the
                /// same order as the persistent properties.
                /// </summary>
                public WhereParameter TheoryCount
                {
                    get
                    {
                        WhereParameter parameter = null;
                        if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) //oracle
                        {
                            parameter = new WhereParameter(ColumnNames.TheoryCount, ParametersOracle.TheoryCount);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.TheoryCount, Parameters.TheoryCount);
                        }
		                
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                } 			
            }
		
            /// <summary>
            /// Created lazily on first use and kept for the life of this WhereClause; FlushData
            /// drops the whole clause, and with it this tear-off and every cached parameter.
            /// </summary>
            private WhereParameterTearOff tearOff;


            /// <summary>
            /// Shared by all eleven cached properties of this clause, so there is at most one
            /// tear-off per WhereClause; callers can also read it directly to add parameters beyond
            /// the cached one.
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
        }
		#endregion
		
		#region Aggregate Clause
        /// <summary>
        /// Collects aggregate terms over the entity's columns; unlike WhereClause it makes no
        /// provider test, since an AggregateParameter is built from the column name alone.
        /// </summary>
        public class AggregateClause
        {
            /// <summary>
            /// Built by the Aggregate property with the owning entity, whose Query receives every
            /// aggregate created here.
            /// </summary>
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Read by the nested AggregateParameterTearOff through its aggregateClause field,
            /// which nesting permits despite the private modifier.
            /// </summary>
            private DataEntity entity;

            /// <summary>
            /// The first read registers an aggregate over ST_ACTUAL_COUNT through TearOff and keeps
            /// it, so later reads return and configure that same object.
            /// </summary>
            public AggregateParameter ActualCount
            {
                get
                {
                    if (aggActualCount == null)
                    {
                        aggActualCount = TearOff.ActualCount;
                    }

                    return aggActualCount;
                }
            }

            /// <summary>
            /// Explicitly null, the same as the default value; the property above fills it once.
            /// </summary>
            private AggregateParameter aggActualCount = null;

            /// <summary>
            /// Same caching for ST_CALL_FROM, so this property yields at most one aggregate per
            /// clause.
            /// </summary>
            public AggregateParameter CallNumberFrom
            {
                get
                {
                    if (aggCallNumberFrom == null)
                    {
                        aggCallNumberFrom = TearOff.CallNumberFrom;
                    }

                    return aggCallNumberFrom;
                }
            }

            private AggregateParameter aggCallNumberFrom = null;

            public AggregateParameter CallNumberTo
            {
                get
                {
                    if (aggCallNumberTo == null)
                    {
                        aggCallNumberTo = TearOff.CallNumberTo;
                    }

                    return aggCallNumberTo;
                }
            }

            private AggregateParameter aggCallNumberTo = null;

            /// <summary>
            /// For ST_CLOSED, cached after the first read like the other aggregate properties.
            /// </summary>
            public AggregateParameter Closed
            {
                get
                {
                    if (aggClosed == null)
                    {
                        aggClosed = TearOff.Closed;
                    }

                    return aggClosed;
                }
            }

            private AggregateParameter aggClosed = null;

            public AggregateParameter DateEnd
            {
                get
                {
                    if (aggDateEnd == null)
                    {
                        aggDateEnd = TearOff.DateEnd;
                    }

                    return aggDateEnd;
                }
            }

            private AggregateParameter aggDateEnd = null;

            public AggregateParameter DateStart
            {
                get
                {
                    if (aggDateStart == null)
                    {
                        aggDateStart = TearOff.DateStart;
                    }

                    return aggDateStart;
                }
            }

            private AggregateParameter aggDateStart = null;

            public AggregateParameter LastCallNumber
            {
                get
                {
                    if (aggLastCallNumber == null)
                    {
                        aggLastCallNumber = TearOff.LastCallNumber;
                    }

                    return aggLastCallNumber;
                }
            }

            private AggregateParameter aggLastCallNumber = null;

            public AggregateParameter LastItem
            {
                get
                {
                    if (aggLastItem == null)
                    {
                        aggLastItem = TearOff.LastItem;
                    }

                    return aggLastItem;
                }
            }

            private AggregateParameter aggLastItem = null;

            public AggregateParameter Line
            {
                get
                {
                    if (aggLine == null)
                    {
                        aggLine = TearOff.Line;
                    }

                    return aggLine;
                }
            }

            private AggregateParameter aggLine = null;

            /// <summary>
            /// For ST_TAKE_NO; repeated reads of Aggregate.Id within one query return one aggregate
            /// rather than registering several.
            /// </summary>
            public AggregateParameter Id
            {
                get
                {
                    if (aggId == null)
                    {
                        aggId = TearOff.Id;
                    }

                    return aggId;
                }
            }

            private AggregateParameter aggId = null;

            public AggregateParameter TheoryCount
            {
                get
                {
                    if (aggTheoryCount == null)
                    {
                        aggTheoryCount = TearOff.TheoryCount;
                    }

                    return aggTheoryCount;
                }
            }

            /// <summary>
            /// Last of the eleven cached aggregate fields; FlushData drops them together with the
            /// clause.
            /// </summary>
            private AggregateParameter aggTheoryCount = null;

            /// <summary>
            /// Each read adds a new aggregate over the column to the query; AggregateClause keeps
            /// only the first one per column.
            /// </summary>
            public class AggregateParameterTearOff
            {
                /// <summary>
                /// Called only from the TearOff getter with the owning clause.
                /// </summary>
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                /// <summary>
                /// Gives each accessor below its path to the query, as
                /// aggregateClause.entity.Query.
                /// </summary>
                private AggregateClause aggregateClause;

                public AggregateParameter ActualCount
                {
                    get
                    {
                        AggregateParameter aggregateParameter =    new AggregateParameter(ColumnNames.ActualCount);
                        // Registration happens inside the getter, so merely reading this property
                        // changes the query.
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
		                
                        return aggregateParameter;
                    }
                }
		
                /// <summary>
                /// Builds an aggregate from the column name ST_CALL_FROM alone; unlike the where
                /// parameters, no type or size is attached.
                /// </summary>
                public AggregateParameter CallNumberFrom
                {
                    get
                    {
                        AggregateParameter aggregateParameter =    new AggregateParameter(ColumnNames.CallNumberFrom);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
		                
                        return aggregateParameter;
                    }
                }
		
                public AggregateParameter CallNumberTo
                {
                    get
                    {
                        AggregateParameter aggregateParameter =    new AggregateParameter(ColumnNames.CallNumberTo);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
		                
                        return aggregateParameter;
                    }
                }
		
                public AggregateParameter Closed
                {
                    get
                    {
                        AggregateParameter aggregateParameter =    new AggregateParameter(ColumnNames.Closed);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
		                
                        return aggregateParameter;
                    }
                }
		
                public AggregateParameter DateEnd
                {
                    get
                    {
                        AggregateParameter aggregateParameter =    new AggregateParameter(ColumnNames.DateEnd);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
		                
                        return aggregateParameter;
                    }
                }
		
                public AggregateParameter DateStart
                {
                    get
                    {
                        AggregateParameter aggregateParameter =    new AggregateParameter(ColumnNames.DateStart);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
		                
                        return aggregateParameter;
                    }
                }
		
                public AggregateParameter LastCallNumber
                {
                    get
                    {
                        AggregateParameter aggregateParameter =    new AggregateParameter(ColumnNames.LastCallNumber);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
		                
                        return aggregateParameter;
                    }
                }
		
                public AggregateParameter LastItem
                {
                    get
                    {
                        AggregateParameter aggregateParameter =    new AggregateParameter(ColumnNames.LastItem);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
		                
                        return aggregateParameter;
                    }
                }
		
                public AggregateParameter Line
                {
                    get
                    {
                        AggregateParameter aggregateParameter =    new AggregateParameter(ColumnNames.Line);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
		                
                        return aggregateParameter;
                    }
                }
		
                public AggregateParameter Id
                {
                    get
                    {
                        AggregateParameter aggregateParameter =    new AggregateParameter(ColumnNames.Id);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
		                
                        return aggregateParameter;
                    }
                }
		
                public AggregateParameter TheoryCount
                {
                    get
                    {
                        AggregateParameter aggregateParameter =    new AggregateParameter(ColumnNames.TheoryCount);
                        aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);
		                
                        return aggregateParameter;
                    }
                }
            }
		
            /// <summary>
            /// Created on first use of TearOff and then kept for the life of this AggregateClause.
            /// </summary>
            private AggregateParameterTearOff tearOff;


            /// <summary>
            /// Lazily creates the single tear-off for this clause, shared by every cached property
            /// above.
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
        }
		#endregion
		
		#region Having Clause
        /// <summary>
        /// Collects having terms per column in the same way AggregateClause collects aggregates,
        /// with one cached HavingParameter per column and a tear-off for extra terms.
        /// </summary>
        public class HavingClause
        {
            /// <summary>
            /// Built by the Having property with the owning entity.
            /// </summary>
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Reached by HavingParameterTearOff as havingClause.entity.
            /// </summary>
            private DataEntity entity;

            /// <summary>
            /// The first read registers a having term on ST_ACTUAL_COUNT through TearOff and caches
            /// it, so later reads return the same term.
            /// </summary>
            public HavingParameter ActualCount
            {
                get
                {
                    if (havingActualCount == null)
                    {
                        havingActualCount = TearOff.ActualCount;
                    }

                    return havingActualCount;
                }
            }

            private HavingParameter havingActualCount = null;

            public HavingParameter CallNumberFrom
            {
                get
                {
                    if (havingCallNumberFrom == null)
                    {
                        havingCallNumberFrom = TearOff.CallNumberFrom;
                    }

                    return havingCallNumberFrom;
                }
            }

            private HavingParameter havingCallNumberFrom = null;

            public HavingParameter CallNumberTo
            {
                get
                {
                    if (havingCallNumberTo == null)
                    {
                        havingCallNumberTo = TearOff.CallNumberTo;
                    }

                    return havingCallNumberTo;
                }
            }

            private HavingParameter havingCallNumberTo = null;

            public HavingParameter Closed
            {
                get
                {
                    if (havingClosed == null)
                    {
                        havingClosed = TearOff.Closed;
                    }

                    return havingClosed;
                }
            }

            private HavingParameter havingClosed = null;

            public HavingParameter DateEnd
            {
                get
                {
                    if (havingDateEnd == null)
                    {
                        havingDateEnd = TearOff.DateEnd;
                    }

                    return havingDateEnd;
                }
            }

            private HavingParameter havingDateEnd = null;

            public HavingParameter DateStart
            {
                get
                {
                    if (havingDateStart == null)
                    {
                        havingDateStart = TearOff.DateStart;
                    }

                    return havingDateStart;
                }
            }

            private HavingParameter havingDateStart = null;

            public HavingParameter LastCallNumber
            {
                get
                {
                    if (havingLastCallNumber == null)
                    {
                        havingLastCallNumber = TearOff.LastCallNumber;
                    }

                    return havingLastCallNumber;
                }
            }

            private HavingParameter havingLastCallNumber = null;

            public HavingParameter LastItem
            {
                get
                {
                    if (havingLastItem == null)
                    {
                        havingLastItem = TearOff.LastItem;
                    }

                    return havingLastItem;
                }
            }

            private HavingParameter havingLastItem = null;

            public HavingParameter Line
            {
                get
                {
                    if (havingLine == null)
                    {
                        havingLine = TearOff.Line;
                    }

                    return havingLine;
                }
            }

            private HavingParameter havingLine = null;

            /// <summary>
            /// For ST_TAKE_NO; like the other cached properties, it registers at most one term per
            /// clause.
            /// </summary>
            public HavingParameter Id
            {
                get
                {
                    if (havingId == null)
                    {
                        havingId = TearOff.Id;
                    }

                    return havingId;
                }
            }

            private HavingParameter havingId = null;

            public HavingParameter TheoryCount
            {
                get
                {
                    if (havingTheoryCount == null)
                    {
                        havingTheoryCount = TearOff.TheoryCount;
                    }

                    return havingTheoryCount;
                }
            }

            /// <summary>
            /// Last cached having field; it is cleared only when FlushData drops the clause.
            /// </summary>
            private HavingParameter havingTheoryCount = null;

            /// <summary>
            /// Each read adds a new having term; HavingClause keeps only the first per column.
            /// </summary>
            public class HavingParameterTearOff
            {
                /// <summary>
                /// Created only by the TearOff getter below.
                /// </summary>
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                /// <summary>
                /// Back-reference that every accessor uses to reach the entity's Query.
                /// </summary>
                private HavingClause havingClause;

                public HavingParameter ActualCount
                {
                    get
                    {
                        HavingParameter havingParameter =    new HavingParameter(ColumnNames.ActualCount);
                        // Registration happens inside the getter, so merely reading this property
                        // changes the query.
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
		                
                        return havingParameter;
                    }
                }
		
                /// <summary>
                /// Same as ActualCount for ST_CALL_FROM: a new HavingParameter built from the
                /// column name and registered at once.
                /// </summary>
                public HavingParameter CallNumberFrom
                {
                    get
                    {
                        HavingParameter havingParameter =    new HavingParameter(ColumnNames.CallNumberFrom);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
		                
                        return havingParameter;
                    }
                }
		
                public HavingParameter CallNumberTo
                {
                    get
                    {
                        HavingParameter havingParameter =    new HavingParameter(ColumnNames.CallNumberTo);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
		                
                        return havingParameter;
                    }
                }
		
                public HavingParameter Closed
                {
                    get
                    {
                        HavingParameter havingParameter =    new HavingParameter(ColumnNames.Closed);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
		                
                        return havingParameter;
                    }
                }
		
                public HavingParameter DateEnd
                {
                    get
                    {
                        HavingParameter havingParameter =    new HavingParameter(ColumnNames.DateEnd);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
		                
                        return havingParameter;
                    }
                }
		
                public HavingParameter DateStart
                {
                    get
                    {
                        HavingParameter havingParameter =    new HavingParameter(ColumnNames.DateStart);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
		                
                        return havingParameter;
                    }
                }
		
                public HavingParameter LastCallNumber
                {
                    get
                    {
                        HavingParameter havingParameter =    new HavingParameter(ColumnNames.LastCallNumber);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
		                
                        return havingParameter;
                    }
                }
		
                public HavingParameter LastItem
                {
                    get
                    {
                        HavingParameter havingParameter =    new HavingParameter(ColumnNames.LastItem);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
		                
                        return havingParameter;
                    }
                }
		
                public HavingParameter Line
                {
                    get
                    {
                        HavingParameter havingParameter =    new HavingParameter(ColumnNames.Line);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
		                
                        return havingParameter;
                    }
                }
		
                public HavingParameter Id
                {
                    get
                    {
                        HavingParameter havingParameter =    new HavingParameter(ColumnNames.Id);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
		                
                        return havingParameter;
                    }
                }
		
                public HavingParameter TheoryCount
                {
                    get
                    {
                        HavingParameter havingParameter =    new HavingParameter(ColumnNames.TheoryCount);
                        havingClause.entity.Query.AddHavingParameter(havingParameter);
		                
                        return havingParameter;
                    }
                }
            }
		
            /// <summary>
            /// Kept for the clause's lifetime once it has been created.
            /// </summary>
            private HavingParameterTearOff tearOff;


            /// <summary>
            /// Lazily creates this clause's single tear-off.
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
        }
		#endregion

        /// <summary>
        /// Builds the OLE DB insert from the current row values. All eleven columns are written,
        /// including ST_TAKE_NO, so the caller must supply the Id; the command does not generate
        /// one.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
	        // No connection or transaction is attached here; the command carries only SQL text and
	        // parameters.
	        OleDbCommand cmd = new OleDbCommand();
	        // AppendLine puts a line break between the SQL pieces, and the database reads a line
	        // break as whitespace, so the statement stays valid without explicit spaces.
	        System.Text.StringBuilder sb = new StringBuilder();
	        // The table name is concatenated rather than bound, because identifiers cannot be
	        // parameters; it comes from the fixed value set in the constructor.
	        sb.AppendLine("Insert Into " + this.Table);
	        // Eleven columns in the same order as the persistent properties, with ST_TAKE_NO
	        // tenth; the Add calls below follow this list exactly.
	        sb.AppendLine("(ST_ACTUAL_COUNT, ST_CALL_FROM, ST_CALL_TO, ST_CLOSED, ST_DATE_END, ST_DATE_START, ST_LAST_CALL, ST_LAST_ITEM, ST_LINE, ST_TAKE_NO, ST_THEORY_COUNT)");
	        sb.AppendLine("Values");
	        // OLE DB placeholders are positional, so the parameters below must be added in exactly
	        // the order of the column list above; reordering either side silently writes values
	        // into the wrong columns.
	        sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
	
	        // The finished text is a single statement with eleven placeholders and no values
	        // inlined.
	        cmd.CommandText = sb.ToString();
	
	        // Reused after each Add, so the SourceColumn and SourceVersion lines always act on the
	        // parameter just added.
	        OleDbParameter param = null;
		
            // Each Parameters property returns a new OleDbParameter, so this command owns its own
            // instances and does not share them with other commands.
            param = cmd.Parameters.Add(Parameters.ActualCount);
            // SourceColumn tells a DataAdapter which DataRow column fills this parameter when it
            // runs the command for a row, so it must match a column name in the table the adapter
            // works on.
            param.SourceColumn = ColumnNames.ActualCount;
            // Current is the row's value as edited, which is what an insert writes.
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.CallNumberFrom);
            param.SourceColumn = ColumnNames.CallNumberFrom;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.CallNumberTo);
            param.SourceColumn = ColumnNames.CallNumberTo;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.Closed);
            param.SourceColumn = ColumnNames.Closed;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.DateEnd);
            param.SourceColumn = ColumnNames.DateEnd;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.DateStart);
            param.SourceColumn = ColumnNames.DateStart;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.LastCallNumber);
            param.SourceColumn = ColumnNames.LastCallNumber;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.LastItem);
            param.SourceColumn = ColumnNames.LastItem;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.Line);
            param.SourceColumn = ColumnNames.Line;
            param.SourceVersion = DataRowVersion.Current;
	
            // Bound to the tenth placeholder, ST_TAKE_NO, from the row's Current value.
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
	
            // Eleventh and last, matching ST_THEORY_COUNT at the end of the column list.
            param = cmd.Parameters.Add(Parameters.TheoryCount);
            param.SourceColumn = ColumnNames.TheoryCount;
            param.SourceVersion = DataRowVersion.Current;
	
	        // Each call builds and returns a fresh command, still without a connection.
	        return cmd;
        }
	
        /// <summary>
        /// Every column is rewritten from the current row values, not only the changed ones, so a
        /// concurrent change to another column of the same row is overwritten.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
	        // Like the insert, built without a connection.
	        OleDbCommand cmd = new OleDbCommand();
	        System.Text.StringBuilder sb = new StringBuilder();
	        sb.AppendLine("Update " + this.Table);
	        // The Set list below has eleven placeholders and the Where has one more, so twelve Add
	        // calls follow.
	        sb.AppendLine("Set ");
            sb.AppendLine("ST_ACTUAL_COUNT = ?,");
            sb.AppendLine("ST_CALL_FROM = ?,");
            sb.AppendLine("ST_CALL_TO = ?,");
            sb.AppendLine("ST_CLOSED = ?,");
            sb.AppendLine("ST_DATE_END = ?,");
            sb.AppendLine("ST_DATE_START = ?,");
            sb.AppendLine("ST_LAST_CALL = ?,");
            sb.AppendLine("ST_LAST_ITEM = ?,");
            sb.AppendLine("ST_LINE = ?,");
            // Tenth placeholder, bound from the Current Id, so every update writes the key back
            // even when it is unchanged.
            sb.AppendLine("ST_TAKE_NO = ?,");
            sb.AppendLine("ST_THEORY_COUNT = ?");
	        sb.AppendLine("Where");
            // Twelfth placeholder, bound from the Original Id by the last Add below.
            sb.AppendLine("ST_TAKE_NO = ?");
	
	        cmd.CommandText = sb.ToString();
	
	        OleDbParameter param = null;
		
            // First of the eleven Set binds, in the same order as the Set lines above.
            param = cmd.Parameters.Add(Parameters.ActualCount);
            param.SourceColumn = ColumnNames.ActualCount;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.CallNumberFrom);
            param.SourceColumn = ColumnNames.CallNumberFrom;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.CallNumberTo);
            param.SourceColumn = ColumnNames.CallNumberTo;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.Closed);
            param.SourceColumn = ColumnNames.Closed;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.DateEnd);
            param.SourceColumn = ColumnNames.DateEnd;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.DateStart);
            param.SourceColumn = ColumnNames.DateStart;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.LastCallNumber);
            param.SourceColumn = ColumnNames.LastCallNumber;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.LastItem);
            param.SourceColumn = ColumnNames.LastItem;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.Line);
            param.SourceColumn = ColumnNames.Line;
            param.SourceVersion = DataRowVersion.Current;
	
            // Worked example: a row loaded with Id 5 and edited to 7 binds 7 here and 5 in the
            // twelfth parameter, so the statement sets ST_TAKE_NO to 7 where ST_TAKE_NO is 5; an
            // unedited row binds 5 in both places.
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(Parameters.TheoryCount);
            param.SourceColumn = ColumnNames.TheoryCount;
            param.SourceVersion = DataRowVersion.Current;
	
            // ST_TAKE_NO is also in the Set list, so the key can be changed by an update; this
            // twelfth parameter takes the Original version so the Where still matches the row as
            // it was loaded, while the tenth takes the Current value as the new key.
            param = cmd.Parameters.Add(Parameters.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;
	
	        // The command now holds twelve parameters for twelve placeholders.
	        return cmd;
        }
	
        /// <summary>
        /// Deletes by the Original take number so a row whose Id was edited before deletion removes
        /// the stored record, not one matching the edited value.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
	        // Built without a connection, like the other commands.
	        OleDbCommand cmd = new OleDbCommand();
	        System.Text.StringBuilder sb = new StringBuilder();
	        // Matches on ST_TAKE_NO alone, with no check on other columns, so a row whose other
	        // values changed since loading is still deleted.
	        sb.AppendLine("Delete From " + this.Table);
	        sb.AppendLine("Where");
            sb.AppendLine("ST_TAKE_NO = ?");
	
	        cmd.CommandText = sb.ToString();
	
	        OleDbParameter param = null;
		

            // The single positional "?" binds to this parameter; Original version as explained
            // above.
            param = cmd.Parameters.Add(Parameters.Id);
            // Only the key column is bound; no other column value of the deleted row is sent.
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;
	
	        // One placeholder, one parameter.
	        return cmd;
        }

        /// <summary>
        /// Oracle counterpart of CreateInsertCommand; column order and parameter order must stay
        /// identical to the OLE DB version for the two providers to write the same data.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
	        // OracleCommand from Oracle.ManagedDataAccess.Client, built without a connection like
	        // its OLE DB counterpart.
	        OracleCommand cmd = new OracleCommand();
	        System.Text.StringBuilder sb = new StringBuilder();
	        sb.AppendLine("Insert Into " + this.Table);
	        // Same eleven columns in the same order as the OLE DB insert.
	        sb.AppendLine("(ST_ACTUAL_COUNT, ST_CALL_FROM, ST_CALL_TO, ST_CLOSED, ST_DATE_END, ST_DATE_START, ST_LAST_CALL, ST_LAST_ITEM, ST_LINE, ST_TAKE_NO, ST_THEORY_COUNT)");
	        sb.AppendLine("Values");
	        // The Oracle command binds by position as well, since nothing here turns on binding by
	        // name; the "@" names in ParametersOracle therefore never have to match these ":n"
	        // markers, only the order of Add calls matters.
	        sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11)");
	
	        // The markers :1 to :11 appear once each, in ascending order, matching the eleven Add
	        // calls below.
	        cmd.CommandText = sb.ToString();
	
	        // Reused after each Add, so SourceColumn and SourceVersion apply to the parameter just
	        // added.
	        OracleParameter param = null;

			
            // The first Add fills :1, ST_ACTUAL_COUNT, from the Current row value.
            param = cmd.Parameters.Add(ParametersOracle.ActualCount);
            param.SourceColumn = ColumnNames.ActualCount;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.CallNumberFrom);
            param.SourceColumn = ColumnNames.CallNumberFrom;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.CallNumberTo);
            param.SourceColumn = ColumnNames.CallNumberTo;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.Closed);
            param.SourceColumn = ColumnNames.Closed;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.DateEnd);
            param.SourceColumn = ColumnNames.DateEnd;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.DateStart);
            param.SourceColumn = ColumnNames.DateStart;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.LastCallNumber);
            param.SourceColumn = ColumnNames.LastCallNumber;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.LastItem);
            param.SourceColumn = ColumnNames.LastItem;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.Line);
            param.SourceColumn = ColumnNames.Line;
            param.SourceVersion = DataRowVersion.Current;
	
            // Fills :10, ST_TAKE_NO, from the Current Id.
            param = cmd.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.TheoryCount);
            param.SourceColumn = ColumnNames.TheoryCount;
            param.SourceVersion = DataRowVersion.Current;
	
	        // Returned holding eleven parameters.
	        return cmd;
        }
	
        /// <summary>
        /// Oracle counterpart of CreateUpdateCommand, with the same order and the same
        /// Current/Original split.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
	        // Oracle form of the update, also built without a connection.
	        OracleCommand cmd = new OracleCommand();
	        System.Text.StringBuilder sb = new StringBuilder();
	        sb.AppendLine("Update " + this.Table);
	        // The Set lines carry :1 to :11 in column order, and the Where carries :12.
	        sb.AppendLine("Set ");
            sb.AppendLine("ST_ACTUAL_COUNT = :1,");
            sb.AppendLine("ST_CALL_FROM = :2,");
            sb.AppendLine("ST_CALL_TO = :3,");
            sb.AppendLine("ST_CLOSED = :4,");
            sb.AppendLine("ST_DATE_END = :5,");
            sb.AppendLine("ST_DATE_START = :6,");
            sb.AppendLine("ST_LAST_CALL = :7,");
            sb.AppendLine("ST_LAST_ITEM = :8,");
            sb.AppendLine("ST_LINE = :9,");
            // :10 writes the key from the Current Id, as in the OLE DB update.
            sb.AppendLine("ST_TAKE_NO = :10,");
            sb.AppendLine("ST_THEORY_COUNT = :11");
	        sb.AppendLine("Where");
            // Twelve markers for twelve Add calls; adding or removing a column means renumbering
            // every marker after it and keeping the Add order in step.
            sb.AppendLine("ST_TAKE_NO = :12");
	
	        cmd.CommandText = sb.ToString();
	
	        OracleParameter param = null;
			
            // The binds follow the :n numbering, starting here with :1.
            param = cmd.Parameters.Add(ParametersOracle.ActualCount);
            param.SourceColumn = ColumnNames.ActualCount;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.CallNumberFrom);
            param.SourceColumn = ColumnNames.CallNumberFrom;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.CallNumberTo);
            param.SourceColumn = ColumnNames.CallNumberTo;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.Closed);
            param.SourceColumn = ColumnNames.Closed;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.DateEnd);
            param.SourceColumn = ColumnNames.DateEnd;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.DateStart);
            param.SourceColumn = ColumnNames.DateStart;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.LastCallNumber);
            param.SourceColumn = ColumnNames.LastCallNumber;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.LastItem);
            param.SourceColumn = ColumnNames.LastItem;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.Line);
            param.SourceColumn = ColumnNames.Line;
            param.SourceVersion = DataRowVersion.Current;
	
            // Current Id for :10; with Id 5 edited to 7, this binds 7 and the last Add binds 5.
            param = cmd.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Current;
	
            param = cmd.Parameters.Add(ParametersOracle.TheoryCount);
            param.SourceColumn = ColumnNames.TheoryCount;
            param.SourceVersion = DataRowVersion.Current;
	
            // Same as the OLE DB update: the twelfth bind uses the Original take number so a row
            // whose Id was edited is still found under its old key.
            param = cmd.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;
	
	        // Twelve parameters for twelve markers.
	        return cmd;
        }
	
        /// <summary>
        /// Oracle counterpart of CreateDeleteCommand, matching on the Original take number.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
	        // Oracle form of the delete.
	        OracleCommand cmd = new OracleCommand();
	        System.Text.StringBuilder sb = new StringBuilder();
	        sb.AppendLine("Delete From " + this.Table);
	        sb.AppendLine("Where");
            // The only marker, :1, which the single Add below binds.
            sb.AppendLine("ST_TAKE_NO = :1");
	
	        cmd.CommandText = sb.ToString();
	
	        OracleParameter param = null;
            // Only the key is sent, and its value comes from the Original version.
            param = cmd.Parameters.Add(ParametersOracle.Id);
            param.SourceColumn = ColumnNames.Id;
            param.SourceVersion = DataRowVersion.Original;
	
	        // Returned with one parameter.
	        return cmd;
        }

		#region String Properties
		
		/// <summary>
		/// Maps property names to the real column names; the property Id maps to ST_TAKE_NO.
		/// GetColumnDBName finds these by reflection on the property name, so renaming a property
		/// here breaks that lookup.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// Static read-only values that return literals; they name the columns for the property
			/// accessors, the where, aggregate and having parameters, and every SourceColumn.
			/// </summary>
			public static string ActualCount
			{ 
				get  { return "ST_ACTUAL_COUNT"; }
			}
			/// <summary>
			/// GetColumnDBName("CallNumberFrom") returns this value, ST_CALL_FROM.
			/// </summary>
			public static string CallNumberFrom
			{ 
				get  { return "ST_CALL_FROM"; }
			}
			public static string CallNumberTo
			{ 
				get  { return "ST_CALL_TO"; }
			}
			public static string Closed
			{ 
				get  { return "ST_CLOSED"; }
			}
			public static string DateEnd
			{ 
				get  { return "ST_DATE_END"; }
			}
			public static string DateStart
			{ 
				get  { return "ST_DATE_START"; }
			}
			/// <summary>
			/// The property name LastCallNumber maps to ST_LAST_CALL, so
			/// GetColumnDBName("LastCallNumber") gives "ST_LAST_CALL".
			/// </summary>
			public static string LastCallNumber
			{ 
				get  { return "ST_LAST_CALL"; }
			}
			public static string LastItem
			{ 
				get  { return "ST_LAST_ITEM"; }
			}
			public static string Line
			{ 
				get  { return "ST_LINE"; }
			}
			/// <summary>
			/// The key column; the update and delete commands for both providers use it as the
			/// SourceColumn of their Where value.
			/// </summary>
			public static string Id
			{ 
				get  { return "ST_TAKE_NO"; }
			}
			public static string TheoryCount
			{ 
				get  { return "ST_THEORY_COUNT"; }
			}
		}
		
		/// <summary>
		/// Reverse of ColumnNames: the property name is the database column and the value is the
		/// friendly name. GetColumnFriendlyName looks these up by reflection, so each property name
		/// must equal its column name exactly, case included.
		/// </summary>
		public class ColumnDBNames
		{
			/// <summary>
			/// GetColumnFriendlyName("ST_ACTUAL_COUNT") returns this value, while a lower-case
			/// "st_actual_count" finds no property and returns an empty string.
			/// </summary>
			public static string ST_ACTUAL_COUNT
			{ 
				get  { return "ActualCount"; }
			}
			public static string ST_CALL_FROM
			{ 
				get  { return "CallNumberFrom"; }
			}
			public static string ST_CALL_TO
			{ 
				get  { return "CallNumberTo"; }
			}
			public static string ST_CLOSED
			{ 
				get  { return "Closed"; }
			}
			public static string ST_DATE_END
			{ 
				get  { return "DateEnd"; }
			}
			public static string ST_DATE_START
			{ 
				get  { return "DateStart"; }
			}
			/// <summary>
			/// Reverse of ColumnNames.LastCallNumber; SetCodeColumns renames a loaded ST_LAST_CALL
			/// column to LastCallNumber through this value.
			/// </summary>
			public static string ST_LAST_CALL
			{ 
				get  { return "LastCallNumber"; }
			}
			public static string ST_LAST_ITEM
			{ 
				get  { return "LastItem"; }
			}
			public static string ST_LINE
			{ 
				get  { return "Line"; }
			}
			/// <summary>
			/// SetCodeColumns renames a loaded ST_TAKE_NO column to Id through this value.
			/// </summary>
			public static string ST_TAKE_NO
			{ 
				get  { return "Id"; }
			}
			public static string ST_THEORY_COUNT
			{ 
				get  { return "TheoryCount"; }
			}
		}
		#endregion
		

        #region Parameters
        /// <summary>
        /// GetTable reads every public property of this class by reflection to build the column
        /// list, so each property must be named like a ColumnNames property and return an
        /// OleDbParameter; the sizes given here become the reported column sizes, e.g. 100 for
        /// ST_CALL_FROM and 25 for ST_LAST_ITEM.
        /// </summary>
        protected class Parameters
        {
		
            /// <summary>
            /// Integer has a fixed size, so Size stays 0 and GetTable reports size 0 for
            /// ST_ACTUAL_COUNT; its DbType comes out as Int32.
            /// </summary>
            public static OleDbParameter ActualCount
            {
                get { return new OleDbParameter("@ST_ACTUAL_COUNT", OleDbType.Integer); }
            }

            public static OleDbParameter CallNumberFrom
            {
                // VarWChar with size 100; its DbType is String, which GetTable records as the
                // column's type.
                get { return new OleDbParameter("@ST_CALL_FROM", OleDbType.VarWChar, 100); }
            }

            public static OleDbParameter CallNumberTo
            {
                get { return new OleDbParameter("@ST_CALL_TO", OleDbType.VarWChar, 100); }
            }

            public static OleDbParameter Closed
            {
                // Size 1 matches the one-character flag stored in ST_CLOSED; a longer value
                // exceeds the declared parameter size.
                get { return new OleDbParameter("@ST_CLOSED", OleDbType.VarWChar, 1); }
            }

            public static OleDbParameter DateEnd
            {
                // DBTimeStamp maps to DbType DateTime, which is the type GetTable reports for
                // ST_DATE_END.
                get { return new OleDbParameter("@ST_DATE_END", OleDbType.DBTimeStamp); }
            }

            public static OleDbParameter DateStart
            {
                // Same DBTimeStamp type as DateEnd, so GetTable reports DateTime here too.
                get { return new OleDbParameter("@ST_DATE_START", OleDbType.DBTimeStamp); }
            }

            public static OleDbParameter LastCallNumber
            {
                get { return new OleDbParameter("@ST_LAST_CALL", OleDbType.VarWChar, 100); }
            }

            public static OleDbParameter LastItem
            {
                // Size 25, which GetTable reports as the size of ST_LAST_ITEM.
                get { return new OleDbParameter("@ST_LAST_ITEM", OleDbType.VarWChar, 25); }
            }

            public static OleDbParameter Line
            {
                get { return new OleDbParameter("@ST_LINE", OleDbType.Integer); }
            }

            public static OleDbParameter Id
            {
                // Integer, like every numeric column here; precision and scale are left at 0 for
                // every parameter in this class.
                get { return new OleDbParameter("@ST_TAKE_NO", OleDbType.Integer); }
            }

            public static OleDbParameter TheoryCount
            {
                // Last property; GetTable treats every public property added to this class as
                // another column and casts its value to OleDbParameter.
                get { return new OleDbParameter("@ST_THEORY_COUNT", OleDbType.Integer); }
            }
	
        }
        #endregion

        #region ParametersOracle
        /// <summary>
        /// Must mirror Parameters in types and sizes so both providers accept the same values; the
        /// "@" names are not used for binding by the positional ":n" commands.
        /// </summary>
        protected class ParametersOracle
        {
		
            /// <summary>
            /// Int32, paired with OleDbType.Integer on the OLE DB side; GetTable reflects over
            /// Parameters only, so nothing in this class reaches the Table description.
            /// </summary>
            public static OracleParameter ActualCount
            {
                get { return new OracleParameter("@ST_ACTUAL_COUNT", OracleDbType.Int32); }
            }

            public static OracleParameter CallNumberFrom
            {
                // NVarchar2 of size 100, the Oracle pair of VarWChar 100.
                get { return new OracleParameter("@ST_CALL_FROM", OracleDbType.NVarchar2, 100); }
            }

            public static OracleParameter CallNumberTo
            {
                get { return new OracleParameter("@ST_CALL_TO", OracleDbType.NVarchar2, 100); }
            }

            public static OracleParameter Closed
            {
                // Size 1, as on the OLE DB side.
                get { return new OracleParameter("@ST_CLOSED", OracleDbType.NVarchar2, 1); }
            }

            /// <summary>
            /// Date is the Oracle type paired with DBTimeStamp; an Oracle DATE holds time to the
            /// second with no fractional part.
            /// </summary>
            public static OracleParameter DateEnd
            {
                get { return new OracleParameter("@ST_DATE_END", OracleDbType.Date); }
            }

            public static OracleParameter DateStart
            {
                get { return new OracleParameter("@ST_DATE_START", OracleDbType.Date); }
            }

            public static OracleParameter LastCallNumber
            {
                get { return new OracleParameter("@ST_LAST_CALL", OracleDbType.NVarchar2, 100); }
            }

            public static OracleParameter LastItem
            {
                // NVarchar2 of size 25, matching ST_LAST_ITEM on the OLE DB side.
                get { return new OracleParameter("@ST_LAST_ITEM", OracleDbType.NVarchar2, 25); }
            }

            public static OracleParameter Line
            {
                get { return new OracleParameter("@ST_LINE", OracleDbType.Int32); }
            }

            public static OracleParameter Id
            {
                // Each read returns a new instance, which is why the Oracle update can add Id
                // twice, once with the Current version and once with the Original version, without
                // the two binds colliding.
                get { return new OracleParameter("@ST_TAKE_NO", OracleDbType.Int32); }
            }

            public static OracleParameter TheoryCount
            {
                get { return new OracleParameter("@ST_THEORY_COUNT", OracleDbType.Int32); }
            }

        }
        #endregion	

        /// <summary>
        /// The three clause objects are cleared before the base flush so the next Where, Aggregate
        /// or Having access builds fresh clauses bound to a new query instead of returning
        /// parameters registered on the old one.
        /// </summary>
        public override void FlushData()
        {
            // Dropping these references is all the local work; the three clause getters rebuild
            // them on demand.
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;            
            base.FlushData();
        }

        /// <summary>
        /// Null until Where is first read, and null again after FlushData.
        /// </summary>
        private WhereClause whereClause = null;
        /// <summary>
        /// Lazily built and kept until FlushData, so all Where calls between flushes add to the
        /// same clause object.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if (whereClause == null)
                {
                    // Passing this gives the clause the entity whose ConnectionString picks the
                    // provider and whose Query receives the parameters.
                    whereClause = new WhereClause(this);
                }

                return whereClause;
            }
        }
		
        /// <summary>
        /// Same lifecycle as whereClause.
        /// </summary>
        private AggregateClause aggregateClause = null;
        /// <summary>
        /// Lazily built and kept until FlushData.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if (aggregateClause == null)
                {
                    // Bound to this entity, so its aggregates land on this entity's Query.
                    aggregateClause = new AggregateClause(this);
                }

                return aggregateClause;
            }
        }
		
        /// <summary>
        /// Same lifecycle as whereClause.
        /// </summary>
        private HavingClause havingClause = null;
        /// <summary>
        /// Lazily built and kept until FlushData.
        /// </summary>
        public HavingClause Having
        {
            get
            {
                if (havingClause == null)
                {
                    // Bound to this entity, so its having terms land on this entity's Query.
                    havingClause = new HavingClause(this);
                }

                return havingClause;
            }
        }
        /// <summary>
        /// Has no members besides a constructor, so GetCodeColumn's lookup on it finds nothing; a
        /// code column would be a public static property returning Dictionary&lt;string,
        /// string&gt;, since it is read with a null target and cast to that type.
        /// </summary>
        public class _StockTakesCodes
        {

            /// <summary>
            /// Nothing to initialise; the class serves only as the target of the property lookup by
            /// name.
            /// </summary>
            public _StockTakesCodes()
            {
            }
        }

        /// <summary>
        /// Returns the friendly name of a column
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // Reflection finds a property only if the name matches exactly, case included; an
            // unknown column yields an empty string, which SetCodeColumns treats as "keep the
            // current name".
            System.Reflection.PropertyInfo p = typeof(ColumnDBNames).GetProperty(colName);
            if (p == null)//No friendly column names exist yet!
                return string.Empty;

            // The property is static, hence the null target, and its value is a literal; for
            // example "ST_LINE" gives "Line".
            return (string)p.GetValue(null, null);
        }

        /// <summary>
        /// Returns a column database name
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            // An unknown property name yields an empty string rather than an exception, so
            // GetTable would record a column with an empty name.
            System.Reflection.PropertyInfo p = typeof(ColumnNames).GetProperty(colName);
            if (p == null)//No friendly column names exist yet!
                return string.Empty;

            // Example: "LastItem" gives "ST_LAST_ITEM"; the lookup is by property name, so it
            // needs a friendly name as found in ColumnDBNames values, not a column name.
            return (string)p.GetValue(null, null);
        }

        /// <summary>
        /// Gets the code column
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts empty, so callers always receive a dictionary, never null, even when no code
            // column exists.
            Dictionary<string, string> codes = new Dictionary<string, string>();

            // With CodeColumns false this always returns an empty dictionary, and _StockTakesCodes
            // has no properties, so nothing is found even if the flag were set.
            if (this.CodeColumns)
            {
                // Looked up by the friendly property name, for example "Closed", not by the
                // database column name.
                System.Reflection.PropertyInfo p = typeof(_StockTakesCodes).GetProperty(colName);
                if (p != null)
                {
                    // Static property, so the target is null; the cast requires the property to
                    // return exactly Dictionary<string, string>.
                    codes = (Dictionary<string, string>)p.GetValue(null, null);
                }

            }
            // Empty unless the flag is set and a matching property exists.
            return codes;
        }

        /// <summary>
        /// Gets the "Table" for the entity
        /// </summary>
        public Table GetTable()
        {
            // Filled with one Column per public property of Parameters.
            List<Column> coll = new List<Column>();

            // Property order from GetProperties is not guaranteed by reflection, so the column
            // order of the returned Table should not be relied on.
            PropertyInfo[] parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    // The friendly property name, for example "LastItem", which is also the key
                    // into ColumnNames and into the code lookups.
                    string propName = parameters[i].Name;
                    // For "LastItem" this gives "ST_LAST_ITEM".
                    string colName = GetColumnDBName(propName);

                    // The getters return new instances, so reading them here has no effect on any
                    // command.
                    OleDbParameter param = (OleDbParameter)parameters[i].GetValue(null, null);
                    // DbType is the general System.Data type derived from the OleDbType, e.g.
                    // Integer gives Int32 and VarWChar gives String, so the Table reports
                    // provider-neutral names.
                    string dbType = param.DbType.ToString();
                    // 25 for LastItem, 100 for the call-number columns, 1 for Closed, and 0 for
                    // the integer and date columns, whose parameters set no size.
                    int size = param.Size;
                    // Precision and scale are never set on these parameters, so both come out as 0
                    // for every column.
                    int precision = param.Precision;
                    int scale = param.Scale;

                    // Empty for every column while CodeColumns is false.
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // GetTable never loads code values, so an empty CodeValues goes into every
                    // Column, unlike in GetTableAndCodeValues.
                    CodeValues vals = new CodeValues();

                    // Database name first, then friendly name, then the type details, the codes
                    // and the values.
                    Column c = new Column(colName, propName, dbType, size, precision, scale, codes, vals);

                    coll.Add(c);
                }
            }

            // Friendly table name, database table name and database name; the "STOCK_TAKES"
            // literal repeats the constructor's value rather than reading this.Table.
            Table table = new Table("StockTakes", "STOCK_TAKES", TalratixDatabase.LIB.ToString(), false, coll);
            return table;
        }

        /// <summary>
        /// Same as GetTable but also loads code lookup values for each column, which needs the four
        /// connection strings; with CodeColumns false every column gets an empty CodeValues.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Built the same way as in GetTable; only the CodeValues differ.
            List<Column> coll = new List<Column>();

            // Same reflection over Parameters, in whatever order the properties are returned.
            PropertyInfo[] parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    string propName = parameters[i].Name;
                    string colName = GetColumnDBName(propName);

                    OleDbParameter param = (OleDbParameter)parameters[i].GetValue(null, null);
                    string dbType = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;

                    // Empty while CodeColumns is false, which makes GetCodeColumnData return an
                    // empty CodeValues at once.
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // Runs once per column, so each coded column would construct its own
                    // _StockTakesCodeValues and query separately.
                    CodeValues vals = this.GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    // Same argument order as in GetTable.
                    Column c = new Column(colName, propName, dbType, size, precision, scale, codes, vals);

                    coll.Add(c);
                }
            }

            // Same names as in GetTable's result, so the two Tables differ only in their code
            // values.
            Table table = new Table("StockTakes", "STOCK_TAKES", TalratixDatabase.LIB.ToString(), false, coll);
            return table;
        }



        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is set and codes were found for the
        /// column; only then is the lookup object built through its four-string constructor.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Returned unchanged in the common case, so a caller gets an empty CodeValues rather
            // than null.
            CodeValues codeVals = new CodeValues();

            // False for this entity, so the body below runs only if the flag has been changed.
            if (this.CodeColumns)
            {
                // Only columns with codes go on to the reflective construction of the code-values
                // object with its four connection strings.
                if (codes.Count > 0)
                {
                    // Reflection starts from this type because the code-values class is nested in
                    // it.
                    Type me = typeof(_StockTakes);
                    // GetNestedType with only a name finds public nested types only, so the class
                    // must stay public as well as keep its name.
                    Type t = me.GetNestedType("_StockTakesCodeValues");
                    // The order CAT, LIB, LOCAL, STATS matches the parameter order of the
                    // four-string constructor.
                    object[] param = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    // Four string types select the four-argument constructor rather than the
                    // parameterless one.
                    Type[] typeParams = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // The nested type is fetched by name, so renaming _StockTakesCodeValues makes
                    // GetNestedType return null here.
                    object o = t.GetConstructor(typeParams).Invoke(param);


                    // The property is named after the column's friendly name, for example
                    // "Closed", and is an instance property, so it is read from the object just
                    // built.
                    PropertyInfo p = typeof(_StockTakesCodeValues).GetProperty(colName);
                    // The cast requires the property to return exactly Dictionary<object, object>.
                    Dictionary<object, object> vals = (Dictionary<object, object>)p.GetValue(o, null);

                    // An empty lookup is left out, so callers see no entry for the column instead
                    // of an empty one.
                    if (vals.Count > 0)
                    {
                        // Keyed by the friendly name passed in, so each CodeValues returned here
                        // holds at most one column's lookup.
                        codeVals.Add(colName, vals);
                    }

                }
            }

            return codeVals;
        }

        /// <summary>
        /// Sets the DataTable Columns using their friendly name
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            // Renames DataTable columns from database names to friendly names first, e.g.
            // ST_TAKE_NO becomes Id, because the code lookup below matches columns by friendly
            // name.
            string columnDescName = string.Empty;
            // Walks every column of the loaded DataTable; a column without an entry in
            // ColumnDBNames keeps its name.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Example: "ST_CLOSED" gives "Closed", while a column already renamed, such as
                // "Closed", gives an empty string and is left as it is, so running the renaming a
                // second time changes nothing.
                columnDescName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(columnDescName))
                {
                    // From here on, callers and DataRow indexers must use the friendly name for
                    // this column.
                    this.DataTable.Columns[i].ColumnName = columnDescName;
                }
            }

            // False for this entity, so normally only the renaming above happens and the row count
            // is returned.
            if (this.CodeColumns)
            {
                // With addCodes false the method also stops after the renaming.
                if (addCodes)
                {
                    // A Table built by an earlier call can be passed in to avoid reloading the
                    // code values on every call.
                    if (seletedTable == null)
                    {
                        // Builds the Table from scratch, including code values for every column,
                        // when no Table was supplied.
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Gets one entry per Desc column added, each holding the lookup under that
                    // Desc column's name.
                    List<CodeValues> columnsToBeCoded = new List<CodeValues>();

                    // Goes through the Table's columns rather than the DataTable's, so only
                    // columns the Table describes can gain a Desc column.
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];
                        bool addToList = false;
                        // Only columns that have codes and are present in the result, under their
                        // friendly name, are considered.
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addToList = false;
                            // A column whose every code equals its own description gains nothing
                            // from a Desc column, so it is skipped; one differing pair is enough
                            // to add it.
                            foreach (KeyValuePair<string, string> kvpObj in column.CodeValues.Codes)
                            {
                                // String equality here is ordinal and case-sensitive: code "A"
                                // with description "A" counts as equal, while "a" with "A" does
                                // not.
                                if (!kvpObj.Key.Equals(kvpObj.Value))
                                {
                                    addToList = true;
                                    break;
                                }
                            }

                            if (addToList)
                            {
                                // The Desc column is named after the friendly name plus "Desc",
                                // e.g. Closed gives ClosedDesc; the fill loop below depends on
                                // this suffix.
                                DataColumn dc = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                // Appended after the existing columns and empty in every row until
                                // the fill loop below sets it.
                                this.DataTable.Columns.Add(dc);

                                CodeValues codeValList = new CodeValues();
                                // Stored under the Desc column name, which the Find below compares
                                // against each entry's CodeColumn.
                                codeValList.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                columnsToBeCoded.Add(codeValList);
                            }
                        }
                    }

                    // Nothing to fill if no Desc column was added, so the existing rows are left
                    // untouched.
                    if (columnsToBeCoded.Count > 0)
                    {
                        // Declared once and reused for every row and column.
                        string code = string.Empty;
                        string colDesc = string.Empty;
                        string colName = string.Empty;
                        DataRow dr;
                        string csColName;
                        // Visits every row and, for each row, every column, so the work grows with
                        // rows times columns.
                        for (int rowIdx = 0; rowIdx < this.DataTable.Rows.Count; rowIdx++)
                        {
                            dr = this.DataTable.Rows[rowIdx];

                            // Columns are scanned for every row and matched by the "Desc" suffix;
                            // a column whose own name ends in "Desc" but is not in
                            // columnsToBeCoded is left alone because the Find returns null.
                            for (int colIdx = 0; colIdx < this.DataTable.Columns.Count; colIdx++)
                            {
                                // Includes the Desc columns just added, which sit at the end of
                                // the collection.
                                colDesc = this.DataTable.Columns[colIdx].ColumnName;


                                // This suffix test is case-sensitive, so only a name ending in
                                // exactly "Desc" is considered.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    //Only set 'Desc' where code
                                    CodeValues codeData = columnsToBeCoded.Find(delegate(CodeValues c)
                                    {
                                        // Compared case-insensitively, so the added Desc column
                                        // matches its lookup entry whatever the casing.
                                        return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper());
                                    });

                                    // Null when the Desc column was not added by this call.
                                    if (codeData != null)
                                    {
                                        //Get the code column for the 'Desc' column
                                        csColName = colDesc.Remove(colDesc.Length - 4);

                                        // Example: a code column holding "A" with a lookup entry
                                        // from "A" to "Alpha" sets the Desc cell to "Alpha"; a
                                        // DBNull cell fails the string cast and an unknown code
                                        // fails the dictionary lookup, and both fall through to
                                        // the catch.
                                        try
                                        {
                                            //Get the Code
                                            code = (string)dr[csColName];
                                            //Lookup the Desc based on the Code
                                            dr[colDesc] = codeData.Codes[code];
                                        }
                                        catch
                                        {
                                            //Not a string code or not in the lookup, so copy the raw value
                                            dr[colDesc] = dr[csColName];

                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returns the row count, not the number of columns coded.
            return this.DataTable.Rows.Count;
        }

        /// <summary>
        /// Created by name through reflection in GetCodeColumnData, so its four-string constructor
        /// and its name must be kept; the connection strings are stored on the base class.
        /// </summary>
        public class _StockTakesCodeValues : DataEntityCodes 
        {
            string connectionStringCAT = string.Empty;
            /// <summary>
            /// Calls the base constructor and sets no connection strings.
            /// </summary>
            public _StockTakesCodeValues()
                : base()
            {
            }

            /// <summary>
            /// GetCodeColumnData selects this constructor by its four string types, so the argument
            /// order must stay CAT, LIB, LOCAL, STATS.
            /// </summary>
            public _StockTakesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                // Each string goes to the matching base property; nothing here opens a connection.
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
        }
    }
}
