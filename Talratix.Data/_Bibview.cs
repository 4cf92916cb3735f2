/*
 * Maps the BIBVIEW view in the CAT database onto typed properties, and builds query parameters and
 * column metadata for it. Each data property reads or writes one column through the base
 * DataEntity accessors, keyed by ColumnNames. Where, Aggregate and Having each create one clause
 * per entity on first use. A clause property caches the first parameter from its tear-off, and the
 * tear-off adds each parameter it builds to the entity's Query. GetTable and GetTableAndCodeValues
 * reflect over Parameters to describe every column, and SetCodeColumns renames loaded DataTable
 * columns and appends description columns from code lookups.
 */
using System;
using System.Collections.Generic;

namespace Talratix.Data
{
	/// <summary>
	/// Abstract, so only a derived class can be instantiated; the three clause caches declared
	/// below are the only instance fields it adds to DataEntity.
	/// </summary>
	public abstract class _Bibview : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Sets the base entity's mapping: table name BIBVIEW, the view flag, the CAT database, and
		/// CodeColumns on, which the code-lookup methods below check before doing any work.
		/// </summary>
		public _Bibview()
		{
			this.Table = "BIBVIEW";
			this.IsView = true;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.CAT;
			// With CodeColumns false, GetCodeColumn would return an empty dictionary and
			// GetCodeColumnData an empty CodeValues, and SetCodeColumns would only rename columns.
			this.CodeColumns = true;
		}

		/// <summary>
		/// Nullable so an absent CATDATE value can be carried; the getter and setter pass the
		/// database column name CATDATE, not the property name, to the base accessors.
		/// </summary>
		public System.Nullable<System.DateTime> CatalogueDate
		{
			get
			{
				return base.GetDateTime(_Bibview.ColumnNames.CatalogueDate);
			}

			set
			{
				base.SetDateTime(_Bibview.ColumnNames.CatalogueDate, value);
			}
		}

		/// <summary>
		/// Reads and writes CATID as a nullable int through GetInt and SetInt; CatalogueTagSequence
		/// and TagNumber use the same pair.
		/// </summary>
		public System.Nullable<int> CatalogueId
		{
			get
			{
				return base.GetInt(_Bibview.ColumnNames.CatalogueId);
			}

			set
			{
				base.SetInt(_Bibview.ColumnNames.CatalogueId, value);
			}
		}

		/// <summary>
		/// String columns use GetString and SetString with no nullable wrapper; the column key here
		/// is CATOPER, which differs from the property name.
		/// </summary>
		public System.String CatalogueUser
		{
			get
			{
				return base.GetString(_Bibview.ColumnNames.CatalogueUser);
			}

			set
			{
				base.SetString(_Bibview.ColumnNames.CatalogueUser, value);
			}
		}

		public System.Nullable<int> CatalogueTagSequence
		{
			get
			{
				return base.GetInt(_Bibview.ColumnNames.CatalogueTagSequence);
			}

			set
			{
				base.SetInt(_Bibview.ColumnNames.CatalogueTagSequence, value);
			}
		}

		/// <summary>
		/// Indicator1 and Indicator2 map to INDICATOR1 and INDICATOR2, and each is declared with
		/// length 1 in both parameter classes.
		/// </summary>
		public System.String Indicator1
		{
			get
			{
				return base.GetString(_Bibview.ColumnNames.Indicator1);
			}

			set
			{
				base.SetString(_Bibview.ColumnNames.Indicator1, value);
			}
		}

		public System.String Indicator2
		{
			get
			{
				return base.GetString(_Bibview.ColumnNames.Indicator2);
			}

			set
			{
				base.SetString(_Bibview.ColumnNames.Indicator2, value);
			}
		}

		/// <summary>
		/// LibraryGroup is one of the two columns with a code definition in _BibviewCodes, so
		/// SetCodeColumns may add a LibraryGroupDesc column for it.
		/// </summary>
		public System.String LibraryGroup
		{
			get
			{
				return base.GetString(_Bibview.ColumnNames.LibraryGroup);
			}

			set
			{
				base.SetString(_Bibview.ColumnNames.LibraryGroup, value);
			}
		}

		/// <summary>
		/// The property is named Data but the column key is MARCDATA; GetColumnDBName and
		/// GetColumnFriendlyName translate between the two spellings.
		/// </summary>
		public System.String Data
		{
			get
			{
				return base.GetString(_Bibview.ColumnNames.Data);
			}

			set
			{
				base.SetString(_Bibview.ColumnNames.Data, value);
			}
		}

		/// <summary>
		/// TagNumber (TAGNO) is the other coded column; its descriptions come from TAG_TAGDEF
		/// through _BibviewCodeValues.TagNumber.
		/// </summary>
		public System.Nullable<int> TagNumber
		{
			get
			{
				return base.GetInt(_Bibview.ColumnNames.TagNumber);
			}

			set
			{
				base.SetInt(_Bibview.ColumnNames.TagNumber, value);
			}
		}

		#region WhereParameter TearOff's
	
		/// <summary>
		/// Created on first read and then reused, so repeated filter calls on this entity share one
		/// WhereClause and its per-column parameter caches until FlushData clears it.
		/// </summary>
		public _Bibview.WhereClause Where 
		{ 
			get 
			{
				if(whereClause == null)
				{
					whereClause = new _Bibview.WhereClause(this);
				}
		
				return whereClause; 
			} 
		}
		#endregion
		
		#region AggregateParameter TearOff's
			
		/// <summary>
		/// Same lazy pattern as Where: one AggregateClause per entity, whose tear-off adds
		/// aggregate parameters to Query.
		/// </summary>
		public _Bibview.AggregateClause Aggregate 
		{ 
			get 
			{
				if(aggregateClause == null)
				{
					aggregateClause = new _Bibview.AggregateClause(this);
				}
		
				return aggregateClause; 
			} 
		}
		#endregion
		
