/*
 * Maps rows of the LOC_SHELF_MAPS table to a typed entity and builds the SQL to filter, aggregate,
 * insert, update and delete them over either an OLE DB or an Oracle managed connection. Typed
 * properties read and write the row by database column name. The Where, Aggregate and Having
 * clause objects add new condition objects to the entity's shared Query as they are read.
 * Reflection over the nested name, parameter and code classes yields table metadata and
 * code-to-description lookups, which SetCodeColumns uses after a load to rename result columns and
 * append description columns. Update and delete find a row by the pair of location code and map
 * code, always taken from the row's original values.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract entity for LOC_SHELF_MAPS. The nested classes ColumnNames, ColumnDBNames,
	/// Parameters, ParametersOracle, _LocationShelfMapsCodes and _LocationShelfMapsCodeValues are
	/// all found by member name through reflection, so their property names must match the entity's
	/// property names exactly.
	/// </summary>
	public abstract class _LocationShelfMaps : DataEntity 
	{
		/// <summary>
		/// Table is spliced into every generated insert, update and delete statement, so changing
		/// it here retargets all of them. IsView and DatabaseValue are handed to the base
		/// DataEntity.
		/// </summary>
		public _LocationShelfMaps() 
		{
			this.Table			= "LOC_SHELF_MAPS";
			this.IsView			= false;
			this.DatabaseValue	= Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
			// With CodeColumns off, GetCodeColumn always returns an empty dictionary,
			// GetCodeColumnData an empty CodeValues, and SetCodeColumns only renames columns.
			this.CodeColumns	= true;
		}

		/// <summary>
		/// Getter and setter pass the ColumnNames constant to the base accessors, so this reads and
		/// writes the row's LOC_SM_CALL_FROM column. Changing a ColumnNames entry changes which
		/// column every accessor, condition and command uses.
		/// </summary>
		public string CallNumberFrom
		{ 
			get { return base.GetString(_LocationShelfMaps.ColumnNames.CallNumberFrom); }												
			set { base.SetString(_LocationShelfMaps.ColumnNames.CallNumberFrom, value); }
		}

		public string CallNumberTo
		{ 
			get { return base.GetString(_LocationShelfMaps.ColumnNames.CallNumberTo); }												
			set { base.SetString(_LocationShelfMaps.ColumnNames.CallNumberTo, value); }
		}

		public string LocationCode
		{ 
			get { return base.GetString(_LocationShelfMaps.ColumnNames.LocationCode); }												
			set { base.SetString(_LocationShelfMaps.ColumnNames.LocationCode, value); }
		}

		public string MapCode
		{ 
			get { return base.GetString(_LocationShelfMaps.ColumnNames.MapCode); }												
			set { base.SetString(_LocationShelfMaps.ColumnNames.MapCode, value); }
		}

		/// <summary>
		/// The coordinate properties are int? and go through GetInt and SetInt, so a coordinate can
		/// be absent.
		/// </summary>
		public int? XCoordinateEnd
		{ 
			get { return base.GetInt(_LocationShelfMaps.ColumnNames.XCoordinateEnd); }												
			set { base.SetInt(_LocationShelfMaps.ColumnNames.XCoordinateEnd, value); }
		}

		public int? XCoordinateStart
		{ 
			get { return base.GetInt(_LocationShelfMaps.ColumnNames.XCoordinateStart); }												
			set { base.SetInt(_LocationShelfMaps.ColumnNames.XCoordinateStart, value); }
		}

		public int? YCoordinateEnd
		{ 
			get { return base.GetInt(_LocationShelfMaps.ColumnNames.YCoordinateEnd); }												
			set { base.SetInt(_LocationShelfMaps.ColumnNames.YCoordinateEnd, value); }
		}

		public int? YCoordinateStart
		{ 
			get { return base.GetInt(_LocationShelfMaps.ColumnNames.YCoordinateStart); }												
			set { base.SetInt(_LocationShelfMaps.ColumnNames.YCoordinateStart, value); }
		}

		#region WhereParameter TearOff's
		/// <summary>
		/// Created on the first read of Where and set back to null by FlushData, so each flush
		/// starts a new set of cached conditions.
		/// </summary>
		private WhereClause whereClause;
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
		/// Caches one WhereParameter per column. The first read of a column property fetches it
		/// from TearOff, which builds it and registers it on the entity's Query. Later reads return
		/// the same object, so reading a column several times through Where adds only one
		/// condition. To add a second, separate condition on the same column, read it through
		/// TearOff, which does not cache.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
		
			/// <summary>
			/// Built once per clause. It holds a back reference to this clause so its properties
			/// can reach the entity through it.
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

			WhereParameter callNumberFrom = null; 
			/// <summary>
			/// Null until the first read. From then on the same registered parameter is returned
			/// until FlushData drops the whole clause.
			/// </summary>
			public WhereParameter CallNumberFrom
			{    
				get 
				{
					if(callNumberFrom == null)
					{
						callNumberFrom	= TearOff.CallNumberFrom;
					}
					
					return callNumberFrom; 
				} 
			} 
			
			WhereParameter callNumberTo = null; 
			public WhereParameter CallNumberTo
			{    
				get 
				{
					if(callNumberTo == null)
					{
						callNumberTo	= TearOff.CallNumberTo;
					}
					
					return callNumberTo; 
				} 
			} 
			
			WhereParameter locationCode = null; 
			public WhereParameter LocationCode
			{    
				get 
				{
					if(locationCode == null)
					{
						locationCode	= TearOff.LocationCode;
					}
					
					return locationCode; 
				} 
			} 
			
			WhereParameter mapCode = null; 
			public WhereParameter MapCode
			{    
				get 
				{
					if(mapCode == null)
					{
						mapCode	= TearOff.MapCode;
					}
					
					return mapCode; 
				} 
			} 
			
			WhereParameter xCoordinateEnd = null; 
			public WhereParameter XCoordinateEnd
			{    
				get 
				{
					if(xCoordinateEnd == null)
					{
						xCoordinateEnd	= TearOff.XCoordinateEnd;
					}
					
					return xCoordinateEnd; 
				} 
			} 
			
			WhereParameter xCoordinateStart = null; 
			public WhereParameter XCoordinateStart
			{    
				get 
				{
					if(xCoordinateStart == null)
					{
						xCoordinateStart	= TearOff.XCoordinateStart;
					}
					
					return xCoordinateStart; 
				} 
			} 
			
			WhereParameter yCoordinateEnd = null; 
			public WhereParameter YCoordinateEnd
			{    
				get 
				{
					if(yCoordinateEnd == null)
					{
						yCoordinateEnd	= TearOff.YCoordinateEnd;
					}
					
					return yCoordinateEnd; 
				} 
			} 
			
			WhereParameter yCoordinateStart = null; 
			public WhereParameter YCoordinateStart
			{    
				get 
				{
					if(yCoordinateStart == null)
					{
						yCoordinateStart	= TearOff.YCoordinateStart;
					}
					
					return yCoordinateStart; 
				} 
			} 
			
			/// <summary>
			/// Set once by the constructor. It supplies the Query that receives conditions and the
			/// ConnectionString that decides which provider's parameter is used.
			/// </summary>
			private DataEntity entity;
			private WhereParameterTearOff tearOff;

			/// <summary>
			/// Each property read here builds a new WhereParameter and adds it to the entity's
			/// Query. Reading the same property twice therefore yields two conditions.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}


		        /// <summary>
		        /// The provider is chosen on every read from the entity's current connection
		        /// string. Text containing "CONNECT_DATA=", the key used inside Oracle connect
		        /// descriptors, selects the ParametersOracle definition (NVarchar2, size 25).
		        /// Anything else selects the Parameters definition (VarWChar, size 25). The column
		        /// name is the same in both cases.
		        /// </summary>
		        public WhereParameter CallNumberFrom
		        {
		            get
		            {
		                WhereParameter where;

                        // String.Contains is an ordinal, case-sensitive test, so only the exact
                        // upper-case form selects the Oracle parameter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.CallNumberFrom, _LocationShelfMaps.ParametersOracle.CallNumberFrom);                    
                        }
                        else
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.CallNumberFrom, _LocationShelfMaps.Parameters.CallNumberFrom);                    
                        }
												               
				       
				        // Registration happens inside the getter. Merely reading this property,
				        // for example in a debugger watch, adds a condition to the query.
				        whereClause.entity.Query.AddWhereParameter(where);
				        return where;
		            }
		        }
				
		        /// <summary>
		        /// Same provider choice and registration as CallNumberFrom, bound to LOC_SM_CALL_TO
		        /// with size 25.
		        /// </summary>
		        public WhereParameter CallNumberTo
		        {
		            get
		            {
		                WhereParameter where;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.CallNumberTo, _LocationShelfMaps.ParametersOracle.CallNumberTo);                    
                        }
                        else
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.CallNumberTo, _LocationShelfMaps.Parameters.CallNumberTo);                    
                        }
												               
				       
				        whereClause.entity.Query.AddWhereParameter(where);
				        return where;
		            }
		        }
				
		        /// <summary>
		        /// Same pattern for LOC_SM_CODE with size 20, one half of the key used by update
		        /// and delete.
		        /// </summary>
		        public WhereParameter LocationCode
		        {
		            get
		            {
		                WhereParameter where;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.LocationCode, _LocationShelfMaps.ParametersOracle.LocationCode);                    
                        }
                        else
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.LocationCode, _LocationShelfMaps.Parameters.LocationCode);                    
                        }
												               
				       
				        whereClause.entity.Query.AddWhereParameter(where);
				        return where;
		            }
		        }
				
		        /// <summary>
		        /// Same pattern for LOC_SM_MAP_CODE with size 10, the other half of the row key.
		        /// </summary>
		        public WhereParameter MapCode
		        {
		            get
		            {
		                WhereParameter where;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.MapCode, _LocationShelfMaps.ParametersOracle.MapCode);                    
                        }
                        else
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.MapCode, _LocationShelfMaps.Parameters.MapCode);                    
                        }
												               
				       
				        whereClause.entity.Query.AddWhereParameter(where);
				        return where;
		            }
		        }
				
		        /// <summary>
		        /// For integer columns the Oracle definition is Int32 with no size, while the OLE
		        /// DB one is Integer with size 0.
		        /// </summary>
		        public WhereParameter XCoordinateEnd
		        {
		            get
		            {
		                WhereParameter where;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.XCoordinateEnd, _LocationShelfMaps.ParametersOracle.XCoordinateEnd);                    
                        }
                        else
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.XCoordinateEnd, _LocationShelfMaps.Parameters.XCoordinateEnd);                    
                        }
												               
				       
				        whereClause.entity.Query.AddWhereParameter(where);
				        return where;
		            }
		        }
				
		        public WhereParameter XCoordinateStart
		        {
		            get
		            {
		                WhereParameter where;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.XCoordinateStart, _LocationShelfMaps.ParametersOracle.XCoordinateStart);                    
                        }
                        else
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.XCoordinateStart, _LocationShelfMaps.Parameters.XCoordinateStart);                    
                        }
												               
				       
				        whereClause.entity.Query.AddWhereParameter(where);
				        return where;
		            }
		        }
				
		        public WhereParameter YCoordinateEnd
		        {
		            get
		            {
		                WhereParameter where;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.YCoordinateEnd, _LocationShelfMaps.ParametersOracle.YCoordinateEnd);                    
                        }
                        else
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.YCoordinateEnd, _LocationShelfMaps.Parameters.YCoordinateEnd);                    
                        }
												               
				       
				        whereClause.entity.Query.AddWhereParameter(where);
				        return where;
		            }
		        }
				
		        public WhereParameter YCoordinateStart
		        {
		            get
		            {
		                WhereParameter where;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.YCoordinateStart, _LocationShelfMaps.ParametersOracle.YCoordinateStart);                    
                        }
                        else
                        {
                            where = new WhereParameter(_LocationShelfMaps.ColumnNames.YCoordinateStart, _LocationShelfMaps.Parameters.YCoordinateStart);                    
                        }
												               
				       
				        whereClause.entity.Query.AddWhereParameter(where);
				        return where;
		            }
		        }
				
		        
		        /// <summary>
		        /// Back reference set by the constructor. Every property above reaches the entity
		        /// through it.
		        /// </summary>
		        public WhereClause whereClause;
    }	// End of the class
		}
		#endregion
		
		#region AggregateParameter TearOff's
		/// <summary>
		/// Created on the first read of Aggregate and cleared by FlushData, like the where clause.
		/// </summary>
		private AggregateClause aggregateClause;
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
		/// Uses the same caching as WhereClause: one AggregateParameter per column, created and
		/// registered on the entity's Query at first read. Aggregates carry only the column name
		/// and no typed provider parameter, so the connection string is never checked here.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Built once per clause. It reaches the entity's Query through its back reference.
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

			AggregateParameter callNumberFrom = null; 
			/// <summary>
			/// Null until the first read, then the same registered aggregate until FlushData
			/// discards the clause.
			/// </summary>
			public AggregateParameter CallNumberFrom
			{    
				get 
				{
					if(callNumberFrom == null)
					{
						callNumberFrom	= TearOff.CallNumberFrom;
					}
					
					return callNumberFrom; 
				} 
			} 
			
			AggregateParameter callNumberTo = null; 
			public AggregateParameter CallNumberTo
			{    
				get 
				{
					if(callNumberTo == null)
					{
						callNumberTo	= TearOff.CallNumberTo;
					}
					
					return callNumberTo; 
				} 
			} 
			
			AggregateParameter locationCode = null; 
			public AggregateParameter LocationCode
			{    
				get 
				{
					if(locationCode == null)
					{
						locationCode	= TearOff.LocationCode;
					}
					
					return locationCode; 
				} 
			} 
			
			AggregateParameter mapCode = null; 
			public AggregateParameter MapCode
			{    
				get 
				{
					if(mapCode == null)
					{
						mapCode	= TearOff.MapCode;
					}
					
					return mapCode; 
				} 
			} 
			
			AggregateParameter xCoordinateEnd = null; 
			public AggregateParameter XCoordinateEnd
			{    
				get 
				{
					if(xCoordinateEnd == null)
					{
						xCoordinateEnd	= TearOff.XCoordinateEnd;
					}
					
					return xCoordinateEnd; 
				} 
			} 
			
			AggregateParameter xCoordinateStart = null; 
			public AggregateParameter XCoordinateStart
			{    
				get 
				{
					if(xCoordinateStart == null)
					{
						xCoordinateStart	= TearOff.XCoordinateStart;
					}
					
					return xCoordinateStart; 
				} 
			} 
			
			AggregateParameter yCoordinateEnd = null; 
			public AggregateParameter YCoordinateEnd
			{    
				get 
				{
					if(yCoordinateEnd == null)
					{
						yCoordinateEnd	= TearOff.YCoordinateEnd;
					}
					
					return yCoordinateEnd; 
				} 
			} 
			
			AggregateParameter yCoordinateStart = null; 
			public AggregateParameter YCoordinateStart
			{    
				get 
				{
					if(yCoordinateStart == null)
					{
						yCoordinateStart	= TearOff.YCoordinateStart;
					}
					
					return yCoordinateStart; 
				} 
			} 
			
			private DataEntity entity;
			private AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// Each read constructs a new AggregateParameter for the column and passes it to
			/// Query.AddAggregateParameter, so repeated reads register repeated aggregates.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
						
		        public AggregateParameter CallNumberFrom
		        {
		            get
		            {
		                // Only the database column name from ColumnNames is passed. Changing that
		                // constant changes the aggregated column.
		                AggregateParameter aggregate = new AggregateParameter(_LocationShelfMaps.ColumnNames.CallNumberFrom);
				        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public AggregateParameter CallNumberTo
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter(_LocationShelfMaps.ColumnNames.CallNumberTo);
				        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public AggregateParameter LocationCode
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter(_LocationShelfMaps.ColumnNames.LocationCode);
				        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public AggregateParameter MapCode
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter(_LocationShelfMaps.ColumnNames.MapCode);
				        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public AggregateParameter XCoordinateEnd
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter(_LocationShelfMaps.ColumnNames.XCoordinateEnd);
				        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public AggregateParameter XCoordinateStart
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter(_LocationShelfMaps.ColumnNames.XCoordinateStart);
				        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public AggregateParameter YCoordinateEnd
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter(_LocationShelfMaps.ColumnNames.YCoordinateEnd);
				        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public AggregateParameter YCoordinateStart
		        {
		            get
		            {
		                AggregateParameter aggregate = new AggregateParameter(_LocationShelfMaps.ColumnNames.YCoordinateStart);
				        aggregateClause.entity.Query.AddAggregateParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        
		        /// <summary>
		        /// Back reference set by the constructor and used to reach the entity's Query.
		        /// </summary>
		        private AggregateClause aggregateClause;
    }	// End of the class
		}
		#endregion	


		#region HavingParameter TearOff's
		/// <summary>
		/// Created on the first read of Having and cleared by FlushData.
		/// </summary>
		private HavingClause havingClause;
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
		/// Uses the same caching pattern as the other clauses, but entries go to the Query's having
		/// list. Like aggregates, these take only the column name.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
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

			HavingParameter callNumberFrom = null; 
			/// <summary>
			/// Null until the first read. Later reads return the one registered having parameter.
			/// </summary>
			public HavingParameter CallNumberFrom
			{    
				get 
				{
					if(callNumberFrom == null)
					{
						callNumberFrom	= TearOff.CallNumberFrom;
					}
					
					return callNumberFrom; 
				} 
			} 
			
			HavingParameter callNumberTo = null; 
			public HavingParameter CallNumberTo
			{    
				get 
				{
					if(callNumberTo == null)
					{
						callNumberTo	= TearOff.CallNumberTo;
					}
					
					return callNumberTo; 
				} 
			} 
			
			HavingParameter locationCode = null; 
			public HavingParameter LocationCode
			{    
				get 
				{
					if(locationCode == null)
					{
						locationCode	= TearOff.LocationCode;
					}
					
					return locationCode; 
				} 
			} 
			
			HavingParameter mapCode = null; 
			public HavingParameter MapCode
			{    
				get 
				{
					if(mapCode == null)
					{
						mapCode	= TearOff.MapCode;
					}
					
					return mapCode; 
				} 
			} 
			
			HavingParameter xCoordinateEnd = null; 
			public HavingParameter XCoordinateEnd
			{    
				get 
				{
					if(xCoordinateEnd == null)
					{
						xCoordinateEnd	= TearOff.XCoordinateEnd;
					}
					
					return xCoordinateEnd; 
				} 
			} 
			
			HavingParameter xCoordinateStart = null; 
			public HavingParameter XCoordinateStart
			{    
				get 
				{
					if(xCoordinateStart == null)
					{
						xCoordinateStart	= TearOff.XCoordinateStart;
					}
					
					return xCoordinateStart; 
				} 
			} 
			
			HavingParameter yCoordinateEnd = null; 
			public HavingParameter YCoordinateEnd
			{    
				get 
				{
					if(yCoordinateEnd == null)
					{
						yCoordinateEnd	= TearOff.YCoordinateEnd;
					}
					
					return yCoordinateEnd; 
				} 
			} 
			
			HavingParameter yCoordinateStart = null; 
			public HavingParameter YCoordinateStart
			{    
				get 
				{
					if(yCoordinateStart == null)
					{
						yCoordinateStart	= TearOff.YCoordinateStart;
					}
					
					return yCoordinateStart; 
				} 
			} 
			
			private DataEntity entity;
			private HavingParameterTearOff tearOff;
			
			/// <summary>
			/// Each read creates and registers a new having condition.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
						
		        public HavingParameter CallNumberFrom
		        {
		            get
		            {
		                // Built from the ColumnNames constant alone and added through
		                // AddHavingParameter.
		                HavingParameter aggregate = new HavingParameter(_LocationShelfMaps.ColumnNames.CallNumberFrom);	
				        havingClause.entity.Query.AddHavingParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public HavingParameter CallNumberTo
		        {
		            get
		            {
		                HavingParameter aggregate = new HavingParameter(_LocationShelfMaps.ColumnNames.CallNumberTo);	
				        havingClause.entity.Query.AddHavingParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public HavingParameter LocationCode
		        {
		            get
		            {
		                HavingParameter aggregate = new HavingParameter(_LocationShelfMaps.ColumnNames.LocationCode);	
				        havingClause.entity.Query.AddHavingParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public HavingParameter MapCode
		        {
		            get
		            {
		                HavingParameter aggregate = new HavingParameter(_LocationShelfMaps.ColumnNames.MapCode);	
				        havingClause.entity.Query.AddHavingParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public HavingParameter XCoordinateEnd
		        {
		            get
		            {
		                HavingParameter aggregate = new HavingParameter(_LocationShelfMaps.ColumnNames.XCoordinateEnd);	
				        havingClause.entity.Query.AddHavingParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public HavingParameter XCoordinateStart
		        {
		            get
		            {
		                HavingParameter aggregate = new HavingParameter(_LocationShelfMaps.ColumnNames.XCoordinateStart);	
				        havingClause.entity.Query.AddHavingParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public HavingParameter YCoordinateEnd
		        {
		            get
		            {
		                HavingParameter aggregate = new HavingParameter(_LocationShelfMaps.ColumnNames.YCoordinateEnd);	
				        havingClause.entity.Query.AddHavingParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        public HavingParameter YCoordinateStart
		        {
		            get
		            {
		                HavingParameter aggregate = new HavingParameter(_LocationShelfMaps.ColumnNames.YCoordinateStart);	
				        havingClause.entity.Query.AddHavingParameter(aggregate);
				        return aggregate;
		            }
		        }
				
		        
		        /// <summary>
		        /// Back reference set by the constructor, used to reach the entity's Query.
		        /// </summary>
		        private HavingClause havingClause;
    }	// End of the class
		}
		#endregion
		

		/// <summary>
		/// Drops all three clause objects before the base flush. The next read of Where, Aggregate
		/// or Having then builds a new clause with empty caches instead of returning parameters
		/// registered on an earlier query.
		/// </summary>
		public override void FlushData()
		{
			whereClause	= null;
			aggregateClause	= null;		
			havingClause = null;
		
			base.FlushData();
		}

		/// <summary>
		/// Maps property name to database column. GetColumnDBName and GetTable look entries up here
		/// by property name. For example, GetColumnDBName("MapCode") finds MapCode and returns
		/// "LOC_SM_MAP_CODE".
		/// </summary>
		public class ColumnNames
		{
            public static string CallNumberFrom { get { return "LOC_SM_CALL_FROM"; } }
            public static string CallNumberTo { get { return "LOC_SM_CALL_TO"; } }
            public static string LocationCode { get { return "LOC_SM_CODE"; } }
            public static string MapCode { get { return "LOC_SM_MAP_CODE"; } }
            public static string XCoordinateEnd { get { return "LOC_SM_MAP_XEND"; } }
            public static string XCoordinateStart { get { return "LOC_SM_MAP_XSTART"; } }
            public static string YCoordinateEnd { get { return "LOC_SM_MAP_YEND"; } }
            public static string YCoordinateStart { get { return "LOC_SM_MAP_YSTART"; } }
		}

		/// <summary>
		/// Reverse lookup: the database column name is used as a property name on ColumnDBNames, so
		/// "LOC_SM_MAP_XEND" returns "XCoordinateEnd". The match is case-sensitive. An unknown name
		/// returns an empty string, including a name that is already friendly such as "MapCode",
		/// and SetCodeColumns treats that as leave the column as it is.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			// GetProperty(string) also finds public static properties, and GetValue with a null
			// target works because these properties are static.
			System.Reflection.PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);
			if (pi == null) { return string.Empty; }

			return (string)pi.GetValue(null, null);
		}
				
		/// <summary>
		/// Mirror of GetColumnFriendlyName over ColumnNames: "MapCode" gives "LOC_SM_MAP_CODE", and
		/// an unknown or misspelled name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);
			if (pi == null) { return string.Empty; }
			return (string)pi.GetValue(null, null);
		}

		/// <summary>
		/// Inverse of ColumnNames, keyed by database column name. Edit both classes together when a
		/// column is added or renamed, otherwise the name round trip fails for that column.
		/// </summary>
		public class ColumnDBNames
		{
            public static string LOC_SM_CALL_FROM { get { return "CallNumberFrom"; } }
            public static string LOC_SM_CALL_TO { get { return "CallNumberTo"; } }
            public static string LOC_SM_CODE { get { return "LocationCode"; } }
            public static string LOC_SM_MAP_CODE { get { return "MapCode"; } }
            public static string LOC_SM_MAP_XEND { get { return "XCoordinateEnd"; } }
            public static string LOC_SM_MAP_XSTART { get { return "XCoordinateStart"; } }
            public static string LOC_SM_MAP_YEND { get { return "YCoordinateEnd"; } }
            public static string LOC_SM_MAP_YSTART { get { return "YCoordinateStart"; } }
		}

		/// <summary>
		/// Returns the lookup description for a code column, or an empty dictionary when
		/// CodeColumns is off or _LocationShelfMapsCodes has no property of that name. Only
		/// LocationCode has one here. GetCodeColumn("LocationCode") returns the seven-entry map
		/// pointing at LIB_LOCATIONS, and every other name returns an empty dictionary. The result
		/// is never null.
		/// </summary>
		public Dictionary<string,string> GetCodeColumn(string colName)
		{
			Dictionary<string,string> codes = new Dictionary<string,string>();
			if (this.CodeColumns)
			{	
			
				System.Reflection.PropertyInfo pi = typeof(_LocationShelfMapsCodes).GetProperty(colName);
				if (pi != null)
				{
					codes = (Dictionary<string,string>)pi.GetValue(null, null);
				}
			}
			return codes;
		}

        #region Table Methods

        /// <summary>
        /// Builds column metadata without any lookups. For each Parameters property it takes the
        /// property name as the friendly name, maps it with GetColumnDBName, and reads type, size,
        /// precision and scale from a new OleDbParameter. MapCode yields LOC_SM_MAP_CODE, DbType
        /// "String" (from VarWChar) and size 10. XCoordinateEnd yields "Int32" with size 0. Code
        /// values stay empty; GetTableAndCodeValues fills them.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>(); ;

            // The public static properties of Parameters define the column list, so a column
            // missing from Parameters is missing from the metadata even if ColumnNames has it.
            // Columns appear in the order reflection returns the properties.
            System.Reflection.PropertyInfo[] parameters = typeof(Parameters).GetProperties();

            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    string fieldName            = parameters[i].Name;
                    string columnName           = GetColumnDBName(fieldName);
                    // Each read of the static property builds a new parameter, so these values
                    // come straight from its constructor. Precision and Scale are never set in
                    // Parameters and stay 0.
                    OleDbParameter prams        = (OleDbParameter)parameters[i].GetValue(null, null);
                    string sqlDataType          = prams.DbType.ToString();
                    int size                    = prams.Size;
                    int precision               = prams.Precision;
                    int scale                   = prams.Scale;
                    // LocationCode gets its lookup description here. Every other column gets an
                    // empty dictionary, and each column's CodeValues stays empty in this method.
                    Dictionary<string, string> codeColumnCodes = GetCodeColumn(fieldName);
                    CodeValues cvs              = new CodeValues();
                    
                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(columnName,
                                                                               fieldName,
                                                                               sqlDataType,
                                                                               size,
                                                                               precision,
                                                                               scale,
                                                                               codeColumnCodes,
                                                                               cvs);

                    columns.Add(column);
                }
            }
            // The friendly table name, database table name and database enum name repeat the
            // constructor's settings, so change them together.
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("LocationShelfMaps",
                                                                    "LOC_SHELF_MAPS",
                                                                    DataEntity.TalratixDatabase.LOCAL.ToString(),
                                                                    true, columns);
            return table;
        }

        /// <summary>
        /// Walks the columns the same way as GetTable, but fills each column's CodeValues through
        /// GetCodeColumnData using the four connection strings. Here that fetches the location
        /// lookup with the LOCAL string. SetCodeColumns calls this when no table is supplied.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT,
                                                        string connectionStringLIB,
                                                        string connectionStringLOCAL,
                                                        string connectionStringSTATS)
        {
            List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>(); ;

            System.Reflection.PropertyInfo[] parameters = typeof(Parameters).GetProperties();

            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    string fieldName                = parameters[i].Name;
                    string columnName               = GetColumnDBName(fieldName);
                    OleDbParameter prams            = (OleDbParameter)parameters[i].GetValue(null, null);
                    string sqlDataType              = prams.DbType.ToString();
                    int size                        = prams.Size;
                    int precision                   = prams.Precision;
                    int scale                       = prams.Scale;
                    Dictionary<string, string> codeColumnCodes = GetCodeColumn(fieldName);
                    // Only a column with a non-empty GetCodeColumn result gets values. For the
                    // others GetCodeColumnData returns an empty CodeValues without creating the
                    // lookup object.
                    CodeValues cvs                  = GetCodeColumnData(fieldName,
                                                                codeColumnCodes,
                                                                connectionStringCAT,
                                                                connectionStringLIB,
                                                                connectionStringLOCAL,
                                                                connectionStringSTATS);

                    Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(columnName,
                                                                               fieldName,
                                                                               sqlDataType,
                                                                               size,
                                                                               precision,
                                                                               scale,
                                                                               codeColumnCodes,
                                                                               cvs);

                    columns.Add(column);
                }
            }
            Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("LocationShelfMaps",
                                                                    "LOC_SHELF_MAPS",
                                                                    DataEntity.TalratixDatabase.LOCAL.ToString(),
                                                                    true, columns);
            return table;
        }
        /// <summary>
        /// Static descriptions of code columns, one property per column. Each dictionary names the
        /// lookup's database, table and columns in both friendly and database form. GetCodeColumn
        /// finds them by reflection, so each property name must equal the entity property it
        /// describes.
        /// </summary>
        public class _LocationShelfMapsCodes
        {
            public static Dictionary<string, string> LocationCode
            {
                get
                {
                    // Codes live in LIB_LOCATIONS.LL_CODE with their text in LL_NAME. "ColumnDb"
                    // and "ColumnDescDb" are the two keys read when values are fetched. A new
                    // dictionary is returned on every read, so a caller changing it affects no one
                    // else.
                    return new Dictionary<string, string>
										{ 
											{"Db","LOCAL"},
											{"Table","LibraryLocations"},
											{"Column","Code"}, 
											{"ColumnDesc","Name"}, 
											{"TableDb","LIB_LOCATIONS"},
											{"ColumnDb","LL_CODE"},
											{"ColumnDescDb","LL_NAME"}
										};

                }
            }


        }

        /// <summary>
        /// Keeps the four connection strings in the base DataEntityCodes and exposes one
        /// code-to-description dictionary per code column, loaded on first read. GetCodeColumnData
        /// creates it by reflection through the four-string constructor, so that constructor's
        /// signature must stay as it is. The parameterless constructor does not set the connection
        /// strings.
        /// </summary>
        public class _LocationShelfMapsCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Null until LocationCode is first read, then holds the loaded lookup for the life of
            /// this instance.
            /// </summary>
            Dictionary<object, object> locationCodeValues = null;

            string db = string.Empty;

            public _LocationShelfMapsCodeValues()
            {

                db = string.Empty;
            }

            public _LocationShelfMapsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;

            }



            /// <summary>
            /// The first read builds a lookup over LIB_LOCATIONS with the LOCAL connection string
            /// and the LL_CODE and LL_NAME names from _LocationShelfMapsCodes, then caches it.
            /// GetCodeColumnData makes a new instance per call, so the cache lasts only for that
            /// call.
            /// </summary>
            public Dictionary<object, object> LocationCode
            {
                get
                {
                    if (locationCodeValues == null)
                    {

                        _LocationShelfMaps_CodesLookup cvs = new _LocationShelfMaps_CodesLookup("LIB_LOCATIONS");
                        locationCodeValues = cvs.GetLookup(base.GetConnectString("LOCAL"), _LocationShelfMapsCodes.LocationCode["ColumnDb"], _LocationShelfMapsCodes.LocationCode["ColumnDescDb"]);
                    }
                    return locationCodeValues;
                }
            }
        }

        /// <summary>
        /// OLE DB parameter definitions, one per column, named after the database column with an
        /// "@" prefix. Each read returns a new object, so every Add in the command builders gets
        /// its own instance. The update command adds LocationCode and MapCode twice, and an ADO.NET
        /// parameter can belong to only one collection. String widths are 25 for call numbers, 20
        /// for the location code and 10 for the map code.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter CallNumberFrom
            {
                get
                {

                    OleDbParameter parms = new OleDbParameter("@LOC_SM_CALL_FROM", OleDbType.VarWChar, 25);

                    return parms;
                }
            }
            public static OleDbParameter CallNumberTo
            {
                get
                {

                    OleDbParameter parms = new OleDbParameter("@LOC_SM_CALL_TO", OleDbType.VarWChar, 25);

                    return parms;
                }
            }
            public static OleDbParameter LocationCode
            {
                get
                {

                    OleDbParameter parms = new OleDbParameter("@LOC_SM_CODE", OleDbType.VarWChar, 20);

                    return parms;
                }
            }
            public static OleDbParameter MapCode
            {
                get
                {

                    OleDbParameter parms = new OleDbParameter("@LOC_SM_MAP_CODE", OleDbType.VarWChar, 10);

                    return parms;
                }
            }
            /// <summary>
            /// Integer columns are declared with size 0; GetTable reports that 0 as the column
            /// size.
            /// </summary>
            public static OleDbParameter XCoordinateEnd
            {
                get
                {

                    OleDbParameter parms = new OleDbParameter("@LOC_SM_MAP_XEND", OleDbType.Integer, 0);

                    return parms;
                }
            }
            public static OleDbParameter XCoordinateStart
            {
                get
                {

                    OleDbParameter parms = new OleDbParameter("@LOC_SM_MAP_XSTART", OleDbType.Integer, 0);

                    return parms;
                }
            }
            public static OleDbParameter YCoordinateEnd
            {
                get
                {

                    OleDbParameter parms = new OleDbParameter("@LOC_SM_MAP_YEND", OleDbType.Integer, 0);

                    return parms;
                }
            }
            public static OleDbParameter YCoordinateStart
            {
                get
                {

                    OleDbParameter parms = new OleDbParameter("@LOC_SM_MAP_YSTART", OleDbType.Integer, 0);

                    return parms;
                }
            }
		
        }

        #region "Code Values And Code Columns"

        /// <summary>
        /// Run after DataTable is filled. First it renames every result column whose database name
        /// is known (LOC_SM_CODE becomes LocationCode) and leaves unknown or already friendly names
        /// alone, so repeating the call does not rename again. Then, when CodeColumns and addCodes
        /// are both true, it appends a "&lt;Name&gt;Desc" string column for each code column in the
        /// result and fills it row by row from the lookup. Returns the row count, which neither
        /// step changes.
        /// </summary>
        public int SetCodeColumns(bool addCodes,
                                    string connectionStringCAT,
                                    string connectionStringLIB,
                                    string connectionStringLOCAL,
                                    string connectionStringSTATS,
                                    Talratix.Data.Core.Table seletedTable)
        {
            string newName = string.Empty;

            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                newName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

                if (!string.IsNullOrEmpty(newName))
                {
                    this.DataTable.Columns[i].ColumnName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller can pass a table built once by GetTableAndCodeValues to avoid
                    // loading the lookups again. With null, metadata and code values are loaded
                    // here.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT,
                                                            connectionStringLIB,
                                                            connectionStringLOCAL,
                                                            connectionStringSTATS);
                    }

                    List<CodeValues> addedColCodes = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];

                        bool hasNonMatchingCodes = false;

                        // The column is matched by FriendlyName, so this step relies on the
                        // renaming above having turned database names into property names.
                        if (column.CodeValues.Codes.Count > 0 &&
                            this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {

                            hasNonMatchingCodes = false;
                            // If every code maps to itself, a description column would only
                            // duplicate the code, so none is added. For example, {"A1":"A1"} adds
                            // nothing, while {"A1":"Annex"} adds LocationCodeDesc.
                            foreach (KeyValuePair<string, string> kvp in column.CodeValues.Codes)
                            {
                                if (!kvp.Key.Equals(kvp.Value)) { hasNonMatchingCodes = true; break; }
                            }
                            if (hasNonMatchingCodes)
                            {
                                // The name is the friendly name plus "Desc". The fill loop
                                // recovers the source column by cutting those four letters off, so
                                // the suffix and that cut must stay in step.
                                System.Data.DataColumn addCol = new System.Data.DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(addCol);
                                CodeValues cvsAdd = new CodeValues();

                                // The recorded CodeValues is keyed by the new column name, which
                                // is how the fill loop finds it again.
                                cvsAdd.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                addedColCodes.Add(cvsAdd);
                            }
                        }
                    }
                    if (addedColCodes.Count > 0)
                    {
                        string code = string.Empty;
                        string colDesc = string.Empty;
                        string val = string.Empty;
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            System.Data.DataRow rw = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;

                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Compares this column's name, case-insensitively, with each
                                    // recorded CodeColumn. A result column that merely ends in
                                    // "Desc" but was not added here finds no match and is skipped.
                                    CodeValues cvs = addedColCodes.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });

                                    if (cvs != null)
                                    {
                                        // Example: "LocationCodeDesc" has length 16; removing from
                                        // index 12 leaves "LocationCode", the column whose code is
                                        // looked up.
                                        code = colDesc.Remove(colDesc.Length - 4);
                                        // If the cell cannot be cast to string (DBNull, for
                                        // example) or the lookup throws for that code, the
                                        // exception is swallowed and the raw cell is copied into
                                        // the description, so unknown codes show as themselves.
                                        try
                                        {

                                            val = (string)rw[code];
                                            rw[colDesc] = cvs.Codes[val];
                                        }
                                        catch
                                        {
                                            rw[colDesc] = rw[code];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Returned whether or not anything was renamed or added.
            return this.DataTable.Rows.Count;
        }

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is on and codes, from GetCodeColumn, is
        /// non-empty. Otherwise it constructs _LocationShelfMapsCodeValues by reflection with the
        /// four connection strings and reads the property named colName. The resulting dictionary
        /// is added under colName only when it has at least one entry. Every column listed in
        /// _LocationShelfMapsCodes therefore needs a property of the same name here.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName,
         Dictionary<string, string> codes,
         string connectionStringCAT,
         string connectionStringLIB,
         string connectionStringLOCAL,
         string connectionStringSTATS)
        {
            Talratix.Data.Core.CodeValues cvs = new Talratix.Data.Core.CodeValues();

            if (this.CodeColumns && codes.Count > 0)
            {
                // The nested class is found by its name string, so renaming the class requires
                // changing this literal.
                Type codeValues = typeof(_LocationShelfMaps);
                Type _codeValues = codeValues.GetNestedType("_LocationShelfMapsCodeValues");

                object[] param = { connectionStringCAT,
                                         connectionStringLIB,
                                         connectionStringLOCAL,
                                         connectionStringSTATS};

                Type[] types = { typeof(string), typeof(string), typeof(string), typeof(string) };
                object cv = _codeValues.GetConstructor(types).Invoke(param);


                System.Reflection.PropertyInfo pi = typeof(_LocationShelfMapsCodeValues).GetProperty(colName);

                // Reading the property triggers its one-time lookup load on the new instance.
                Dictionary<object, object> _codes = (Dictionary<object, object>)pi.GetValue(cv, null);
                if (_codes.Count > 0)
                {
                    cvs.Add(colName, _codes);
                }

            }
            return cvs;
        }



        #endregion

        #region oracle stuff
        /// <summary>
        /// Oracle counterparts of Parameters, with the same names and string sizes but NVarchar2
        /// and Int32 types. WhereParameterTearOff picks these for Oracle connection strings, and
        /// the Oracle command builders add them. Each read builds a new object, as with Parameters.
        /// </summary>
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter CallNumberFrom
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@LOC_SM_CALL_FROM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter CallNumberTo
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@LOC_SM_CALL_TO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter LocationCode
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@LOC_SM_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter MapCode
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@LOC_SM_MAP_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 10);
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter XCoordinateEnd
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@LOC_SM_MAP_XEND", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter XCoordinateStart
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@LOC_SM_MAP_XSTART", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter YCoordinateEnd
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@LOC_SM_MAP_YEND", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
            public static Oracle.ManagedDataAccess.Client.OracleParameter YCoordinateStart
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@LOC_SM_MAP_YSTART", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
		
        }

        /// <summary>
        /// Builds an Oracle insert for all eight columns. ODP.NET binds by position unless
        /// BindByName is set, so the parameters are added in the order :1 to :8. Each takes its
        /// value from the Current version of the row column named in SourceColumn; the "@" names do
        /// not affect positional binding. The command is returned without a connection.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(LOC_SM_CALL_FROM, LOC_SM_CALL_TO, LOC_SM_CODE, LOC_SM_MAP_CODE, LOC_SM_MAP_XEND, LOC_SM_MAP_XSTART, LOC_SM_MAP_YEND, LOC_SM_MAP_YSTART)");
            sb.AppendLine("Values");
            sb.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");


            command.CommandText = sb.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] oleDbParams = new Oracle.ManagedDataAccess.Client.OracleParameter[8];

            // Parameters.Add returns the parameter it added, so setting SourceColumn and
            // SourceVersion through the array entry configures the parameter inside the command.
            oleDbParams[0] = command.Parameters.Add(ParametersOracle.CallNumberFrom);
            oleDbParams[0].SourceColumn = ColumnNames.CallNumberFrom;
            oleDbParams[0].SourceVersion = DataRowVersion.Current;

            oleDbParams[1] = command.Parameters.Add(ParametersOracle.CallNumberTo);
            oleDbParams[1].SourceColumn = ColumnNames.CallNumberTo;
            oleDbParams[1].SourceVersion = DataRowVersion.Current;

            oleDbParams[2] = command.Parameters.Add(ParametersOracle.LocationCode);
            oleDbParams[2].SourceColumn = ColumnNames.LocationCode;
            oleDbParams[2].SourceVersion = DataRowVersion.Current;

            oleDbParams[3] = command.Parameters.Add(ParametersOracle.MapCode);
            oleDbParams[3].SourceColumn = ColumnNames.MapCode;
            oleDbParams[3].SourceVersion = DataRowVersion.Current;

            oleDbParams[4] = command.Parameters.Add(ParametersOracle.XCoordinateEnd);
            oleDbParams[4].SourceColumn = ColumnNames.XCoordinateEnd;
            oleDbParams[4].SourceVersion = DataRowVersion.Current;

            oleDbParams[5] = command.Parameters.Add(ParametersOracle.XCoordinateStart);
            oleDbParams[5].SourceColumn = ColumnNames.XCoordinateStart;
            oleDbParams[5].SourceVersion = DataRowVersion.Current;

            oleDbParams[6] = command.Parameters.Add(ParametersOracle.YCoordinateEnd);
            oleDbParams[6].SourceColumn = ColumnNames.YCoordinateEnd;
            oleDbParams[6].SourceVersion = DataRowVersion.Current;

            oleDbParams[7] = command.Parameters.Add(ParametersOracle.YCoordinateStart);
            oleDbParams[7].SourceColumn = ColumnNames.YCoordinateStart;
            oleDbParams[7].SourceVersion = DataRowVersion.Current;


            return command;
        }

        /// <summary>
        /// Sets all eight columns from current values and finds the row by the original LOC_SM_CODE
        /// and LOC_SM_MAP_CODE (:9 and :10), so a row whose key was edited is still matched by its
        /// old key. Example: changing MapCode from "M1" to "M2" sets LOC_SM_MAP_CODE to "M2" where
        /// LOC_SM_MAP_CODE is "M1".
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            sb.AppendLine("LOC_SM_CALL_FROM = :1,");
            sb.AppendLine("LOC_SM_CALL_TO = :2,");
            sb.AppendLine("LOC_SM_CODE = :3,");
            sb.AppendLine("LOC_SM_MAP_CODE = :4,");
            sb.AppendLine("LOC_SM_MAP_XEND = :5,");
            sb.AppendLine("LOC_SM_MAP_XSTART = :6,");
            sb.AppendLine("LOC_SM_MAP_YEND = :7,");
            sb.AppendLine("LOC_SM_MAP_YSTART = :8");
            sb.AppendLine("Where");
            sb.AppendLine("LOC_SM_CODE = :9 and");
            sb.AppendLine("LOC_SM_MAP_CODE = :10");


            command.CommandText = sb.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] oleDbParams = new Oracle.ManagedDataAccess.Client.OracleParameter[10];

            oleDbParams[0] = command.Parameters.Add(ParametersOracle.CallNumberFrom);
            oleDbParams[0].SourceColumn = ColumnNames.CallNumberFrom;
            oleDbParams[0].SourceVersion = DataRowVersion.Current;

            oleDbParams[1] = command.Parameters.Add(ParametersOracle.CallNumberTo);
            oleDbParams[1].SourceColumn = ColumnNames.CallNumberTo;
            oleDbParams[1].SourceVersion = DataRowVersion.Current;

            oleDbParams[2] = command.Parameters.Add(ParametersOracle.LocationCode);
            oleDbParams[2].SourceColumn = ColumnNames.LocationCode;
            oleDbParams[2].SourceVersion = DataRowVersion.Current;

            oleDbParams[3] = command.Parameters.Add(ParametersOracle.MapCode);
            oleDbParams[3].SourceColumn = ColumnNames.MapCode;
            oleDbParams[3].SourceVersion = DataRowVersion.Current;

            oleDbParams[4] = command.Parameters.Add(ParametersOracle.XCoordinateEnd);
            oleDbParams[4].SourceColumn = ColumnNames.XCoordinateEnd;
            oleDbParams[4].SourceVersion = DataRowVersion.Current;

            oleDbParams[5] = command.Parameters.Add(ParametersOracle.XCoordinateStart);
            oleDbParams[5].SourceColumn = ColumnNames.XCoordinateStart;
            oleDbParams[5].SourceVersion = DataRowVersion.Current;

            oleDbParams[6] = command.Parameters.Add(ParametersOracle.YCoordinateEnd);
            oleDbParams[6].SourceColumn = ColumnNames.YCoordinateEnd;
            oleDbParams[6].SourceVersion = DataRowVersion.Current;

            oleDbParams[7] = command.Parameters.Add(ParametersOracle.YCoordinateStart);
            oleDbParams[7].SourceColumn = ColumnNames.YCoordinateStart;
            oleDbParams[7].SourceVersion = DataRowVersion.Current;

            // Second, separate LocationCode parameter, read from the Original version for the
            // WHERE clause. The Current one at position 2 feeds the SET list.
            oleDbParams[8] = command.Parameters.Add(ParametersOracle.LocationCode);
            oleDbParams[8].SourceColumn = ColumnNames.LocationCode;
            oleDbParams[8].SourceVersion = DataRowVersion.Original;

            oleDbParams[9] = command.Parameters.Add(ParametersOracle.MapCode);
            oleDbParams[9].SourceColumn = ColumnNames.MapCode;
            oleDbParams[9].SourceVersion = DataRowVersion.Original;


            return command;
        }

        /// <summary>
        /// Binds only the two key columns, from Original values. A DataTable row marked deleted has
        /// no Current version, so Original is the only version that can be read.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand command = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("LOC_SM_CODE = :1 and");
            sb.AppendLine("LOC_SM_MAP_CODE = :2");

            command.CommandText = sb.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter[] oleDbParams = new Oracle.ManagedDataAccess.Client.OracleParameter[2];

            oleDbParams[0] = command.Parameters.Add(ParametersOracle.LocationCode);
            oleDbParams[0].SourceColumn = ColumnNames.LocationCode;
            oleDbParams[0].SourceVersion = DataRowVersion.Original;

            oleDbParams[1] = command.Parameters.Add(ParametersOracle.MapCode);
            oleDbParams[1].SourceColumn = ColumnNames.MapCode;
            oleDbParams[1].SourceVersion = DataRowVersion.Original;


            return command;
        }







        #endregion
		
        /// <summary>
        /// OLE DB version of the insert. OLE DB "?" markers are positional, so parameters must be
        /// added in the same order as the column list. Reordering only one of the two puts values
        /// into the wrong columns.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
		{
		
		   OleDbCommand command = new OleDbCommand();

		   StringBuilder sb = new StringBuilder();
			sb.AppendLine("Insert Into " + this.Table );
			sb.AppendLine("(LOC_SM_CALL_FROM, LOC_SM_CALL_TO, LOC_SM_CODE, LOC_SM_MAP_CODE, LOC_SM_MAP_XEND, LOC_SM_MAP_XSTART, LOC_SM_MAP_YEND, LOC_SM_MAP_YSTART)");
			sb.AppendLine("Values");
			sb.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");

		
		   command.CommandText = sb.ToString();
		   
		   OleDbParameter param = null;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.CallNumberFrom);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.CallNumberFrom;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.CallNumberTo);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.CallNumberTo;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.LocationCode);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.MapCode);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.MapCode;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.XCoordinateEnd);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.XCoordinateEnd;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.XCoordinateStart);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.XCoordinateStart;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.YCoordinateEnd);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.YCoordinateEnd;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.YCoordinateStart);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.YCoordinateStart;
			param.SourceVersion = DataRowVersion.Current;

			return command;
		}
		
		/// <summary>
		/// OLE DB update with ten positional markers: eight SET values from Current, then the two
		/// key columns from Original, matching the Oracle update.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
		
		   OleDbCommand command = new OleDbCommand();

		   StringBuilder sb = new StringBuilder();
			sb.AppendLine("Update " + this.Table );
			sb.AppendLine("Set ");
			sb.AppendLine("LOC_SM_CALL_FROM = ?,");
			sb.AppendLine("LOC_SM_CALL_TO = ?,");
			sb.AppendLine("LOC_SM_CODE = ?,");
			sb.AppendLine("LOC_SM_MAP_CODE = ?,");
			sb.AppendLine("LOC_SM_MAP_XEND = ?,");
			sb.AppendLine("LOC_SM_MAP_XSTART = ?,");
			sb.AppendLine("LOC_SM_MAP_YEND = ?,");
			sb.AppendLine("LOC_SM_MAP_YSTART = ?");
			sb.AppendLine("Where");
			sb.AppendLine("LOC_SM_CODE = ? and");
			sb.AppendLine("LOC_SM_MAP_CODE = ?");

		
		   command.CommandText = sb.ToString();
		   
		   OleDbParameter param = null;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.CallNumberFrom);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.CallNumberFrom;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.CallNumberTo);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.CallNumberTo;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.LocationCode);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.MapCode);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.MapCode;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.XCoordinateEnd);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.XCoordinateEnd;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.XCoordinateStart);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.XCoordinateStart;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.YCoordinateEnd);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.YCoordinateEnd;
			param.SourceVersion = DataRowVersion.Current;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.YCoordinateStart);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.YCoordinateStart;
			param.SourceVersion = DataRowVersion.Current;

			// The key parameters are new instances from Parameters and read Original values, so
			// the WHERE clause targets the key the row had when loaded.
			param = command.Parameters.Add(_LocationShelfMaps.Parameters.LocationCode);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.MapCode);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.MapCode;
			param.SourceVersion = DataRowVersion.Original;

			return command;
		}
		
		/// <summary>
		/// OLE DB delete with two positional markers, bound to the row's original location and map
		/// codes in that order.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
		
		   OleDbCommand command = new OleDbCommand();

		   StringBuilder sb = new StringBuilder();
			sb.AppendLine("Delete From " + this.Table);
			sb.AppendLine("Where");
			sb.AppendLine("LOC_SM_CODE = ? and");
			sb.AppendLine("LOC_SM_MAP_CODE = ?");

		
		   command.CommandText = sb.ToString();
		   
		   OleDbParameter param = null;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.LocationCode);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;

			param = command.Parameters.Add(_LocationShelfMaps.Parameters.MapCode);
			param.SourceColumn = _LocationShelfMaps.ColumnNames.MapCode;
			param.SourceVersion = DataRowVersion.Original;

			return command;
		}
        #endregion


	}
}
