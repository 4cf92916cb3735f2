/*
 * Gives typed access to rows of the DCPROCESSARCHIVE table, and builds the query conditions and
 * SQL commands needed to read and write them through either OLE DB or Oracle. Row properties and
 * command parameters name their columns through the nested ColumnNames class, and ColumnDBNames
 * holds the reverse mapping that reflection uses to rename loaded columns to property names. The
 * Where, Aggregate and Having clauses are created lazily, cache one parameter per column, and
 * register each parameter with the inherited Query the first time it is read; FlushData discards
 * them so the next query starts empty. GetTable and SetCodeColumns read the Parameters properties
 * by reflection to describe the columns, and the code-value steps they can reach do nothing while
 * CodeColumns is false.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;

using Oracle.ManagedDataAccess.Client;

using Talratix.Data.Core;

namespace Talratix.Data
{	
	/// <summary>
	/// This is the base entity for the DCPROCESSARCHIVE table in the borls database. The row key
	/// used by the update and delete commands is PROCESSID together with PROCESSRUNID.
	/// </summary>
	public abstract class _DcProcessArchive : DataEntity
	{	
		/// <summary>
		/// Holds the Where clause for the current query. It stays null until Where is first read,
		/// and it goes back to null in FlushData.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Holds the Aggregate clause. Like whereClause, it is built on first read of Aggregate and
		/// cleared by FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		/// <summary>
		/// Holds the Having clause. It is built on first read of Having and cleared by FlushData.
		/// </summary>
		private HavingClause havingClause;

		#region Initialization
		/// <summary>
		/// Sets up the values the rest of the class depends on. Table is spliced into every
		/// command's SQL, and CodeColumns decides whether the code-value branches in GetCodeColumn,
		/// GetCodeColumnData and SetCodeColumns run at all.
		/// </summary>
		public _DcProcessArchive()
		{
            // This plain table name goes straight into the Insert, Update and Delete text of all
            // six Create*Command methods, so it must stay a bare name with no quoting or
            // parameters.
            this.Table = "DCPROCESSARCHIVE";
            this.IsView = false;
            // GetTable and GetTableAndCodeValues also report LIB as the database of the Table they
            // build, so changing it here does not update those two calls.
            this.DatabaseValue = TalratixDatabase.LIB;
			// With this false, GetCodeColumn returns an empty dictionary, GetCodeColumnData
			// returns an empty CodeValues, and SetCodeColumns only renames columns before it
			// returns the row count.
			this.CodeColumns = false;   
		}	

		#endregion
		
		#region Properties

        /// <summary>
        /// The property name differs from its column, BORNO. Reads and writes pass through
        /// ColumnNames.BorrowerId, so renaming the column needs only a change there and in
        /// ColumnDBNames.
        /// </summary>
        public Nullable<int> BorrowerId
        {
            get
            {
                return this.GetInt(ColumnNames.BorrowerId);
            }
            set
            {
                this.SetInt(ColumnNames.BorrowerId, value);
            }
        }

        /// <summary>
        /// Backed by DATECLOSED. The OLE DB parameter binds it as DBTimeStamp and the Oracle
        /// parameter binds it as Date.
        /// </summary>
        public Nullable<DateTime> DateClosed
        {
            get
            {
                return this.GetDateTime(ColumnNames.DateClosed);
            }
            set
            {
                this.SetDateTime(ColumnNames.DateClosed, value);
            }
        }

        /// <summary>
        /// Backed by ORIGINALSTATUS. Both parameter sets declare it with size 6, so commands send
        /// it as a string of at most six characters.
        /// </summary>
        public string OriginalStatus
        {
            get
            {
                return this.GetString(ColumnNames.OriginalStatus);
            }
            set
            {
                this.SetString(ColumnNames.OriginalStatus, value);
            }
        }

        /// <summary>
        /// PROCESSID is one half of the key in the WHERE clause of both update commands and both
        /// delete commands.
        /// </summary>
        public Nullable<int> ProcessId
        {
            get
            {
                return this.GetInt(ColumnNames.ProcessId);
            }
            set
            {
                this.SetInt(ColumnNames.ProcessId, value);
            }
        }

        /// <summary>
        /// PROCESSRUNID is the other half of the key. A row is matched only when this column and
        /// PROCESSID both equal their Original values.
        /// </summary>
        public Nullable<int> ProcessRunId
        {
            get
            {
                return this.GetInt(ColumnNames.ProcessRunId);
            }
            set
            {
                this.SetInt(ColumnNames.ProcessRunId, value);
            }
        }

        /// <summary>
        /// Backed by RUNDATE, which is bound as DBTimeStamp for OLE DB and as Date for Oracle.
        /// </summary>
        public Nullable<DateTime> RunDate
        {
            get
            {
                return this.GetDateTime(ColumnNames.RunDate);
            }
            set
            {
                this.SetDateTime(ColumnNames.RunDate, value);
            }
        }


        #endregion
    
        #region WhereParameter TearOff's
                        		
		/// <summary>
		/// One WhereClause serves the entity until FlushData. Because the clause caches its
		/// parameters, writing Where.ProcessId twice in a chain still registers only one condition.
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
		/// Holds a reference to the owning entity, so its tear-off can reach the entity's Query and
		/// ConnectionString when a parameter is created.
		/// </summary>
		public class WhereClause
		{
			private DataEntity entity;
			
			/// <summary>
			/// The entity passed here receives every WhereParameter that this clause creates
			/// through its tear-off.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			#region WhereParameter TearOff
			
			private WhereParameterTearOff tearOff;
		
			/// <summary>
			/// Built once per WhereClause on first use. A clause that nobody reads never creates
			/// its tear-off.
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
			/// Builds one WhereParameter per property read and registers it at once. The cached
			/// properties on WhereClause sit in front of this so that repeated reads do not
			/// register duplicates.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

                public WhereParameter BorrowerId
                {
                    get
                    {
                        WhereParameter parm;
                        // The Oracle parameter set is chosen when the connection string contains
                        // "CONNECT_DATA=", which is the marker of an Oracle connect descriptor.
                        // Any other connection string gets the OLE DB parameter set, so a
                        // connection string without this text always takes the OLE DB path.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // Both branches pass the same column name. Only the parameter object
                            // differs, for example Int32 for Oracle against Integer for OLE DB, so
                            // the choice changes how the value is typed and not which column is
                            // filtered.
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.BorrowerId, _DcProcessArchive.ParametersOracle.BorrowerId);
                        }
                        else
                        {
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.BorrowerId, _DcProcessArchive.Parameters.BorrowerId);
                        }
                        
                        // Every read of this property builds a new WhereParameter and adds it to
                        // the query again. Reading it twice therefore adds two conditions on the
                        // same column. The cached properties on WhereClause read it only once per
                        // clause.
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }

                /// <summary>
                /// Same provider test as BorrowerId. The date is typed as OracleDbType.Date on the
                /// Oracle side and as DBTimeStamp on the OLE DB side.
                /// </summary>
                public WhereParameter DateClosed
                {
                    get
                    {
                        WhereParameter parm;
                        // The provider is chosen when the property is read, not when the entity is
                        // built, so ConnectionString must already be set before a Where property
                        // is first touched.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.DateClosed, _DcProcessArchive.ParametersOracle.DateClosed);
                        }
                        else
                        {
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.DateClosed, _DcProcessArchive.Parameters.DateClosed);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }

                /// <summary>
                /// Both branches give the parameter size 6, which matches the column width declared
                /// in Parameters and ParametersOracle.
                /// </summary>
                public WhereParameter OriginalStatus
                {
                    get
                    {
                        WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.OriginalStatus, _DcProcessArchive.ParametersOracle.OriginalStatus);
                        }
                        else
                        {
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.OriginalStatus, _DcProcessArchive.Parameters.OriginalStatus);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }

                /// <summary>
                /// A filter on ProcessId alone can match several archived runs. Only ProcessId
                /// together with ProcessRunId picks out the single row that update and delete use.
                /// </summary>
                public WhereParameter ProcessId
                {
                    get
                    {
                        WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.ProcessId, _DcProcessArchive.ParametersOracle.ProcessId);
                        }
                        else
                        {
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.ProcessId, _DcProcessArchive.Parameters.ProcessId);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }

                /// <summary>
                /// Pairs with ProcessId to select one archived run, which is the same pair the
                /// update and delete commands use as their key.
                /// </summary>
                public WhereParameter ProcessRunId
                {
                    get
                    {
                        WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.ProcessRunId, _DcProcessArchive.ParametersOracle.ProcessRunId);
                        }
                        else
                        {
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.ProcessRunId, _DcProcessArchive.Parameters.ProcessRunId);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }

                /// <summary>
                /// RUNDATE is typed as a timestamp for OLE DB and as Date for Oracle, just like
                /// DateClosed.
                /// </summary>
                public WhereParameter RunDate
                {
                    get
                    {
                        WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.RunDate, _DcProcessArchive.ParametersOracle.RunDate);
                        }
                        else
                        {
                            parm = new WhereParameter(_DcProcessArchive.ColumnNames.RunDate, _DcProcessArchive.Parameters.RunDate);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(parm);
                        return parm;
                    }
                }
                			
				/// <summary>
				/// Set by the constructor and never reassigned. Every getter above reaches the
				/// entity through it, which works because a nested class may read WhereClause's
				/// private entity field.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
			
            #region Where Parameters

            /// <summary>
            /// Each column's parameter is created through TearOff on first access and cached after
            /// that. Repeated reads of Where.BorrowerId return the same object, so the query holds
            /// a single condition for that column.
            /// </summary>
            private WhereParameter borrowerId;
		    public WhereParameter BorrowerId
		    {
			    get 
			    {
                    // The cache lives in this WhereClause object. After FlushData the entity
                    // creates a new WhereClause whose six fields all start as null.
                    if (borrowerId == null)
                    {
                	    borrowerId = TearOff.BorrowerId;
                    }
                    return borrowerId;
			    }
		    }

            private WhereParameter dateClosed;
		    /// <summary>
		    /// As with BorrowerId, the first read registers the DateClosed condition and later
		    /// reads return that same object.
		    /// </summary>
		    public WhereParameter DateClosed
		    {
			    get 
			    {
                    if (dateClosed == null)
                    {
                	    dateClosed = TearOff.DateClosed;
                    }
                    return dateClosed;
			    }
		    }

            private WhereParameter originalStatus;
		    /// <summary>
		    /// The first read registers the OriginalStatus condition through TearOff, and later
		    /// reads return the stored object.
		    /// </summary>
		    public WhereParameter OriginalStatus
		    {
			    get 
			    {
                    if (originalStatus == null)
                    {
                	    originalStatus = TearOff.OriginalStatus;
                    }
                    return originalStatus;
			    }
		    }

            private WhereParameter processId;
		    /// <summary>
		    /// The first read registers the ProcessId condition, and every later read in the same
		    /// query returns it unchanged.
		    /// </summary>
		    public WhereParameter ProcessId
		    {
			    get 
			    {
                    if (processId == null)
                    {
                	    processId = TearOff.ProcessId;
                    }
                    return processId;
			    }
		    }

            private WhereParameter processRunId;
		    /// <summary>
		    /// The first read registers the ProcessRunId condition, which is typically combined
		    /// with ProcessId to target a single run.
		    /// </summary>
		    public WhereParameter ProcessRunId
		    {
			    get 
			    {
                    if (processRunId == null)
                    {
                	    processRunId = TearOff.ProcessRunId;
                    }
                    return processRunId;
			    }
		    }

            private WhereParameter runDate;
		    /// <summary>
		    /// The first read registers the RunDate condition, and the cached object is returned on
		    /// every later read.
		    /// </summary>
		    public WhereParameter RunDate
		    {
			    get 
			    {
                    if (runDate == null)
                    {
                	    runDate = TearOff.RunDate;
                    }
                    return runDate;
			    }
		    }

            #endregion
		}

            /// <summary>
            /// FlushData drops the cached Where, Aggregate and Having clauses. The next access then
            /// builds fresh parameters, and conditions from the previous query are not carried
            /// over.
            /// </summary>
            public override void FlushData()
            {
                // Clearing the clause fields also drops their cached parameters, because those
                // live inside the clause objects.
                this.whereClause = null;
                this.aggregateClause = null;
                this.havingClause = null;

                // The base FlushData runs after the clauses are cleared, so this class never holds
                // clause objects tied to the query that the base flush discards.
                base.FlushData();
            }	
		#endregion
    	
		#region Aggregate Parameters
		
		/// <summary>
		/// Lazily creates one AggregateClause per entity until FlushData, in the same way as Where.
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
		/// Mirrors WhereClause but registers aggregate parameters. It keeps the entity only to
		/// reach its Query.
		/// </summary>
		public class AggregateClause
		{
			private DataEntity entity;
			
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			#region AggregateParameter TearOff
			
			private AggregateParameterTearOff tearOff;
		
			/// <summary>
			/// Created once per AggregateClause on first use, just as the WhereClause tear-off is.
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

			/// <summary>
			/// Unlike the Where tear-off, these properties run no provider check. An
			/// AggregateParameter is built from the column name alone, so the same object serves
			/// OLE DB and Oracle.
			/// </summary>
			public class AggregateParameterTearOff
			{
				#region AggregateParameterTearOff Methods
				
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
						

				}

				public AggregateParameter BorrowerId
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_DcProcessArchive.ColumnNames.BorrowerId);
						// Every read of a tear-off property adds one more aggregate parameter to
						// the query. Callers should normally go through the cached AggregateClause
						// properties instead.
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter DateClosed
				{
					get
					{
						// Built from the DATECLOSED column name only and added to the entity's
						// Query on every read of this property.
						AggregateParameter parm = new AggregateParameter(_DcProcessArchive.ColumnNames.DateClosed);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter OriginalStatus
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_DcProcessArchive.ColumnNames.OriginalStatus);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ProcessId
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_DcProcessArchive.ColumnNames.ProcessId);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter ProcessRunId
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_DcProcessArchive.ColumnNames.ProcessRunId);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}

				public AggregateParameter RunDate
				{
					get
					{
						AggregateParameter parm = new AggregateParameter(_DcProcessArchive.ColumnNames.RunDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(parm);
						return parm;
					}
				}
				

				/// <summary>
				/// Set once by the constructor. It lets each property reach
				/// aggregateClause.entity.Query.
				/// </summary>
				private AggregateClause aggregateClause;
				#endregion	
			}
			#endregion
		
			#region Aggregate Parameters

			private AggregateParameter borrowerId;
			/// <summary>
			/// The first read registers the BORNO aggregate, and later reads return the stored
			/// object, so one chain adds one aggregate per column.
			/// </summary>
			public AggregateParameter BorrowerId
			{
				get
				{
					if(borrowerId == null)
					{
						borrowerId = TearOff.BorrowerId;
					}
					return borrowerId;
				}
			}

			private AggregateParameter dateClosed;
			/// <summary>
			/// The DateClosed aggregate is cached in the same way, and FlushData resets it by
			/// replacing the whole clause.
			/// </summary>
			public AggregateParameter DateClosed
			{
				get
				{
					if(dateClosed == null)
					{
						dateClosed = TearOff.DateClosed;
					}
					return dateClosed;
				}
			}

			private AggregateParameter originalStatus;
			public AggregateParameter OriginalStatus
			{
				get
				{
					if(originalStatus == null)
					{
						originalStatus = TearOff.OriginalStatus;
					}
					return originalStatus;
				}
			}

			private AggregateParameter processId;
			/// <summary>
			/// Cached per clause. The first read adds the PROCESSID aggregate to Query.
			/// </summary>
			public AggregateParameter ProcessId
			{
				get
				{
					if(processId == null)
					{
						processId = TearOff.ProcessId;
					}
					return processId;
				}
			}

			private AggregateParameter processRunId;
			public AggregateParameter ProcessRunId
			{
				get
				{
					if(processRunId == null)
					{
						processRunId = TearOff.ProcessRunId;
					}
					return processRunId;
				}
			}

			private AggregateParameter runDate;
			/// <summary>
			/// Cached per clause. The first read adds the RUNDATE aggregate to Query.
			/// </summary>
			public AggregateParameter RunDate
			{
				get
				{
					if(runDate == null)
					{
						runDate = TearOff.RunDate;
					}
					return runDate;
				}
			}


			#endregion
		
		}
		#endregion
		
		#region HavingParameter TearOff's
                        		
		/// <summary>
		/// Lazily creates one HavingClause per entity until FlushData, following the same pattern
		/// as Where and Aggregate.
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
			
		/// <summary>
		/// Holds the entity so that its tear-off can add having parameters to the entity's Query.
		/// </summary>
		public class HavingClause
		{
			private DataEntity entity;
			
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			#region HavingParameter TearOff
			
			private HavingParameterTearOff tearOff;
		
			/// <summary>
			/// Created once per HavingClause on first use.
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

			/// <summary>
			/// Like the aggregate tear-off, this runs no provider check. Each HavingParameter is
			/// built from the column name alone.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
					
				public HavingParameter BorrowerId
				{
				get
				{
						HavingParameter parm = new HavingParameter(_DcProcessArchive.ColumnNames.BorrowerId);
						// As with the Where and Aggregate tear-offs, each read adds one more
						// having parameter to the query. The cached HavingClause properties below
						// avoid adding duplicates.
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}

					
				public HavingParameter DateClosed
				{
				get
				{
						// Built from the DATECLOSED column name and added to Query on every read.
						HavingParameter parm = new HavingParameter(_DcProcessArchive.ColumnNames.DateClosed);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}

					
				public HavingParameter OriginalStatus
				{
				get
				{
						HavingParameter parm = new HavingParameter(_DcProcessArchive.ColumnNames.OriginalStatus);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}

					
				public HavingParameter ProcessId
				{
				get
				{
						HavingParameter parm = new HavingParameter(_DcProcessArchive.ColumnNames.ProcessId);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}

					
				public HavingParameter ProcessRunId
				{
				get
				{
						HavingParameter parm = new HavingParameter(_DcProcessArchive.ColumnNames.ProcessRunId);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}

					
				public HavingParameter RunDate
				{
				get
				{
						HavingParameter parm = new HavingParameter(_DcProcessArchive.ColumnNames.RunDate);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm;
					}
				}

					/// <summary>
					/// Set once by the constructor, and used by every property above to reach the
					/// entity's Query.
					/// </summary>
					private HavingClause havingClause;
			}
			#endregion

			#region Having Parameters

			private HavingParameter borrowerId;
			/// <summary>
			/// The first read registers the BORNO having condition, and later reads return the same
			/// object.
			/// </summary>
			public HavingParameter BorrowerId
			{
				get
				{
					if(borrowerId == null)
					{
						borrowerId = TearOff.BorrowerId;
					}
					return borrowerId;
				}
			}

			private HavingParameter dateClosed;
			public HavingParameter DateClosed
			{
				get
				{
					if(dateClosed == null)
					{
						dateClosed = TearOff.DateClosed;
					}
					return dateClosed;
				}
			}

			private HavingParameter originalStatus;
			public HavingParameter OriginalStatus
			{
				get
				{
					if(originalStatus == null)
					{
						originalStatus = TearOff.OriginalStatus;
					}
					return originalStatus;
				}
			}

			private HavingParameter processId;
			/// <summary>
			/// Cached per clause. The first read adds the PROCESSID having condition.
			/// </summary>
			public HavingParameter ProcessId
			{
				get
				{
					if(processId == null)
					{
						processId = TearOff.ProcessId;
					}
					return processId;
				}
			}

			private HavingParameter processRunId;
			public HavingParameter ProcessRunId
			{
				get
				{
					if(processRunId == null)
					{
						processRunId = TearOff.ProcessRunId;
					}
					return processRunId;
				}
			}

			private HavingParameter runDate;
			/// <summary>
			/// Cached per clause. The first read adds the RUNDATE having condition.
			/// </summary>
			public HavingParameter RunDate
			{
				get
				{
					if(runDate == null)
					{
						runDate = TearOff.RunDate;
					}
					return runDate;
				}
			}

			#endregion
		
		}
		#endregion	
        #region ColumnDBNames

        /// <summary>
        /// This maps a database column name such as "BORNO" to its property name, here
        /// "BorrowerId", by reflecting over ColumnDBNames. An unknown name returns an empty string,
        /// and the match is case-sensitive.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // ColumnDBNames declares its properties under the upper-case column names. So
            // "PROCESSID" returns "ProcessId", while "ProcessId" finds no property and gives an
            // empty string.
            System.Reflection.PropertyInfo pInfo = typeof(_DcProcessArchive.ColumnDBNames).GetProperty(colName);

            if (pInfo == null)
            {
                return string.Empty;
            }
            else
            {
                // The properties are static, so GetValue takes a null target, and the cast
                // succeeds because every ColumnDBNames property returns a string.
                return (string)pInfo.GetValue(null, null);
            }
        }

        /// <summary>
        /// This maps a property name such as "RunDate" to its column name, here "RUNDATE", by
        /// reflecting over ColumnNames. An unknown name returns an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            // ColumnNames declares properties under property names. So "BorrowerId" returns
            // "BORNO", while "BORNO" finds no property and returns an empty string.
            System.Reflection.PropertyInfo pInfo = typeof(_DcProcessArchive.ColumnNames).GetProperty(colName);

            if (pInfo == null)
            {
                return string.Empty;
            }
            else
            {
                // Static property read with a null target. Every ColumnNames property returns a
                // string, so the cast holds.
                return (string)pInfo.GetValue(null, null);
            }
        }
        /// <summary>
        /// This returns an empty dictionary when CodeColumns is false or when
        /// _DcProcessArchiveCodes has no property with the given name. The constructor sets
        /// CodeColumns to false and _DcProcessArchiveCodes declares no properties, so this entity
        /// always returns an empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // A fresh dictionary is returned on every call, so a caller that adds entries does not
            // affect later calls.
            Dictionary<string, string> codes = new Dictionary<string, string>();

            if (CodeColumns == true)
            {
                System.Reflection.PropertyInfo pInfo = typeof(_DcProcessArchive._DcProcessArchiveCodes).GetProperty(colName);

                if (pInfo != null)
                {
                    // This cast expects any property on _DcProcessArchiveCodes to return
                    // Dictionary<string, string>, which is the type SetCodeColumns iterates over
                    // later.
                    codes = (Dictionary<string, string>)pInfo.GetValue(null, null);
                }
            }

            return codes;
        }
        #endregion

        #region GetTable
        public Table GetTable()
        {
            // One Column is added per public property of Parameters, which currently means six.
            List<Column> columns = new List<Column>();

            // The columns are listed from the properties of Parameters. Adding a column therefore
            // needs a matching entry in Parameters, ColumnNames and ColumnDBNames, or
            // GetColumnDBName returns an empty name for it. Reflection does not guarantee the
            // order of the properties it returns.
            System.Reflection.PropertyInfo[] pInfo = typeof(_DcProcessArchive.Parameters).GetProperties();
            // Parameters declares six public static properties, so this guard passes and the loop
            // runs six times.
            if (pInfo.Length > 0)
            {
                for (int i = 0; i < pInfo.Length; i++)
                {
                    string propertyName = pInfo[i].Name;

                    // Parameters and ColumnNames share property names, so "OriginalStatus" maps
                    // here to "ORIGINALSTATUS".
                    string colDBName = GetColumnDBName(propertyName);

                    // Each Parameters getter builds a new OleDbParameter. Type, size, precision
                    // and scale are read from that fresh instance. OriginalStatus, for example,
                    // reports size 6.
                    System.Data.OleDb.OleDbParameter oleDbParameter = (System.Data.OleDb.OleDbParameter)pInfo[i].GetValue(null, null);

                    // DbType is derived from the OleDbType given in Parameters. Integer reports
                    // Int32, DBTimeStamp reports DateTime and VarWChar reports String.
                    string type = oleDbParameter.DbType.ToString();
                    int size = oleDbParameter.Size;
                    // No Parameters getter sets precision or scale, so both are reported as 0 for
                    // every column.
                    int precision = oleDbParameter.Precision;
                    int scale = oleDbParameter.Scale;

                    // The dictionary is empty while CodeColumns is false.
                    Dictionary<string, string> codes = GetCodeColumn(propertyName);
                    // GetTable never queries a database, so every column gets an empty CodeValues.
                    // GetTableAndCodeValues is the variant that fills them.
                    CodeValues values = new CodeValues();

                    // The DB name comes first and the property name second. FriendlyName on this
                    // Column is what SetCodeColumns later compares against the renamed DataTable
                    // columns.
                    Column column = new Column(colDBName, propertyName, type, size, precision, scale, codes, values);
                    columns.Add(column);
                }
            }

            Table table = new Table("DcProcessArchive", "DCPROCESSARCHIVE", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// Builds the same column list as GetTable, but asks GetCodeColumnData for each column's
        /// values. The four connection strings are only passed through to the code-values class.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            System.Reflection.PropertyInfo[] pInfo = typeof(_DcProcessArchive.Parameters).GetProperties();
            if (pInfo.Length > 0)
            {
                for (int i = 0; i < pInfo.Length; i++)
                {
                    string propertyName = pInfo[i].Name;

                    string colDBName = GetColumnDBName(propertyName);

                    System.Data.OleDb.OleDbParameter oleDbParameter = (System.Data.OleDb.OleDbParameter)pInfo[i].GetValue(null, null);

                    string type = oleDbParameter.DbType.ToString();
                    int size = oleDbParameter.Size;
                    int precision = oleDbParameter.Precision;
                    int scale = oleDbParameter.Scale;

                    Dictionary<string, string> codes = GetCodeColumn(propertyName);
                    // While CodeColumns is false, or when codes is empty, this returns an empty
                    // CodeValues and opens no connection.
                    CodeValues values = GetCodeColumnData(propertyName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column column = new Column(colDBName, propertyName, type, size, precision, scale, codes, values);
                    columns.Add(column);
                }
            }

            Table table = new Table("DcProcessArchive", "DCPROCESSARCHIVE", TalratixDatabase.LIB.ToString(), false, columns);

            return table;
        }

        /// <summary>
        /// The code values object is built through its four-string constructor, and the named
        /// property is read from it. This step is reached only when CodeColumns is true and codes
        /// is not empty. It also assumes _DcProcessArchiveCodeValues exposes a property for colName
        /// that returns Dictionary&lt;object, object&gt;.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // This empty value is returned unchanged unless both guards below pass and the lookup
            // yields at least one item.
            CodeValues codeValue = new CodeValues();

            if (CodeColumns == true)
            {
                if (codes.Count > 0)
                {
                    Type bType = typeof(_DcProcessArchive);
                    // GetNestedType without binding flags finds only public nested types, and
                    // _DcProcessArchiveCodeValues is declared public.
                    Type codeValType = bType.GetNestedType("_DcProcessArchiveCodeValues");

                    // The argument order CAT, LIB, LOCAL, STATS must match the four-string
                    // constructor of _DcProcessArchiveCodeValues, which assigns them in that
                    // order.
                    object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                    // The object is built by reflection through the constructor whose four
                    // parameters are all string.
                    object codeVal = codeValType.GetConstructor(types).Invoke(args);

                    System.Reflection.PropertyInfo pInfo = typeof(_DcProcessArchive._DcProcessArchiveCodeValues).GetProperty(colName);
                    // The property is read on the new instance rather than statically, so the
                    // connection strings set by its constructor are available to the getter.
                    Dictionary<object, object> itemCollection = (Dictionary<object, object>)pInfo.GetValue(codeVal, null);


                    // An empty lookup leaves codeValue empty, so callers cannot tell a column with
                    // no rows from a column with no code list.
                    if (itemCollection.Count > 0)
                    {
                        codeValue.Add(colName, itemCollection);
                    }
                }
            }

            return codeValue;
        }

        /// <summary>
        /// This first renames the DataTable columns from database names to property names, for
        /// example "BORNO" becomes "BorrowerId". Later lookups rely on that rename, because they
        /// search by FriendlyName. The return value is the row count of the DataTable.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string origName = string.Empty;

            // The loop runs over the columns as loaded, for example BORNO and RUNDATE.
            for (int cntCol = 0; cntCol < this.DataTable.Columns.Count; cntCol++)
            {
                // Loaded DB names map to property names, for example "RUNDATE" to "RunDate". A
                // name that is not a ColumnDBNames property returns an empty string and is left
                // unchanged.
                origName = GetColumnFriendlyName(this.DataTable.Columns[cntCol].ColumnName);

                if (!string.IsNullOrEmpty(origName))
                {
                    // A second call finds "RunDate" absent from ColumnDBNames and leaves it alone,
                    // so repeating the rename does no harm.
                    this.DataTable.Columns[cntCol].ColumnName = origName;
                }
            }

            if (this.CodeColumns == true)
            {
                if (addCodes == true)
                {
                    // When the caller passes no table, it is built here together with its code
                    // values from the four connection strings.
                    if (seletedTable == null)
                    {
                        // Passing a table avoids rebuilding it. GetTableAndCodeValues would
                        // otherwise run a lookup for every code column.
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Collects one CodeValues per new Desc column, keyed by that column's name, so
                    // the row pass below can find it.
                    List<CodeValues> codeVal = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column ncol = seletedTable.Columns[i];
                        bool addColumn = false;

                        // Columns with no code list are skipped at once, and no Desc column is
                        // added for them.
                        if (ncol.CodeValues.Codes.Count > 0)
                        {
                            // The match uses FriendlyName, so this succeeds only because the
                            // rename loop above has already run.
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                addColumn = false;
                                foreach (KeyValuePair<string, string> itm in ncol.CodeValues.Codes)
                                {
                                    // A "Desc" column is added only when at least one code maps to
                                    // a value that differs from the code itself. When every key
                                    // equals its value, a description column would only duplicate
                                    // the original column, so none is added.
                                    if (!itm.Key.Equals(itm.Value))
                                    {
                                        addColumn = true;
                                        break;
                                    }
                                }

                                if (addColumn)
                                {
                                    // The new column is typed as String and is named from the
                                    // friendly name. For example, OriginalStatus gains
                                    // OriginalStatusDesc.
                                    DataColumn newDescColumn = new DataColumn(ncol.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    this.DataTable.Columns.Add(newDescColumn);

                                    CodeValues codesVal = new CodeValues();
                                    // The codes are registered under the Desc column's name, not
                                    // the source column's name, because the row pass looks them up
                                    // from the Desc column.
                                    codesVal.Add(ncol.FriendlyName + "Desc", ncol.CodeValues.Codes);
                                    codeVal.Add(codesVal);
                                }
                            }
                        }
                    }

                    // When no column gained a Desc column, the rows are not touched at all.
                    if (codeVal.Count > 0)
                    {
                        string colName = string.Empty;
                        string colDesc = string.Empty;
                        string colVal = string.Empty;

                        // Each row visits every column, but only columns ending in Desc that have
                        // a matching entry in codeVal are filled.
                        for (int cntRow = 0; cntRow < this.DataTable.Rows.Count; cntRow++)
                        {
                            DataRow row = this.DataTable.Rows[cntRow];
                            for (int cntCol = 0; cntCol < this.DataTable.Columns.Count; cntCol++)
                            {
                                colDesc = this.DataTable.Columns[cntCol].ColumnName;

                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Both sides are upper-cased before comparing, so
                                    // "originalstatusdesc" and "OriginalStatusDesc" count as the
                                    // same column.
                                    CodeValues colvalue = codeVal.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));

                                    if (colvalue != null)
                                    {
                                        // This strips the four-character "Desc" suffix to find the
                                        // source column. For example, "StatusDesc" becomes
                                        // "Status".
                                        colName = colDesc.Remove(colDesc.Length - 4);
                                        // The cast to string or the dictionary lookup throws for
                                        // DBNull, for non-string values and for codes that are not
                                        // in the list. In each of those cases the description
                                        // falls back to the raw column value.
                                        try
                                        {
                                            // With codes {"A": "Active"} and a source value "A",
                                            // the Desc cell becomes "Active".
                                            colVal = (string)row[colName];
                                            row[colDesc] = colvalue.Codes[colVal];
                                        }
                                        catch
                                        {
                                            // A DBNull source value is copied as DBNull, and an
                                            // unknown code such as "Z" is copied as "Z".
                                            row[colDesc] = row[colName];
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // The returned count is the row count whether or not any columns were renamed or any
            // descriptions were filled.
            return this.DataTable.Rows.Count;
        }
        #endregion

        #region OleDB Methods
        /// <summary>
        /// Every Parameters getter returns a new object, so this command owns its six parameters
        /// outright.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			
			// Table comes from the constructor. This is the only place the table name enters the
			// insert text.
			sql.AppendLine("Insert Into " + this.Table);
            // The column order here must match the order of the six parameters added below,
            // because each "?" is filled by position.
            sql.AppendLine("(BORNO, DATECLOSED, ORIGINALSTATUS, PROCESSID, PROCESSRUNID, RUNDATE)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = sql.ToString();
			
			OleDbParameter p = null;
			
			// The adapter fills this parameter from the row's column named by SourceColumn, here
			// BORNO.
			p = cmd.Parameters.Add(Parameters.BorrowerId);
			p.SourceColumn = ColumnNames.BorrowerId;
			// A newly added row has no Original version, so Current is the only version the
			// adapter can read when inserting.
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.DateClosed);
			p.SourceColumn = ColumnNames.DateClosed;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.OriginalStatus);
			p.SourceColumn = ColumnNames.OriginalStatus;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ProcessId);
			p.SourceColumn = ColumnNames.ProcessId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ProcessRunId);
			p.SourceColumn = ColumnNames.ProcessRunId;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.RunDate);
			p.SourceColumn = ColumnNames.RunDate;
			p.SourceVersion = DataRowVersion.Current;
			

			
			return cmd;
		}
	
		/// <summary>
		/// Builds eight positional parameters: six SET values read from Current, then the two key
		/// columns read from Original.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			
			// Table is the same bare name that the constructor set.
			sql.AppendLine("Update " + this.Table);
			sql.AppendLine("Set ");
            // All six columns are written on every update, even when only one of them changed.
            sql.AppendLine("BORNO = ?,");
            sql.AppendLine("DATECLOSED = ?,");
            sql.AppendLine("ORIGINALSTATUS = ?,");
            sql.AppendLine("PROCESSID = ?,");
            sql.AppendLine("PROCESSRUNID = ?,");
            sql.AppendLine("RUNDATE = ?");
            sql.AppendLine("Where");
            sql.AppendLine("PROCESSID = ? and");
            sql.AppendLine("PROCESSRUNID = ?");

			
			cmd.CommandText = sql.ToString();
            			
			OleDbParameter p = null;

			// Parameters one to six fill the six SET placeholders in the same column order as the
			// SET list.
			p = cmd.Parameters.Add(Parameters.BorrowerId);
            p.SourceColumn = ColumnNames.BorrowerId;
            p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.DateClosed);
            p.SourceColumn = ColumnNames.DateClosed;
            p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.OriginalStatus);
            p.SourceColumn = ColumnNames.OriginalStatus;
            p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ProcessId);
            p.SourceColumn = ColumnNames.ProcessId;
            p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.ProcessRunId);
            p.SourceColumn = ColumnNames.ProcessRunId;
            p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(Parameters.RunDate);
            p.SourceColumn = ColumnNames.RunDate;
            p.SourceVersion = DataRowVersion.Current;

			// OLE DB binds "?" placeholders by position, not by name. These two parameters must
			// stay last and in this order so they fill the two WHERE placeholders. Reordering any
			// Add call here shifts every value into the wrong column.
			p = cmd.Parameters.Add(Parameters.ProcessId);
			p.SourceColumn = ColumnNames.ProcessId;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ProcessRunId);
			p.SourceColumn = ColumnNames.ProcessRunId;
			p.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Builds a command with two positional parameters that hold the row's key as it was
		/// loaded.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sql = new StringBuilder();
			
			// The delete keys on the same two columns as the update, so both commands always
			// target the same row.
			sql.AppendLine("Delete From " + Table);
            sql.AppendLine("Where");
            sql.AppendLine("PROCESSID = ? and");
            sql.AppendLine("PROCESSRUNID = ?");

			
			cmd.CommandText = sql.ToString();
			
			OleDbParameter p = null;
			
			// The delete command finds the row by the Original values of PROCESSID and
			// PROCESSRUNID. A deleted DataRow has no Current version, so Original is the only
			// version that can be read here.
			p = cmd.Parameters.Add(Parameters.ProcessId);
			p.SourceColumn = ColumnNames.ProcessId;
			p.SourceVersion = DataRowVersion.Original;

			p = cmd.Parameters.Add(Parameters.ProcessRunId);
			p.SourceColumn = ColumnNames.ProcessRunId;
			p.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
        #endregion

        #region Oracle Methods
        /// <summary>
        /// Mirrors the OLE DB insert but uses ParametersOracle and numbered ":n" placeholders.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();

            // Table goes into the Oracle text the same way it does in the OLE DB version.
            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(BORNO, DATECLOSED, ORIGINALSTATUS, PROCESSID, PROCESSRUNID, RUNDATE)");
            sql.AppendLine("Values");
            // The ":1" to ":6" placeholders match the order of the Add calls below, not the "@"
            // names given to the OracleParameter objects.
            sql.AppendLine("(:1, :2, :3, :4, :5, :6)");

            cmd.CommandText = sql.ToString();

            // The array only keeps references to the parameters. The command's own Parameters
            // collection is what gets executed.
            OracleParameter[] p = new OracleParameter[6];

            // The adapter reads SourceColumn BORNO from the Current version of each added row.
            p[0] = cmd.Parameters.Add(ParametersOracle.BorrowerId);
            p[0].SourceColumn = ColumnNames.BorrowerId;
            p[0].SourceVersion = DataRowVersion.Current;

            // The update command keys on PROCESSID and PROCESSRUNID, yet both are also in the SET
            // list. Because the WHERE values come from the Original row version and the SET values
            // from Current, a change to either key column is written, and the row is still found
            // by its old key.
            p[1] = cmd.Parameters.Add(ParametersOracle.DateClosed);
            p[1].SourceColumn = ColumnNames.DateClosed;
            p[1].SourceVersion = DataRowVersion.Current;

            p[2] = cmd.Parameters.Add(ParametersOracle.OriginalStatus);
            p[2].SourceColumn = ColumnNames.OriginalStatus;
            p[2].SourceVersion = DataRowVersion.Current;

            p[3] = cmd.Parameters.Add(ParametersOracle.ProcessId);
            p[3].SourceColumn = ColumnNames.ProcessId;
            p[3].SourceVersion = DataRowVersion.Current;

            p[4] = cmd.Parameters.Add(ParametersOracle.ProcessRunId);
            p[4].SourceColumn = ColumnNames.ProcessRunId;
            p[4].SourceVersion = DataRowVersion.Current;

            p[5] = cmd.Parameters.Add(ParametersOracle.RunDate);
            p[5].SourceColumn = ColumnNames.RunDate;
            p[5].SourceVersion = DataRowVersion.Current;



            return cmd;
        }

        /// <summary>
        /// Same column and key layout as the OLE DB update, written with ":1" to ":8" placeholders.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            // ":1" to ":6" take the Current values, in the order of the first six Add calls below.
            sql.AppendLine("BORNO = :1,");
            sql.AppendLine("DATECLOSED = :2,");
            sql.AppendLine("ORIGINALSTATUS = :3,");
            sql.AppendLine("PROCESSID = :4,");
            sql.AppendLine("PROCESSRUNID = :5,");
            sql.AppendLine("RUNDATE = :6");
            sql.AppendLine("Where");
            sql.AppendLine("PROCESSID = :7 and");
            sql.AppendLine("PROCESSRUNID = :8");


            cmd.CommandText = sql.ToString();

            // Eight entries: six SET values followed by the two key values for the WHERE clause.
            OracleParameter[] p = new OracleParameter[8];

            // The SET parameters follow the SET list order, BORNO through RUNDATE.
            p[0] = cmd.Parameters.Add(ParametersOracle.BorrowerId);
            p[0].SourceColumn = ColumnNames.BorrowerId;
            p[0].SourceVersion = DataRowVersion.Current;

            p[1] = cmd.Parameters.Add(ParametersOracle.DateClosed);
            p[1].SourceColumn = ColumnNames.DateClosed;
            p[1].SourceVersion = DataRowVersion.Current;

            p[2] = cmd.Parameters.Add(ParametersOracle.OriginalStatus);
            p[2].SourceColumn = ColumnNames.OriginalStatus;
            p[2].SourceVersion = DataRowVersion.Current;

            p[3] = cmd.Parameters.Add(ParametersOracle.ProcessId);
            p[3].SourceColumn = ColumnNames.ProcessId;
            p[3].SourceVersion = DataRowVersion.Current;

            p[4] = cmd.Parameters.Add(ParametersOracle.ProcessRunId);
            p[4].SourceColumn = ColumnNames.ProcessRunId;
            p[4].SourceVersion = DataRowVersion.Current;

            p[5] = cmd.Parameters.Add(ParametersOracle.RunDate);
            p[5].SourceColumn = ColumnNames.RunDate;
            p[5].SourceVersion = DataRowVersion.Current;

            // Oracle binds ":n" placeholders by position unless BindByName is set, and it is not
            // set here. Entries 6 and 7 therefore fill ":7" and ":8" in the WHERE clause, and they
            // read the Original row version so the row is found by the key it had when loaded.
            p[6] = cmd.Parameters.Add(ParametersOracle.ProcessId);
            p[6].SourceColumn = ColumnNames.ProcessId;
            p[6].SourceVersion = DataRowVersion.Original;

            p[7] = cmd.Parameters.Add(ParametersOracle.ProcessRunId);
            p[7].SourceColumn = ColumnNames.ProcessRunId;
            p[7].SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        /// <summary>
        /// Deletes by the two key columns, reading both from the Original row version.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sql = new StringBuilder();

            // Table is the bare name that the constructor set, and it is spliced in exactly as in
            // the other five commands.
            sql.AppendLine("Delete From " + Table);
            sql.AppendLine("Where");
            sql.AppendLine("PROCESSID = :1 and");
            sql.AppendLine("PROCESSRUNID = :2");


            cmd.CommandText = sql.ToString();

            OracleParameter[] p = new OracleParameter[2];

            // The first Add fills ":1", which is PROCESSID, and the second fills ":2", which is
            // PROCESSRUNID.
            p[0] = cmd.Parameters.Add(ParametersOracle.ProcessId);
            p[0].SourceColumn = ColumnNames.ProcessId;
            p[0].SourceVersion = DataRowVersion.Original;

            p[1] = cmd.Parameters.Add(ParametersOracle.ProcessRunId);
            p[1].SourceColumn = ColumnNames.ProcessRunId;
            p[1].SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region Column Names

        /// <summary>
        /// Maps property names to DB column names. Row accessors, command SourceColumns and Where
        /// parameters all use it, and GetColumnDBName reads it by reflection.
        /// </summary>
        public class ColumnNames
        {
            public static string BorrowerId
            {
                get { return "BORNO"; }
            }

            public static string DateClosed
            {
                get { return "DATECLOSED"; }
            }

            public static string OriginalStatus
            {
                get { return "ORIGINALSTATUS"; }
            }

            public static string ProcessId
            {
                get { return "PROCESSID"; }
            }

            public static string ProcessRunId
            {
                get { return "PROCESSRUNID"; }
            }

            public static string RunDate
            {
                get { return "RUNDATE"; }
            }
        }
        #endregion

        #region Column DB Names

        /// <summary>
        /// The reverse of ColumnNames, keyed by the upper-case DB name. Each entry must stay the
        /// exact inverse of its ColumnNames pair, or SetCodeColumns leaves that column unrenamed.
        /// </summary>
        public class ColumnDBNames
        {
            public static string BORNO
            {
                get { return "BorrowerId"; }
            }

            public static string DATECLOSED
            {
                get { return "DateClosed"; }
            }

            public static string ORIGINALSTATUS
            {
                get { return "OriginalStatus"; }
            }

            public static string PROCESSID
            {
                get { return "ProcessId"; }
            }

            public static string PROCESSRUNID
            {
                get { return "ProcessRunId"; }
            }

            public static string RUNDATE
            {
                get { return "RunDate"; }
            }
        }
        #endregion

        #region Parameters

        /// <summary>
        /// Each getter returns a new parameter instance. Commands can therefore add them freely
        /// without one parameter being shared between two parameter collections.
        /// </summary>
        protected class Parameters
        {

            public static OleDbParameter BorrowerId
		    {
			    // OleDbType.Integer is a 32-bit integer, matching the Int32 used in
			    // ParametersOracle.
			    get { return new OleDbParameter("@BORNO", OleDbType.Integer); }
		    }

            public static OleDbParameter DateClosed
		    {
			    // DBTimeStamp keeps the time of day as well as the date.
			    get { return new OleDbParameter("@DATECLOSED", OleDbType.DBTimeStamp); }
		    }

            public static OleDbParameter OriginalStatus
		    {
			    // The size of 6 is also the size that GetTable reports for this column.
			    get { return new OleDbParameter("@ORIGINALSTATUS", OleDbType.VarWChar, 6); }
		    }

            public static OleDbParameter ProcessId
		    {
			    get { return new OleDbParameter("@PROCESSID", OleDbType.Integer); }
		    }

            public static OleDbParameter ProcessRunId
		    {
			    get { return new OleDbParameter("@PROCESSRUNID", OleDbType.Integer); }
		    }

            public static OleDbParameter RunDate
		    {
			    get { return new OleDbParameter("@RUNDATE", OleDbType.DBTimeStamp); }
		    }
        }

        /// <summary>
        /// These mirror the OLE DB parameters using Oracle types. The date columns use
        /// OracleDbType.Date, and OriginalStatus is limited to 6 characters in both sets.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter BorrowerId
            {
                // The "@" name is only a label. Position in the command decides which placeholder
                // the value fills.
                get { return new OracleParameter("@BORNO", OracleDbType.Int32); }
            }

            public static OracleParameter DateClosed
            {
                // OracleDbType.Date carries a date and a time down to whole seconds.
                get { return new OracleParameter("@DATECLOSED", OracleDbType.Date); }
            }

            public static OracleParameter OriginalStatus
            {
                // NVarchar2 with size 6 matches the OLE DB VarWChar declaration.
                get { return new OracleParameter("@ORIGINALSTATUS", OracleDbType.NVarchar2, 6); }
            }

            public static OracleParameter ProcessId
            {
                get { return new OracleParameter("@PROCESSID", OracleDbType.Int32); }
            }

            public static OracleParameter ProcessRunId
            {
                get { return new OracleParameter("@PROCESSRUNID", OracleDbType.Int32); }
            }

            public static OracleParameter RunDate
            {
                get { return new OracleParameter("@RUNDATE", OracleDbType.Date); }
            }
        }
        #endregion

        #region Codes and Code values

        /// <summary>
        /// Has no properties, so GetCodeColumn finds no code list for any column even when
        /// CodeColumns is true.
        /// </summary>
        public class _DcProcessArchiveCodes
        {
        }

        /// <summary>
        /// The CAT connection string is passed through the ConnectStringCAT property, which comes
        /// from DataEntityCodes. The private connectStringCAT field is only ever set to an empty
        /// string.
        /// </summary>
        public class _DcProcessArchiveCodeValues : DataEntityCodes
        {
            /// <summary>
            /// This private field is separate from the inherited ConnectStringCAT property, so
            /// setting one does not change the other.
            /// </summary>
            private string connectStringCAT = string.Empty;

            public _DcProcessArchiveCodeValues()
            {
                this.connectStringCAT = string.Empty;
            }

            /// <summary>
            /// GetCodeColumnData calls this constructor by reflection with the CAT, LIB, LOCAL and
            /// STATS strings in that order.
            /// </summary>
            public _DcProcessArchiveCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.connectStringCAT = string.Empty;

                // Each of the four strings is copied into the inherited property of the same
                // database, and none is checked for empty or null.
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }
        }
        #endregion
    }
}