		#region HavingParameter TearOff's
	
		/// <summary>
		/// Same lazy pattern for having parameters; the clause keeps the entity so its tear-off can
		/// reach Query.
		/// </summary>
		public _Bibview.HavingClause Having 
		{ 
			get 
			{
				if(havingClause == null)
				{
					havingClause = new _Bibview.HavingClause(this);
				}
		
				return havingClause; 
			} 
		}
		#endregion
		
		/// <summary>
		/// Backing fields for the three lazily built clauses; null means the next read of the
		/// matching property builds a new one.
		/// </summary>
		private _Bibview.WhereClause whereClause;
		private _Bibview.AggregateClause aggregateClause;
		private _Bibview.HavingClause havingClause;

		/// <summary>
		/// Drops the three clauses before the base flush. The next Where, Aggregate or Having read
		/// then starts with empty per-column caches and adds fresh parameters to the query, instead
		/// of returning ones built before the flush.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Column-named entry points for WHERE parameters; each property adds its column's
		/// parameter to the query at most once per clause instance.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Holds the owning entity so the tear-off can read its ConnectionString and Query.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The first read takes a parameter from TearOff, which has already added it to the
			/// query. Later reads return the cached object, so two reads of Where.CatalogueDate
			/// yield the same object and one query entry.
			/// </summary>
			public Talratix.Data.Core.WhereParameter CatalogueDate
			{
				get
				{
					if(catalogueDate == null)
					{
						catalogueDate = TearOff.CatalogueDate;
					}

					return catalogueDate;
				}
			}

			public Talratix.Data.Core.WhereParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
					{
						catalogueId = TearOff.CatalogueId;
					}

					return catalogueId;
				}
			}

			/// <summary>
			/// Caches the CATOPER parameter; the tear-off builds it as NVarchar2 or VarWChar of
			/// length 25, depending on the connection.
			/// </summary>
			public Talratix.Data.Core.WhereParameter CatalogueUser
			{
				get
				{
					if(catalogueUser == null)
					{
						catalogueUser = TearOff.CatalogueUser;
					}

					return catalogueUser;
				}
			}

			public Talratix.Data.Core.WhereParameter CatalogueTagSequence
			{
				get
				{
					if(catalogueTagSequence == null)
					{
						catalogueTagSequence = TearOff.CatalogueTagSequence;
					}

					return catalogueTagSequence;
				}
			}

			/// <summary>
			/// Indicator1 and Indicator2 have separate caches, so using both adds two parameters,
			/// one per column.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Indicator1
			{
				get
				{
					if(indicator1 == null)
					{
						indicator1 = TearOff.Indicator1;
					}

					return indicator1;
				}
			}

			public Talratix.Data.Core.WhereParameter Indicator2
			{
				get
				{
					if(indicator2 == null)
					{
						indicator2 = TearOff.Indicator2;
					}

					return indicator2;
				}
			}

			/// <summary>
			/// LibraryGroup cache; the parameter it holds is built against column LIBRARYGROUP.
			/// </summary>
			public Talratix.Data.Core.WhereParameter LibraryGroup
			{
				get
				{
					if(libraryGroup == null)
					{
						libraryGroup = TearOff.LibraryGroup;
					}

					return libraryGroup;
				}
			}

			/// <summary>
			/// Cached under the field data; the tear-off builds it against column MARCDATA.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Data
			{
				get
				{
					if(data == null)
					{
						data = TearOff.Data;
					}

					return data;
				}
			}

			/// <summary>
			/// Last per-column cache. Like the others, this class never resets it singly; it is
			/// only dropped with the whole clause in FlushData.
			/// </summary>
			public Talratix.Data.Core.WhereParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
					{
						tagNumber = TearOff.TagNumber;
					}

					return tagNumber;
				}
			}

			/// <summary>
			/// Builds a new WHERE parameter on every read and adds it to the query. Reading
			/// TearOff.CatalogueId twice therefore adds two CATID conditions, which lets one column
			/// carry more than one condition.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				public Talratix.Data.Core.WhereParameter CatalogueDate
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						// The provider is chosen from the connection string text: one containing
						// CONNECT_DATA= gets the OracleParameter definition, and any other gets
						// the OleDb one. ConnectionString must be non-null here because Contains
						// is called on it.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Both branches use the column name CATDATE; only the typed definition
							// differs, Date for Oracle versus DBTimeStamp for OleDb.
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.CatalogueDate, _Bibview.ParametersOracle.CatalogueDate);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.CatalogueDate, _Bibview.Parameters.CatalogueDate);
						}
						
						// The add happens inside the getter, so merely reading this property
						// changes the query.
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter CatalogueId
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						// Same provider test as above; CATID becomes OracleDbType.Int32 or
						// OleDbType.Integer.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.CatalogueId, _Bibview.ParametersOracle.CatalogueId);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.CatalogueId, _Bibview.Parameters.CatalogueId);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter CatalogueUser
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.CatalogueUser, _Bibview.ParametersOracle.CatalogueUser);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.CatalogueUser, _Bibview.Parameters.CatalogueUser);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter CatalogueTagSequence
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.CatalogueTagSequence, _Bibview.ParametersOracle.CatalogueTagSequence);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.CatalogueTagSequence, _Bibview.Parameters.CatalogueTagSequence);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter Indicator1
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.Indicator1, _Bibview.ParametersOracle.Indicator1);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.Indicator1, _Bibview.Parameters.Indicator1);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter Indicator2
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.Indicator2, _Bibview.ParametersOracle.Indicator2);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.Indicator2, _Bibview.Parameters.Indicator2);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter LibraryGroup
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						// LIBRARYGROUP is sized 30 in both definitions.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.LibraryGroup, _Bibview.ParametersOracle.LibraryGroup);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.LibraryGroup, _Bibview.Parameters.LibraryGroup);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter Data
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						// MARCDATA is the longest string column, sized 501 in both definitions.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.Data, _Bibview.ParametersOracle.Data);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.Data, _Bibview.Parameters.Data);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TagNumber
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						// TAGNO maps to Int32 or Integer, like the other integer columns.
						if(this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.TagNumber, _Bibview.ParametersOracle.TagNumber);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_Bibview.ColumnNames.TagNumber, _Bibview.Parameters.TagNumber);
						}
						
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// Assigned by the constructor. Through it each getter reaches the private entity
				/// field of WhereClause, which a nested class may read.
				/// </summary>
				public _Bibview.WhereClause whereClause;
			}

			/// <summary>
			/// Owning entity, supplying ConnectionString for the provider choice and Query for
			/// adding parameters.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity; 
			/// <summary>
			/// Per-column caches, null until the matching property is first read.
			/// </summary>
			private Talratix.Data.Core.WhereParameter catalogueDate = null;
			private Talratix.Data.Core.WhereParameter catalogueId = null;
			private Talratix.Data.Core.WhereParameter catalogueUser = null;
			private Talratix.Data.Core.WhereParameter catalogueTagSequence = null;
			private Talratix.Data.Core.WhereParameter indicator1 = null;
			private Talratix.Data.Core.WhereParameter indicator2 = null;
			private Talratix.Data.Core.WhereParameter libraryGroup = null;
			private Talratix.Data.Core.WhereParameter data = null;
			private Talratix.Data.Core.WhereParameter tagNumber = null;

			/// <summary>
			/// One tear-off per clause, created on first use; it keeps no per-column state of its
			/// own.
			/// </summary>
			public _Bibview.WhereClause.WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _Bibview.WhereClause.WhereParameterTearOff(this);
					}

					return tearOff;
				}
			}

			private _Bibview.WhereClause.WhereParameterTearOff tearOff;
		}	

		/// <summary>
		/// Column-named entry points for aggregate parameters, with the same cache-once behaviour
		/// as WhereClause.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// Unlike WHERE parameters, aggregate parameters take only the column name, so no
			/// provider test is needed.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter CatalogueDate
			{
				get
				{
					if(catalogueDate == null)
					{
						catalogueDate = TearOff.CatalogueDate;
					}

					return catalogueDate;
				}
			}

			public Talratix.Data.Core.AggregateParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
					{
						catalogueId = TearOff.CatalogueId;
					}

					return catalogueId;
				}
			}

			public Talratix.Data.Core.AggregateParameter CatalogueUser
			{
				get
				{
					if(catalogueUser == null)
					{
						catalogueUser = TearOff.CatalogueUser;
					}

					return catalogueUser;
				}
			}

			public Talratix.Data.Core.AggregateParameter CatalogueTagSequence
			{
				get
				{
					if(catalogueTagSequence == null)
					{
						catalogueTagSequence = TearOff.CatalogueTagSequence;
					}

					return catalogueTagSequence;
				}
			}

			public Talratix.Data.Core.AggregateParameter Indicator1
			{
				get
				{
					if(indicator1 == null)
					{
						indicator1 = TearOff.Indicator1;
					}

					return indicator1;
				}
			}

			public Talratix.Data.Core.AggregateParameter Indicator2
			{
				get
				{
					if(indicator2 == null)
					{
						indicator2 = TearOff.Indicator2;
					}

					return indicator2;
				}
			}

			public Talratix.Data.Core.AggregateParameter LibraryGroup
			{
				get
				{
					if(libraryGroup == null)
					{
						libraryGroup = TearOff.LibraryGroup;
					}

					return libraryGroup;
				}
			}

			public Talratix.Data.Core.AggregateParameter Data
			{
				get
				{
					if(data == null)
					{
						data = TearOff.Data;
					}

					return data;
				}
			}

			public Talratix.Data.Core.AggregateParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
					{
						tagNumber = TearOff.TagNumber;
					}

					return tagNumber;
				}
			}

			/// <summary>
			/// Each read constructs an AggregateParameter for the column and adds it to Query, so
			/// repeated reads add repeated aggregates.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter CatalogueDate
				{
					get
					{
						// Built from the column name CATDATE alone; no typed parameter definition
						// is involved.
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Bibview.ColumnNames.CatalogueDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				public Talratix.Data.Core.AggregateParameter CatalogueId
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Bibview.ColumnNames.CatalogueId);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				public Talratix.Data.Core.AggregateParameter CatalogueUser
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Bibview.ColumnNames.CatalogueUser);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				public Talratix.Data.Core.AggregateParameter CatalogueTagSequence
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Bibview.ColumnNames.CatalogueTagSequence);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				public Talratix.Data.Core.AggregateParameter Indicator1
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Bibview.ColumnNames.Indicator1);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				public Talratix.Data.Core.AggregateParameter Indicator2
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Bibview.ColumnNames.Indicator2);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				public Talratix.Data.Core.AggregateParameter LibraryGroup
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Bibview.ColumnNames.LibraryGroup);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				public Talratix.Data.Core.AggregateParameter Data
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Bibview.ColumnNames.Data);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				public Talratix.Data.Core.AggregateParameter TagNumber
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregate = new Talratix.Data.Core.AggregateParameter(_Bibview.ColumnNames.TagNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate; 
					}
				}

				/// <summary>
				/// Owning clause, whose entity field gives access to Query.
				/// </summary>
				private AggregateClause aggregateClause;
			}

			/// <summary>
			/// Owning entity; the tear-off reads its Query.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity; 
			private Talratix.Data.Core.AggregateParameter catalogueDate = null;
			private Talratix.Data.Core.AggregateParameter catalogueId = null;
			private Talratix.Data.Core.AggregateParameter catalogueUser = null;
			private Talratix.Data.Core.AggregateParameter catalogueTagSequence = null;
			private Talratix.Data.Core.AggregateParameter indicator1 = null;
			private Talratix.Data.Core.AggregateParameter indicator2 = null;
			private Talratix.Data.Core.AggregateParameter libraryGroup = null;
			private Talratix.Data.Core.AggregateParameter data = null;
			private Talratix.Data.Core.AggregateParameter tagNumber = null;

			/// <summary>
			/// Lazily created once per AggregateClause.
			/// </summary>
			public _Bibview.AggregateClause.AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _Bibview.AggregateClause.AggregateParameterTearOff(this);
					}

					return tearOff;
				}
			}

			private _Bibview.AggregateClause.AggregateParameterTearOff tearOff;
		}	

		/// <summary>
		/// Column-named entry points for having parameters, caching the first parameter per column
		/// like the other two clauses.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// A second read of Having.CatalogueDate returns the cached parameter without touching
			/// Query.
			/// </summary>
			public Talratix.Data.Core.HavingParameter CatalogueDate
			{
				get
				{
					if(catalogueDate == null)
					{
						catalogueDate = TearOff.CatalogueDate;
					}

					return catalogueDate;
				}
			}

			public Talratix.Data.Core.HavingParameter CatalogueId
			{
				get
				{
					if(catalogueId == null)
					{
						catalogueId = TearOff.CatalogueId;
					}

					return catalogueId;
				}
			}

			public Talratix.Data.Core.HavingParameter CatalogueUser
			{
				get
				{
					if(catalogueUser == null)
					{
						catalogueUser = TearOff.CatalogueUser;
					}

					return catalogueUser;
				}
			}

			public Talratix.Data.Core.HavingParameter CatalogueTagSequence
			{
				get
				{
					if(catalogueTagSequence == null)
					{
						catalogueTagSequence = TearOff.CatalogueTagSequence;
					}

					return catalogueTagSequence;
				}
			}

			public Talratix.Data.Core.HavingParameter Indicator1
			{
				get
				{
					if(indicator1 == null)
					{
						indicator1 = TearOff.Indicator1;
					}

					return indicator1;
				}
			}

			public Talratix.Data.Core.HavingParameter Indicator2
			{
				get
				{
					if(indicator2 == null)
					{
						indicator2 = TearOff.Indicator2;
					}

					return indicator2;
				}
			}

			public Talratix.Data.Core.HavingParameter LibraryGroup
			{
				get
				{
					if(libraryGroup == null)
					{
						libraryGroup = TearOff.LibraryGroup;
					}

					return libraryGroup;
				}
			}

			public Talratix.Data.Core.HavingParameter Data
			{
				get
				{
					if(data == null)
					{
						data = TearOff.Data;
					}

					return data;
				}
			}

			public Talratix.Data.Core.HavingParameter TagNumber
			{
				get
				{
					if(tagNumber == null)
					{
						tagNumber = TearOff.TagNumber;
					}

					return tagNumber;
				}
			}

			/// <summary>
			/// Every read adds a new having parameter to the query.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// Keeps the clause so each getter can reach its entity's Query.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

				public Talratix.Data.Core.HavingParameter CatalogueDate
				{
					get
					{
						// Having parameters, like aggregates, are built from the column name only.
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_Bibview.ColumnNames.CatalogueDate);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}

				public Talratix.Data.Core.HavingParameter CatalogueId
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_Bibview.ColumnNames.CatalogueId);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}

				public Talratix.Data.Core.HavingParameter CatalogueUser
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_Bibview.ColumnNames.CatalogueUser);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}

				public Talratix.Data.Core.HavingParameter CatalogueTagSequence
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_Bibview.ColumnNames.CatalogueTagSequence);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}

				public Talratix.Data.Core.HavingParameter Indicator1
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_Bibview.ColumnNames.Indicator1);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}

				public Talratix.Data.Core.HavingParameter Indicator2
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_Bibview.ColumnNames.Indicator2);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}

				public Talratix.Data.Core.HavingParameter LibraryGroup
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_Bibview.ColumnNames.LibraryGroup);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}

				public Talratix.Data.Core.HavingParameter Data
				{
					get
					{
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_Bibview.ColumnNames.Data);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}

				public Talratix.Data.Core.HavingParameter TagNumber
				{
					get
					{
						// The nine columns covered here match the nine in ColumnNames, Parameters
						// and ParametersOracle.
						Talratix.Data.Core.HavingParameter parm = new Talratix.Data.Core.HavingParameter(_Bibview.ColumnNames.TagNumber);
						this.havingClause.entity.Query.AddHavingParameter(parm);
						return parm; 
					}
				}

				private HavingClause havingClause;
			}

			/// <summary>
			/// Owning entity, reached by the tear-off for Query.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity; 
			private Talratix.Data.Core.HavingParameter catalogueDate = null;
			private Talratix.Data.Core.HavingParameter catalogueId = null;
			private Talratix.Data.Core.HavingParameter catalogueUser = null;
			private Talratix.Data.Core.HavingParameter catalogueTagSequence = null;
			private Talratix.Data.Core.HavingParameter indicator1 = null;
			private Talratix.Data.Core.HavingParameter indicator2 = null;
			private Talratix.Data.Core.HavingParameter libraryGroup = null;
			private Talratix.Data.Core.HavingParameter data = null;
			private Talratix.Data.Core.HavingParameter tagNumber = null;

			/// <summary>
			/// Created on first read, like the other tear-off properties.
			/// </summary>
			public _Bibview.HavingClause.HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new _Bibview.HavingClause.HavingParameterTearOff(this);
					}

					return tearOff;
				}
			}

			private _Bibview.HavingClause.HavingParameterTearOff tearOff;
		}

		/// <summary>
		/// Maps each property name to its database column name; GetColumnDBName looks these up by
		/// property name, so CatalogueUser gives CATOPER.
		/// </summary>
		public class ColumnNames
		{
			public  static System.String CatalogueDate
			{
				get { return "CATDATE"; }
			}
			public  static System.String CatalogueId
			{
				get { return "CATID"; }
			}
			public  static System.String CatalogueUser
			{
				get { return "CATOPER"; }
			}
			public  static System.String CatalogueTagSequence
			{
				get { return "CATSEQUENCE"; }
			}
			public  static System.String Indicator1
			{
				get { return "INDICATOR1"; }
			}
			public  static System.String Indicator2
			{
				get { return "INDICATOR2"; }
			}
			public  static System.String LibraryGroup
			{
				get { return "LIBRARYGROUP"; }
			}
			public  static System.String Data
			{
				get { return "MARCDATA"; }
			}
			public  static System.String TagNumber
			{
				get { return "TAGNO"; }
			}
		}

		/// <summary>
		/// The reverse map: each property is named after a database column and returns the property
		/// name. GetColumnFriendlyName uses it, so MARCDATA gives Data.
		/// </summary>
		public class ColumnDBNames
		{
			public  static System.String CATDATE
			{
				get { return "CatalogueDate"; }
			}
			public  static System.String CATID
			{
				get { return "CatalogueId"; }
			}
			public  static System.String CATOPER
			{
				get { return "CatalogueUser"; }
			}
			public  static System.String CATSEQUENCE
			{
				get { return "CatalogueTagSequence"; }
			}
			public  static System.String INDICATOR1
			{
				get { return "Indicator1"; }
			}
			public  static System.String INDICATOR2
			{
				get { return "Indicator2"; }
			}
			public  static System.String LIBRARYGROUP
			{
				get { return "LibraryGroup"; }
			}
			public  static System.String MARCDATA
			{
				get { return "Data"; }
			}
			public  static System.String TAGNO
			{
				get { return "TagNumber"; }
			}
		}

		/// <summary>
		/// This function returns the DB column name (user friendly name) for the column name.
		/// </summary>
		/// <param name="colName">System main Db column name.</param>
		public string GetColumnFriendlyName(string colName)
		{
			// GetProperty matches the name exactly, including case. Only names spelled as in
			// ColumnDBNames, such as TAGNO, resolve; anything else yields string.Empty.
			System.Reflection.PropertyInfo prop = typeof(_Bibview.ColumnDBNames).GetProperty(colName);
			if(prop != null)
			{
				// The property is static, so no instance is passed to GetValue.
				return (System.String)prop.GetValue(null, null);
			}
			return string.Empty;
		}

		/// <summary>
		/// This function returns the DB column name for the friendly column name.
		/// </summary>
		/// <param name="colName">System main Db column name.</param>
		public string GetColumnDBName(string colName)
		{
			// Looks the name up in ColumnNames: TagNumber gives TAGNO, while an unknown or
			// differently cased name gives string.Empty.
			System.Reflection.PropertyInfo prop = typeof(_Bibview.ColumnNames).GetProperty(colName);
			if(prop != null)
			{
				return (System.String)prop.GetValue(null, null);
			}
			return string.Empty;
		}	

		/// <summary>
		/// This function returns the system codes fro a particular column.
		/// </summary>
		/// <param name="colName">System main Db column name.</param>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts empty so callers get a dictionary rather than null. With CodeColumns off, or
			// with no matching property in _BibviewCodes, the result has no entries; that is the
			// case for the seven columns other than LibraryGroup and TagNumber.
			System.Collections.Generic.Dictionary<string, string> col = new System.Collections.Generic.Dictionary<string, string>();
			if(CodeColumns)
			{
				System.Reflection.PropertyInfo prop = typeof(_Bibview._BibviewCodes).GetProperty(colName);
				if(prop != null)
				{
					// Each read of a _BibviewCodes property builds a new dictionary, so callers
					// may change the result without affecting later calls.
					col = (System.Collections.Generic.Dictionary<string, string>)prop.GetValue(null, null);
				}
			}

			return col;
		}	

		/// <summary>
		/// This function returns the Db Table defintion for the entire view without code column values.
		/// </summary>
		public Core.Table GetTable()
		{
			// Builds one Column per property of Parameters without querying any code values.
			List<Core.Column> cols = new System.Collections.Generic.List<Core.Column>();
			// Column definitions come from the OleDb Parameters class even when the entity uses an
			// Oracle connection, so the data types reported are those mapped from OleDbType.
			System.Reflection.PropertyInfo[] propsDb = typeof(_Bibview.Parameters).GetProperties();
			if(propsDb.Length > 0)
			{
				for(int loop = 0; loop < propsDb.Length; loop++)
				{
					// The property name, for example CatalogueUser, is the internal name;
					// GetColumnDBName turns it into CATOPER.
					string internalName = propsDb[loop].Name;
					string colName = this.GetColumnDBName(internalName);
					// Reading the property builds a new OleDbParameter that only this loop holds.
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)propsDb[loop].GetValue(null, null);
					// DbType follows from the OleDbType set in Parameters: DBTimeStamp gives
					// DateTime, Integer gives Int32, and VarWChar gives String.
					string colDataType = param.DbType.ToString();
					// Size is 25 for CatalogueUser, 1 for the indicators, 30 for LibraryGroup, 501
					// for Data, and 0 where none was given. Precision and scale are never set in
					// Parameters, so they stay 0.
					int colSize = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(internalName);
					// An empty CodeValues, because this method only describes the columns; code
					// lookups are left to GetTableAndCodeValues.
					Core.CodeValues codeVals = new Core.CodeValues();
					Core.Column col = new Core.Column(colName, internalName, colDataType, colSize, colPrecision, colScale, codes, codeVals);
					cols.Add(col);
				}		
			}
			// The names, the database label CAT and the view flag true restate what the
			// constructor sets.
			Core.Table table = new Core.Table("Bibview", "BIBVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), true, cols);
			return table;
		}
		
		/// <summary>
		/// This function returns the Db Table defintion for the entire view with code column values.
		/// </summary>
		/// <param name="connectionStringCAT">Database connect string.</param>
		/// <param name="connectionStringLIB">Database connect string.</param>
		/// <param name="connectionStringLOCAL">Database connect string.</param>
		/// <param name="connectionStringSTATS">Database connect string.</param>
		public Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL,  string connectionStringSTATS)
		{
			// Same walk as GetTable, except that each column's code values are fetched with the
			// four connection strings.
			List<Core.Column> cols = new System.Collections.Generic.List<Core.Column>();
			System.Reflection.PropertyInfo[] propsDb = typeof(_Bibview.Parameters).GetProperties();
			if(propsDb.Length > 0)
			{
				for(int loop = 0; loop < propsDb.Length; loop++)
				{
					string internalName = propsDb[loop].Name;
					string colName = this.GetColumnDBName(internalName);
					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)propsDb[loop].GetValue(null, null);
					string colDataType = param.DbType.ToString();
					int colSize = param.Size;
					int colPrecision = param.Precision;
					int colScale = param.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(internalName);
					// For LibraryGroup and TagNumber this runs a lookup; for the other seven
					// columns codes is empty and an empty CodeValues comes back.
					Core.CodeValues codeVals = this.GetCodeColumnData(internalName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL,  connectionStringSTATS);
					Core.Column col = new Core.Column(colName, internalName, colDataType, colSize, colPrecision, colScale, codes, codeVals);
					cols.Add(col);
				}		
			}
			Core.Table table = new Core.Table("Bibview", "BIBVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.CAT.ToString(), true, cols);
			return table;
		}

		/// <summary>
		/// This function returns the code values for a particular column.
		/// </summary>
		/// <param name="colName">System main Db column name.</param>
		/// <param name="codes">Collection of system codes defintions for this column.</param>
		/// <param name="connectionStringCAT">Database connect string.</param>
		/// <param name="connectionStringLIB">Database connect string.</param>
		/// <param name="connectionStringLOCAL">Database connect string.</param>
		/// <param name="connectionStringSTATS">Database connect string.</param>
		public Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL,  string connectionStringSTATS)
		{
			// Returns an empty CodeValues when CodeColumns is off, when the column has no code
			// definition, or when the lookup yields no rows.
			Core.CodeValues col = new Core.CodeValues();
			if(CodeColumns)
			{
				if(codes.Count > 0)
				{
					// GetNestedType finds _BibviewCodeValues by name, which requires it to stay a
					// public nested type with this exact name.
					Type type = typeof(_Bibview);
					
					// Using reflection to get the info
					Type typeValues = type.GetNestedType("_BibviewCodeValues");
					// The arguments must match the four-string constructor; the parameterless one
					// would leave the connection strings unset.
					object[] ctorParms = {connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
					Type[] types = {typeof(System.String), typeof(System.String), typeof(System.String), typeof(System.String)};
					System.Reflection.ConstructorInfo ctor = typeValues.GetConstructor(types);
					// A new _BibviewCodeValues is built per call, so its lazy caches last only for
					// this call and each call repeats the lookup.
					object objValues = ctor.Invoke(ctorParms);
					System.Reflection.PropertyInfo prop = typeof(_Bibview._BibviewCodeValues).GetProperty(colName);
					// Reading the property named like the column, for example TagNumber, triggers
					// the lookup against the LOCAL connection string.
					Dictionary<object, object> values = (Dictionary<object, object>)prop.GetValue(objValues, null);
					if(values.Count > 0)
					{
						// Stored under the property name, for example TagNumber.
						col.Add(colName, values);
					}
				}
			}

			return col; 
		}
		
		/// <summary>
		/// This function sets the column names and adds the code value descriptions to the table. 
		/// </summary>
		/// <param name="addCodes">Ture if include code values to table.</param>
		/// <param name="connectionStringCAT">Database connect string.</param>
		/// <param name="connectionStringLIB">Database connect string.</param>
		/// <param name="connectionStringLOCAL">Database connect string.</param>
		/// <param name="connectionStringSTATS">Database connect string.</param>
		/// <param name="seletedTable">Table defintion with code values, built when null.</param>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL,  string connectionStringSTATS, Core.Table seletedTable)
		{
			// Reused, first for friendly names and later for the name of each scanned column.
			string colDesc = string.Empty;

			// Set the DB column display names
			for(int loopCol = 0; loopCol < this.DataTable.Columns.Count; loopCol++)
			{
				// DataTable columns arrive under database names. Here TAGNO becomes TagNumber, and
				// a column with no entry in ColumnDBNames keeps its name. This pass must run first
				// because the code pass below finds columns by friendly name.
				colDesc = this.GetColumnFriendlyName(this.DataTable.Columns[loopCol].ColumnName);
				if(!string.IsNullOrEmpty(colDesc))
				{
					this.DataTable.Columns[loopCol].ColumnName = colDesc;
				}
			}

			// Add the code columns to the table
			if(CodeColumns)
			{
				if(addCodes)
				{
					// Callers that already hold a table from GetTableAndCodeValues can pass it in
					// and avoid repeating the lookups.
					if(seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					}

					// One entry per added description column, keyed by that column's name.
					List<Core.CodeValues> colsWithSysCodes = new System.Collections.Generic.List<Core.CodeValues>();

					// Add the columns that have codes to the DataTable
					for(int loopCol = 0; loopCol < seletedTable.Columns.Count; loopCol++)
					{
						Core.Column colinfo = seletedTable.Columns[loopCol];
						bool codeFound = false;

						// Only columns that have looked-up code values and are present in the
						// loaded DataTable are considered.
						if(colinfo.CodeValues.Codes.Count > 0)
						{
							if(this.DataTable.Columns.Contains(seletedTable.Columns[loopCol].FriendlyName))
							{
								// Check to see if there are any acutally compound values - Code isn't the same as Code value
								codeFound = false;
								// Scans Codes until the first key that differs from its value.
								foreach(KeyValuePair<string, string> kvp in colinfo.CodeValues.Codes)
								{
									// If every code equals its own description, a description
									// column would add nothing, so none is made; one differing
									// pair is enough.
									if(!kvp.Key.Equals(kvp.Value))
									{
										codeFound = true;
										break;
									}
								}

								// Add column and save relationship to hash collection if codes founf
								if(codeFound)
								{
									// Add column
									System.Data.DataColumn column = new System.Data.DataColumn(colinfo.FriendlyName + "Desc", System.Type.GetType("System.String"));
									// The new column is named FriendlyName plus Desc, for example
									// TagNumberDesc, and typed string; it starts empty in every
									// row.
									this.DataTable.Columns.Add(column);
									
									// Build hash collection
									Core.CodeValues codeValues = new Core.CodeValues();
									// Keyed by the Desc column name so the row pass can find it
									// from the column name alone.
									codeValues.Add(colinfo.FriendlyName + "Desc", colinfo.CodeValues.Codes);
									colsWithSysCodes.Add(codeValues);
								}
							}
						}
					}
					
					// Now go through those colums we've added and set the actual values
					// First check them for null so if there are no codes we're not going through the loop at all
					if(colsWithSysCodes.Count > 0)
					{
						string colName = string.Empty;
						string colCode = string.Empty;
						System.Data.DataRow row;
						// Visits every column of every row; only columns ending in Desc that match
						// a recorded entry are filled.
						for(int loopRow = 0; loopRow < this.DataTable.Rows.Count; loopRow++)
						{
							row = this.DataTable.Rows[loopRow];
							for(int loopCol = 0; loopCol < this.DataTable.Columns.Count; loopCol++)
							{
								colDesc = this.DataTable.Columns[loopCol].ColumnName;
								if(colDesc.EndsWith("Desc"))
								{
									// A case-insensitive match between the column name and the
									// recorded key. A loaded column whose name happens to end in
									// Desc but was not added here finds nothing and is left alone.
									Core.CodeValues col = colsWithSysCodes.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if(col != null)
									{
										// Strips the four-character suffix: TagNumberDesc gives
										// TagNumber, the column holding the code.
										colName = colDesc.Remove(colDesc.Length - 4);
										// Any failure here falls back to copying the raw value.
										// That covers a code that has no entry in the dictionary,
										// where the indexer throws KeyNotFoundException.
										try
										{
											// The raw value is turned into text before the lookup:
											// a TAGNO of 245 is looked up as "245", and a DBNull
											// becomes an empty string.
											colCode = row[colName].ToString();
											row[colDesc] = col.Codes[colCode];
										}
										catch
										{
											// Most likely this is because the code has no entry in the dictionary
											row[colDesc] = row[colName];
										}
										
									}
								}
							}
						}
					}
				}
			}

			// Returns the row count whether or not any description columns were added.
			return this.DataTable.Rows.Count;
		}

		
		#region Protected Parameter code
		
		/// <summary>
		/// Internal class to hold column defintions for database.
		/// </summary>
		protected class Parameters
		{
			/// <summary>
			/// Every property here builds a new OleDbParameter on each read, so callers never share
			/// an instance; GetTable reads them through reflection.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter CatalogueDate
			{
				get
				{
					// The @-prefixed name carries the column name, and the type is DBTimeStamp,
					// which GetTable reports as DateTime.
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter("@CATDATE", System.Data.OleDb.OleDbType.DBTimeStamp);
					return param;
				}
			}

			public static System.Data.OleDb.OleDbParameter CatalogueId
			{
				get
				{
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter("@CATID", System.Data.OleDb.OleDbType.Integer);
					return param;
				}
			}

			public static System.Data.OleDb.OleDbParameter CatalogueUser
			{
				get
				{
					// Length 25 for the CATOPER column.
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter("@CATOPER", System.Data.OleDb.OleDbType.VarWChar, 25);
					return param;
				}
			}

			public static System.Data.OleDb.OleDbParameter CatalogueTagSequence
			{
				get
				{
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter("@CATSEQUENCE", System.Data.OleDb.OleDbType.Integer);
					return param;
				}
			}

			public static System.Data.OleDb.OleDbParameter Indicator1
			{
				get
				{
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter("@INDICATOR1", System.Data.OleDb.OleDbType.VarWChar, 1);
					return param;
				}
			}

			public static System.Data.OleDb.OleDbParameter Indicator2
			{
				get
				{
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter("@INDICATOR2", System.Data.OleDb.OleDbType.VarWChar, 1);
					return param;
				}
			}

			public static System.Data.OleDb.OleDbParameter LibraryGroup
			{
				get
				{
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter("@LIBRARYGROUP", System.Data.OleDb.OleDbType.VarWChar, 30);
					return param;
				}
			}

			public static System.Data.OleDb.OleDbParameter Data
			{
				get
				{
					// Length 501, the largest of the string columns.
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter("@MARCDATA", System.Data.OleDb.OleDbType.VarWChar, 501);
					return param;
				}
			}

			public static System.Data.OleDb.OleDbParameter TagNumber
			{
				get
				{
					System.Data.OleDb.OleDbParameter param = new System.Data.OleDb.OleDbParameter("@TAGNO", System.Data.OleDb.OleDbType.Integer);
					return param;
				}
			}
		}	
		
		/// <summary>
		/// Internal class to hold column defintions for database.
		/// </summary>
		protected class ParametersOracle
		{
			/// <summary>
			/// Mirror of Parameters for Oracle connections, chosen by the WHERE tear-off when the
			/// connection string contains CONNECT_DATA=. Names and sizes match the OleDb set; the
			/// types are OracleDbType counterparts.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueDate
			{
				get
				{
					// Date here, where the OleDb definition uses DBTimeStamp.
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@CATDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
					return param;
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueId
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@CATID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
					return param;
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueUser
			{
				get
				{
					// NVarchar2 with the same length 25 as the OleDb VarWChar.
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@CATOPER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
					return param;
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueTagSequence
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@CATSEQUENCE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
					return param;
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Indicator1
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@INDICATOR1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
					return param;
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Indicator2
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@INDICATOR2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
					return param;
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter LibraryGroup
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@LIBRARYGROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30);
					return param;
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Data
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@MARCDATA", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 501);
					return param;
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter TagNumber
			{
				get
				{
					// Int32, matching OleDbType.Integer in Parameters.
					Oracle.ManagedDataAccess.Client.OracleParameter param = new Oracle.ManagedDataAccess.Client.OracleParameter("@TAGNO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
					return param;
				}
			}
		}
		#endregion
		
		#region System codes class

		/// <summary>
		/// Describes where each coded column's descriptions live. Only LibraryGroup and TagNumber
		/// have entries, which is why GetCodeColumn returns an empty dictionary for every other
		/// column.
		/// </summary>
		public class _BibviewCodes
		{
			/// <summary>
			/// Returns the system codes for the LibraryGroup column.
			/// </summary>
			public static Dictionary<string, string>  LibraryGroup
			{
				get
				{
					// Db picks the connection, and Table, Column and ColumnDesc are the logical
					// names. The keys ending in Db name the physical table and columns that
					// _BibviewCodeValues passes to the lookup.
					Dictionary<string, string> loc = new System.Collections.Generic.Dictionary<string, string>();
					loc.Add("Db", "LOCAL");
					loc.Add("Table", "LibraryGroups");
					loc.Add("Column", "Code");
					loc.Add("ColumnDesc", "Code");
					loc.Add("TableDb", "LIB_GROUPS");
					loc.Add("ColumnDb", "LG_GROUP");
					// Code and description both come from LG_GROUP, so SetCodeColumns adds a
					// LibraryGroupDesc column only if some code and its value still differ.
					loc.Add("ColumnDescDb", "LG_GROUP");
					return loc;
				}
			}


			/// <summary>
			/// Returns the system codes for the TagNumber column.
			/// </summary>
			public static Dictionary<string, string>  TagNumber
			{
				get
				{
					Dictionary<string, string> loc = new System.Collections.Generic.Dictionary<string, string>();
					loc.Add("Db", "LOCAL");
					loc.Add("Table", "TagDefinitions");
					loc.Add("Column", "TagNumber");
					loc.Add("ColumnDesc", "Description");
					loc.Add("TableDb", "TAG_TAGDEF");
					loc.Add("ColumnDb", "TT_TAGNO");
					// TT_TAGNO supplies the code and TT_TAGDESC the description.
					loc.Add("ColumnDescDb", "TT_TAGDESC");
					return loc;
				}
			}
		}

		/// <summary>
		/// Runs the code lookups for the two coded columns and caches each result per instance;
		/// GetCodeColumnData builds one by reflection with the four connection strings.
		/// </summary>
		public class _BibviewCodeValues : Core.DataEntityCodes
		{
			// Empty constructor for viewing DataTable defintion
			public _BibviewCodeValues()
			{
				// This constructor stores no connection strings.
				this.db = string.Empty;
			}
	
			public _BibviewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				// Stored on the DataEntityCodes base, where GetConnectString later picks one by
				// its database label.
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

			#region System Codes Columns
			public Dictionary<object, object> LibraryGroup
			{
				get
				{
					// The lookup runs on first read only, and later reads on the same instance
					// return the cached dictionary. A null result would make the next read look up
					// again.
					if(libraryGroupValues == null)
					{
						_Bibview_CodesLookup lookUp = new _Bibview_CodesLookup("LIB_GROUPS");
						// Uses the LOCAL connection string, matching the Db entry in
						// _BibviewCodes.LibraryGroup, and the LG_GROUP column for both key and
						// description.
						libraryGroupValues = lookUp.GetLookup(this.GetConnectString("LOCAL"), _Bibview._BibviewCodes.LibraryGroup["ColumnDb"], _Bibview._BibviewCodes.LibraryGroup["ColumnDescDb"]);
					}

					return libraryGroupValues; 
				}
			}

			public Dictionary<object, object> TagNumber
			{
				get
				{
					if(tagNumberValues == null)
					{
						_Bibview_CodesLookup lookUp = new _Bibview_CodesLookup("TAG_TAGDEF");
						// Reads TT_TAGNO as key and TT_TAGDESC as description from TAG_TAGDEF,
						// over the LOCAL connection.
						tagNumberValues = lookUp.GetLookup(this.GetConnectString("LOCAL"), _Bibview._BibviewCodes.TagNumber["ColumnDb"], _Bibview._BibviewCodes.TagNumber["ColumnDescDb"]);
					}

					return tagNumberValues; 
				}
			}

			/// <summary>
			/// Per-instance caches, null until the matching property is first read.
			/// </summary>
			private Dictionary<object, object> libraryGroupValues = null;
			private Dictionary<object, object> tagNumberValues = null;
			private System.String db = string.Empty;
			#endregion
		}	
		#endregion
	}
}
