/*
 * Maps rows of the TAG_ITEMDEF table in the LOCAL database onto typed properties, reading and
 * writing each value through the base entity's GetInt, GetString, SetInt and SetString, keyed by
 * the database column name. The Where, Aggregate and Having clause objects are created lazily.
 * Reading one of their column properties builds a parameter and adds it to the entity's Query at
 * that moment, so reading a property changes the query. Static Parameters and ParametersOracle
 * classes hand out new provider parameters, and the Create...Command overrides use them to build
 * insert, update and delete commands. Those commands bind their placeholders by position to
 * DataTable columns through SourceColumn and a row version. Reflection over ColumnNames,
 * ColumnDBNames, Parameters and the nested code classes describes the table and renames DataTable
 * columns; with CodeColumns false, as the constructor sets it, every code lookup yields an empty
 * result.
 */
namespace Talratix.Data
{

#region Base Class

	/// <summary>
	/// Abstract, so it is only used through a derived type; it supplies the table name, column
	/// accessors, query helpers and save commands for TAG_ITEMDEF.
	/// </summary>
	public abstract class _TagItemDefaults : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Table feeds the generated Insert, Update and Delete text, and DatabaseValue selects the
		/// LOCAL database. Setting CodeColumns to false makes GetCodeColumn, GetCodeColumnData and
		/// the code part of SetCodeColumns return without doing any lookup.
		/// </summary>
		public _TagItemDefaults()
		{
			this.Table = "TAG_ITEMDEF";

			this.IsView = false;
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
			this.CodeColumns = false;
		}

		/// <summary>
		/// Backed by column TI_LENGTH; it is nullable, so the getter can return null where the row
		/// holds no number.
		/// </summary>
		public System.Nullable<int> Length
		{			
			get { return base.GetInt(_TagItemDefaults.ColumnNames.Length); }
			set { base.SetInt(_TagItemDefaults.ColumnNames.Length, value); }
		}

		/// <summary>
		/// Backed by TI_LOAD_TYPE, which the parameter classes declare as a one-character wide
		/// string.
		/// </summary>
		public string LoadType
		{			
			get { return base.GetString(_TagItemDefaults.ColumnNames.LoadType); }
			set { base.SetString(_TagItemDefaults.ColumnNames.LoadType, value); }
		}

		/// <summary>
		/// Backed by TI_MARC_TYPE, which is declared as a one-character wide string in both
		/// parameter classes.
		/// </summary>
		public string MarcType
		{			
			get { return base.GetString(_TagItemDefaults.ColumnNames.MarcType); }
			set { base.SetString(_TagItemDefaults.ColumnNames.MarcType, value); }
		}

		/// <summary>
		/// Backed by TI_MARC_VERIFY, which is declared as a one-character wide string in both
		/// parameter classes.
		/// </summary>
		public string MarcVerify
		{			
			get { return base.GetString(_TagItemDefaults.ColumnNames.MarcVerify); }
			set { base.SetString(_TagItemDefaults.ColumnNames.MarcVerify, value); }
		}

		/// <summary>
		/// Backed by TI_OFFSET, an integer column; it is nullable in the same way as Length.
		/// </summary>
		public System.Nullable<int> Offset
		{			
			get { return base.GetInt(_TagItemDefaults.ColumnNames.Offset); }
			set { base.SetInt(_TagItemDefaults.ColumnNames.Offset, value); }
		}

		/// <summary>
		/// Backed by TI_SUBFIELD, which is declared with size 1 in both parameter classes.
		/// </summary>
		public string Subfield
		{			
			get { return base.GetString(_TagItemDefaults.ColumnNames.Subfield); }
			set { base.SetString(_TagItemDefaults.ColumnNames.Subfield, value); }
		}

		/// <summary>
		/// Backed by TI_TAG_NO, which is one half of the key that the update and delete commands
		/// use to find a row.
		/// </summary>
		public System.Nullable<int> TagNumber
		{			
			get { return base.GetInt(_TagItemDefaults.ColumnNames.TagNumber); }
			set { base.SetInt(_TagItemDefaults.ColumnNames.TagNumber, value); }
		}

		/// <summary>
		/// Backed by TI_UNIQUE, which is the other half of the update and delete key next to
		/// TI_TAG_NO.
		/// </summary>
		public System.Nullable<int> Id
		{			
			get { return base.GetInt(_TagItemDefaults.ColumnNames.Id); }
			set { base.SetInt(_TagItemDefaults.ColumnNames.Id, value); }
		}

		#region WhereClause

		/// <summary>
		/// Holds at most one cached WhereParameter per column. The first read of a property builds
		/// the parameter through TearOff, which also adds it to the entity's Query; later reads
		/// return the same object and add nothing more. For example, reading Where.TagNumber twice
		/// yields one condition on TI_TAG_NO.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept as the base DataEntity type; the tear-off reads its
			/// ConnectionString and Query through this field.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Cached per clause instance; after FlushData a new clause is built, so a later read
			/// registers a new parameter.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Length
			{
				get
				{
					// The null check is what keeps repeated reads from adding duplicate conditions
					// to the query.
					if(whereParamLength == null)
					{
					    whereParamLength = TearOff.Length;
					}
					
					return whereParamLength;
				}
			}
			
			/// <summary>
			/// Lazily built and cached on first read, in the same way as Length.
			/// </summary>
			public Talratix.Data.Core.WhereParameter LoadType
			{
				get
				{
					if(whereParamLoadType == null)
					{
					    whereParamLoadType = TearOff.LoadType;
					}
					
					return whereParamLoadType;
				}
			}
			
			/// <summary>
			/// Lazily built and cached on first read; the first read also adds the condition to the
			/// entity's Query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter MarcType
			{
				get
				{
					if(whereParamMarcType == null)
					{
					    whereParamMarcType = TearOff.MarcType;
					}
					
					return whereParamMarcType;
				}
			}
			
			/// <summary>
			/// Lazily built and cached on first read; the first read also adds the condition to the
			/// entity's Query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter MarcVerify
			{
				get
				{
					if(whereParamMarcVerify == null)
					{
					    whereParamMarcVerify = TearOff.MarcVerify;
					}
					
					return whereParamMarcVerify;
				}
			}
			
			/// <summary>
			/// Lazily built and cached on first read; the first read also adds the condition to the
			/// entity's Query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Offset
			{
				get
				{
					if(whereParamOffset == null)
					{
					    whereParamOffset = TearOff.Offset;
					}
					
					return whereParamOffset;
				}
			}
			
			/// <summary>
			/// Lazily built and cached on first read; the first read also adds the condition to the
			/// entity's Query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Subfield
			{
				get
				{
					if(whereParamSubfield == null)
					{
					    whereParamSubfield = TearOff.Subfield;
					}
					
					return whereParamSubfield;
				}
			}
			
			/// <summary>
			/// Lazily built and cached on first read; the first read also adds the condition to the
			/// entity's Query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter TagNumber
			{
				get
				{
					if(whereParamTagNumber == null)
					{
					    whereParamTagNumber = TearOff.TagNumber;
					}
					
					return whereParamTagNumber;
				}
			}
			
			/// <summary>
			/// Lazily built and cached on first read; the first read also adds the condition to the
			/// entity's Query.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Id
			{
				get
				{
					if(whereParamId == null)
					{
					    whereParamId = TearOff.Id;
					}
					
					return whereParamId;
				}
			}
			

			/// <summary>
			/// Unlike the cached properties on WhereClause, each property here builds a new
			/// WhereParameter on every read and adds it to the query every time. Reading
			/// TearOff.Length twice therefore adds two separate conditions on TI_LENGTH, and each
			/// can then be set independently.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(_TagItemDefaults.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				/// <summary>
				/// Pairs the column name TI_LENGTH with a new provider parameter object, so the
				/// parameter never appears in two collections.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Length
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamLength;
						// The provider is chosen from the connection string: text that contains
						// CONNECT_DATA= gets an Oracle parameter, and any other text gets an OLE
						// DB one. The test is case-sensitive, so connect_data= falls to the OLE DB
						// branch.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParamLength = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.Length, _TagItemDefaults.ParametersOracle.Length);
						}
						else {
							whereParamLength = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.Length, _TagItemDefaults.Parameters.Length);
						}

						// The parameter is added to the query inside the getter, so reading this
						// property has a side effect; the caller gets back the same object that is
						// now part of the query.
						this.whereClause.entity.Query.AddWhereParameter(whereParamLength);
						return whereParamLength;
					}
				}
				
				/// <summary>
				/// Same provider choice and registration as Length, for TI_LOAD_TYPE.
				/// </summary>
				public Talratix.Data.Core.WhereParameter LoadType
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamLoadType;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParamLoadType = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.LoadType, _TagItemDefaults.ParametersOracle.LoadType);
						}
						else {
							whereParamLoadType = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.LoadType, _TagItemDefaults.Parameters.LoadType);
						}

						this.whereClause.entity.Query.AddWhereParameter(whereParamLoadType);
						return whereParamLoadType;
					}
				}
				
				/// <summary>
				/// Same provider choice and registration as Length, for TI_MARC_TYPE.
				/// </summary>
				public Talratix.Data.Core.WhereParameter MarcType
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamMarcType;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParamMarcType = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.MarcType, _TagItemDefaults.ParametersOracle.MarcType);
						}
						else {
							whereParamMarcType = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.MarcType, _TagItemDefaults.Parameters.MarcType);
						}

						this.whereClause.entity.Query.AddWhereParameter(whereParamMarcType);
						return whereParamMarcType;
					}
				}
				
				/// <summary>
				/// Same provider choice and registration as Length, for TI_MARC_VERIFY.
				/// </summary>
				public Talratix.Data.Core.WhereParameter MarcVerify
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamMarcVerify;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParamMarcVerify = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.MarcVerify, _TagItemDefaults.ParametersOracle.MarcVerify);
						}
						else {
							whereParamMarcVerify = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.MarcVerify, _TagItemDefaults.Parameters.MarcVerify);
						}

						this.whereClause.entity.Query.AddWhereParameter(whereParamMarcVerify);
						return whereParamMarcVerify;
					}
				}
				
				/// <summary>
				/// Same provider choice and registration as Length, for TI_OFFSET.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Offset
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamOffset;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParamOffset = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.Offset, _TagItemDefaults.ParametersOracle.Offset);
						}
						else {
							whereParamOffset = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.Offset, _TagItemDefaults.Parameters.Offset);
						}

						this.whereClause.entity.Query.AddWhereParameter(whereParamOffset);
						return whereParamOffset;
					}
				}
				
				/// <summary>
				/// Same provider choice and registration as Length, for TI_SUBFIELD.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Subfield
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamSubfield;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParamSubfield = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.Subfield, _TagItemDefaults.ParametersOracle.Subfield);
						}
						else {
							whereParamSubfield = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.Subfield, _TagItemDefaults.Parameters.Subfield);
						}

						this.whereClause.entity.Query.AddWhereParameter(whereParamSubfield);
						return whereParamSubfield;
					}
				}
				
				/// <summary>
				/// Same provider choice and registration as Length, for TI_TAG_NO.
				/// </summary>
				public Talratix.Data.Core.WhereParameter TagNumber
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamTagNumber;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParamTagNumber = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.TagNumber, _TagItemDefaults.ParametersOracle.TagNumber);
						}
						else {
							whereParamTagNumber = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.TagNumber, _TagItemDefaults.Parameters.TagNumber);
						}

						this.whereClause.entity.Query.AddWhereParameter(whereParamTagNumber);
						return whereParamTagNumber;
					}
				}
				
				/// <summary>
				/// Same provider choice and registration as Length, for TI_UNIQUE.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Id
				{
					get
					{
						Talratix.Data.Core.WhereParameter whereParamId;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
							whereParamId = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.Id, _TagItemDefaults.ParametersOracle.Id);
						}
						else {
							whereParamId = new Talratix.Data.Core.WhereParameter(_TagItemDefaults.ColumnNames.Id, _TagItemDefaults.Parameters.Id);
						}

						this.whereClause.entity.Query.AddWhereParameter(whereParamId);
						return whereParamId;
					}
				}
				/// <summary>
				/// Public back-reference to the owning clause; the getters reach the entity's
				/// ConnectionString and Query through it, which C# allows because this type is
				/// nested inside WhereClause.
				/// </summary>
				public _TagItemDefaults.WhereClause whereClause;
			}

			/// <summary>
			/// One tear-off per clause, created on first use and passed this clause so it can reach
			/// the entity.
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
				
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// Cache slots for the properties above; each one stays null until its property is
			/// first read.
			/// </summary>
			private Talratix.Data.Core.WhereParameter whereParamLength;
			private Talratix.Data.Core.WhereParameter whereParamLoadType;
			private Talratix.Data.Core.WhereParameter whereParamMarcType;
			private Talratix.Data.Core.WhereParameter whereParamMarcVerify;
			private Talratix.Data.Core.WhereParameter whereParamOffset;
			private Talratix.Data.Core.WhereParameter whereParamSubfield;
			private Talratix.Data.Core.WhereParameter whereParamTagNumber;
			private Talratix.Data.Core.WhereParameter whereParamId;

			/// <summary>
			/// Set once by the constructor; the tear-off reads this field to reach the entity's
			/// Query.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
		}

		/// <summary>
		/// Created on first read and reused afterwards, so conditions accumulate on one clause
		/// until FlushData clears the field.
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
		
		private WhereClause whereClause = null;
		#endregion

		#region AggregateClause

		/// <summary>
		/// Follows the same caching pattern as WhereClause, but each AggregateParameter carries
		/// only the column name. There is no Oracle or OLE DB branch here, because no provider
		/// parameter object is involved.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Cached on first read; the first read also adds an aggregate entry for TI_LENGTH to
			/// the entity's Query.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Length
			{
				get
				{
					if(aggregateParamLength == null)
					{
					    aggregateParamLength = TearOff.Length;
					}
					
					return aggregateParamLength;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds an aggregate entry for TI_LOAD_TYPE.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter LoadType
			{
				get
				{
					if(aggregateParamLoadType == null)
					{
					    aggregateParamLoadType = TearOff.LoadType;
					}
					
					return aggregateParamLoadType;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds an aggregate entry for TI_MARC_TYPE.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter MarcType
			{
				get
				{
					if(aggregateParamMarcType == null)
					{
					    aggregateParamMarcType = TearOff.MarcType;
					}
					
					return aggregateParamMarcType;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds an aggregate entry for
			/// TI_MARC_VERIFY.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter MarcVerify
			{
				get
				{
					if(aggregateParamMarcVerify == null)
					{
					    aggregateParamMarcVerify = TearOff.MarcVerify;
					}
					
					return aggregateParamMarcVerify;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds an aggregate entry for TI_OFFSET.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Offset
			{
				get
				{
					if(aggregateParamOffset == null)
					{
					    aggregateParamOffset = TearOff.Offset;
					}
					
					return aggregateParamOffset;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds an aggregate entry for TI_SUBFIELD.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Subfield
			{
				get
				{
					if(aggregateParamSubfield == null)
					{
					    aggregateParamSubfield = TearOff.Subfield;
					}
					
					return aggregateParamSubfield;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds an aggregate entry for TI_TAG_NO.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter TagNumber
			{
				get
				{
					if(aggregateParamTagNumber == null)
					{
					    aggregateParamTagNumber = TearOff.TagNumber;
					}
					
					return aggregateParamTagNumber;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds an aggregate entry for TI_UNIQUE.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Id
			{
				get
				{
					if(aggregateParamId == null)
					{
					    aggregateParamId = TearOff.Id;
					}
					
					return aggregateParamId;
				}
			}

			/// <summary>
			/// Every property read here creates a new AggregateParameter and adds it to the query,
			/// so reading the same property twice adds two aggregate entries for that column.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(_TagItemDefaults.AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				/// <summary>
				/// Built from the column name alone and registered right away through
				/// AddAggregateParameter.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter Length
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamLength = new Talratix.Data.Core.AggregateParameter(_TagItemDefaults.ColumnNames.Length);  

						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamLength);
						return aggregateParamLength;
					}
				}

				public Talratix.Data.Core.AggregateParameter LoadType
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamLoadType = new Talratix.Data.Core.AggregateParameter(_TagItemDefaults.ColumnNames.LoadType);  

						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamLoadType);
						return aggregateParamLoadType;
					}
				}

				public Talratix.Data.Core.AggregateParameter MarcType
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamMarcType = new Talratix.Data.Core.AggregateParameter(_TagItemDefaults.ColumnNames.MarcType);  

						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamMarcType);
						return aggregateParamMarcType;
					}
				}

				public Talratix.Data.Core.AggregateParameter MarcVerify
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamMarcVerify = new Talratix.Data.Core.AggregateParameter(_TagItemDefaults.ColumnNames.MarcVerify);  

						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamMarcVerify);
						return aggregateParamMarcVerify;
					}
				}

				public Talratix.Data.Core.AggregateParameter Offset
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamOffset = new Talratix.Data.Core.AggregateParameter(_TagItemDefaults.ColumnNames.Offset);  

						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamOffset);
						return aggregateParamOffset;
					}
				}

				public Talratix.Data.Core.AggregateParameter Subfield
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamSubfield = new Talratix.Data.Core.AggregateParameter(_TagItemDefaults.ColumnNames.Subfield);  

						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamSubfield);
						return aggregateParamSubfield;
					}
				}

				public Talratix.Data.Core.AggregateParameter TagNumber
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamTagNumber = new Talratix.Data.Core.AggregateParameter(_TagItemDefaults.ColumnNames.TagNumber);  

						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamTagNumber);
						return aggregateParamTagNumber;
					}
				}

				public Talratix.Data.Core.AggregateParameter Id
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParamId = new Talratix.Data.Core.AggregateParameter(_TagItemDefaults.ColumnNames.Id);  

						this.aggregateClause.entity.Query.AddAggregateParameter(aggregateParamId);
						return aggregateParamId;
					}
				}
				/// <summary>
				/// Private back-reference; the getters reach the clause's private entity field
				/// through it.
				/// </summary>
				private _TagItemDefaults.AggregateClause aggregateClause;
			}

			/// <summary>
			/// Created once per AggregateClause and handed this clause so its getters can reach the
			/// entity's Query.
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
				
			private AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// Stay null until the matching property is first read, which is when the parameter is
			/// registered.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter aggregateParamLength;
			private Talratix.Data.Core.AggregateParameter aggregateParamLoadType;
			private Talratix.Data.Core.AggregateParameter aggregateParamMarcType;
			private Talratix.Data.Core.AggregateParameter aggregateParamMarcVerify;
			private Talratix.Data.Core.AggregateParameter aggregateParamOffset;
			private Talratix.Data.Core.AggregateParameter aggregateParamSubfield;
			private Talratix.Data.Core.AggregateParameter aggregateParamTagNumber;
			private Talratix.Data.Core.AggregateParameter aggregateParamId;

			private Talratix.Data.Core.DataEntity entity;
		}
		
		/// <summary>
		/// Lazily created and shared for this entity until FlushData sets the field back to null.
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
		
		private AggregateClause aggregateClause = null;
		#endregion
		
		#region HavingClause
		
		/// <summary>
		/// Follows the same caching pattern as AggregateClause, but the parameters it builds are
		/// registered through AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Cached on first read; the first read also adds a having entry for TI_LENGTH to the
			/// entity's Query.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Length
			{
				get
				{
					if(havingParamLength == null)
					{
					    havingParamLength = TearOff.Length;
					}
					
					return havingParamLength;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds a having entry for TI_LOAD_TYPE.
			/// </summary>
			public Talratix.Data.Core.HavingParameter LoadType
			{
				get
				{
					if(havingParamLoadType == null)
					{
					    havingParamLoadType = TearOff.LoadType;
					}
					
					return havingParamLoadType;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds a having entry for TI_MARC_TYPE.
			/// </summary>
			public Talratix.Data.Core.HavingParameter MarcType
			{
				get
				{
					if(havingParamMarcType == null)
					{
					    havingParamMarcType = TearOff.MarcType;
					}
					
					return havingParamMarcType;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds a having entry for TI_MARC_VERIFY.
			/// </summary>
			public Talratix.Data.Core.HavingParameter MarcVerify
			{
				get
				{
					if(havingParamMarcVerify == null)
					{
					    havingParamMarcVerify = TearOff.MarcVerify;
					}
					
					return havingParamMarcVerify;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds a having entry for TI_OFFSET.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Offset
			{
				get
				{
					if(havingParamOffset == null)
					{
					    havingParamOffset = TearOff.Offset;
					}
					
					return havingParamOffset;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds a having entry for TI_SUBFIELD.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Subfield
			{
				get
				{
					if(havingParamSubfield == null)
					{
					    havingParamSubfield = TearOff.Subfield;
					}
					
					return havingParamSubfield;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds a having entry for TI_TAG_NO.
			/// </summary>
			public Talratix.Data.Core.HavingParameter TagNumber
			{
				get
				{
					if(havingParamTagNumber == null)
					{
					    havingParamTagNumber = TearOff.TagNumber;
					}
					
					return havingParamTagNumber;
				}
			}

			/// <summary>
			/// Cached on first read; the first read also adds a having entry for TI_UNIQUE.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Id
			{
				get
				{
					if(havingParamId == null)
					{
					    havingParamId = TearOff.Id;
					}
					
					return havingParamId;
				}
			}

			/// <summary>
			/// Every property read builds a new HavingParameter from the column name and adds it to
			/// the query, with no caching.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(_TagItemDefaults.HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				/// <summary>
				/// Registered on the entity's Query as part of the read, so reading this property
				/// changes the query.
				/// </summary>
				public Talratix.Data.Core.HavingParameter Length
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamLength = new Talratix.Data.Core.HavingParameter(_TagItemDefaults.ColumnNames.Length);  

						this.havingClause.entity.Query.AddHavingParameter(havingParamLength);
						return havingParamLength;
					}
				}

				public Talratix.Data.Core.HavingParameter LoadType
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamLoadType = new Talratix.Data.Core.HavingParameter(_TagItemDefaults.ColumnNames.LoadType);  

						this.havingClause.entity.Query.AddHavingParameter(havingParamLoadType);
						return havingParamLoadType;
					}
				}

				public Talratix.Data.Core.HavingParameter MarcType
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamMarcType = new Talratix.Data.Core.HavingParameter(_TagItemDefaults.ColumnNames.MarcType);  

						this.havingClause.entity.Query.AddHavingParameter(havingParamMarcType);
						return havingParamMarcType;
					}
				}

				public Talratix.Data.Core.HavingParameter MarcVerify
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamMarcVerify = new Talratix.Data.Core.HavingParameter(_TagItemDefaults.ColumnNames.MarcVerify);  

						this.havingClause.entity.Query.AddHavingParameter(havingParamMarcVerify);
						return havingParamMarcVerify;
					}
				}

				public Talratix.Data.Core.HavingParameter Offset
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamOffset = new Talratix.Data.Core.HavingParameter(_TagItemDefaults.ColumnNames.Offset);  

						this.havingClause.entity.Query.AddHavingParameter(havingParamOffset);
						return havingParamOffset;
					}
				}

				public Talratix.Data.Core.HavingParameter Subfield
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamSubfield = new Talratix.Data.Core.HavingParameter(_TagItemDefaults.ColumnNames.Subfield);  

						this.havingClause.entity.Query.AddHavingParameter(havingParamSubfield);
						return havingParamSubfield;
					}
				}

				public Talratix.Data.Core.HavingParameter TagNumber
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamTagNumber = new Talratix.Data.Core.HavingParameter(_TagItemDefaults.ColumnNames.TagNumber);  

						this.havingClause.entity.Query.AddHavingParameter(havingParamTagNumber);
						return havingParamTagNumber;
					}
				}

				public Talratix.Data.Core.HavingParameter Id
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParamId = new Talratix.Data.Core.HavingParameter(_TagItemDefaults.ColumnNames.Id);  

						this.havingClause.entity.Query.AddHavingParameter(havingParamId);
						return havingParamId;
					}
				}
				/// <summary>
				/// Private back-reference used by the getters to reach the clause's entity.
				/// </summary>
				private _TagItemDefaults.HavingClause havingClause;
			}

			/// <summary>
			/// Created once per HavingClause and handed this clause so its getters can reach the
			/// entity's Query.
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
				
			private HavingParameterTearOff tearOff;
			
			/// <summary>
			/// Stay null until the matching property is first read, which is when the parameter is
			/// registered.
			/// </summary>
			private Talratix.Data.Core.HavingParameter havingParamLength;
			private Talratix.Data.Core.HavingParameter havingParamLoadType;
			private Talratix.Data.Core.HavingParameter havingParamMarcType;
			private Talratix.Data.Core.HavingParameter havingParamMarcVerify;
			private Talratix.Data.Core.HavingParameter havingParamOffset;
			private Talratix.Data.Core.HavingParameter havingParamSubfield;
			private Talratix.Data.Core.HavingParameter havingParamTagNumber;
			private Talratix.Data.Core.HavingParameter havingParamId;

			private Talratix.Data.Core.DataEntity entity;
		}
		
		/// <summary>
		/// Lazily created and shared for this entity until FlushData sets the field back to null.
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
		
		private HavingClause havingClause = null;
		#endregion

		/// <summary>
		/// Drops the three cached clause objects before the base flush runs. The next Where,
		/// Aggregate or Having access then builds a new clause whose first property reads register
		/// new parameters, instead of handing back parameters that were already added.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;		
			this.havingClause = null;		
			base.FlushData();
		}
		
		#region Column and Code Values
		
		/// <summary>
		/// Maps each property name to its database column. The property names must stay identical
		/// to those in Parameters, because GetTable passes each Parameters property name to
		/// GetColumnDBName.
		/// </summary>
		public class ColumnNames
		{
			public static string Length { get { return "TI_LENGTH"; } }
			public static string LoadType { get { return "TI_LOAD_TYPE"; } }
			public static string MarcType { get { return "TI_MARC_TYPE"; } }
			public static string MarcVerify { get { return "TI_MARC_VERIFY"; } }
			public static string Offset { get { return "TI_OFFSET"; } }
			public static string Subfield { get { return "TI_SUBFIELD"; } }
			public static string TagNumber { get { return "TI_TAG_NO"; } }
			public static string Id { get { return "TI_UNIQUE"; } }
		}
		
		/// <summary>
		/// Looks up a static property on ColumnDBNames named after the database column, so
		/// TI_TAG_NO gives TagNumber. An unknown name gives an empty string. Type.GetProperty
		/// matches case-sensitively, so ti_tag_no also gives an empty string, and a null argument
		/// makes GetProperty throw.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			System.Reflection.PropertyInfo prop = typeof(_TagItemDefaults.ColumnDBNames).GetProperty(colName);

			if (prop == null)
				return string.Empty;

			// Static property, so GetValue is called with no target instance and no index
			// arguments.
			return (string)prop.GetValue(null, null);
		}

		/// <summary>
		/// The reverse of ColumnNames. SetCodeColumns uses it to turn DataTable column names such
		/// as TI_OFFSET into Offset.
		/// </summary>
		public class ColumnDBNames
		{
			public static string TI_LENGTH { get { return "Length"; } }
			public static string TI_LOAD_TYPE { get { return "LoadType"; } }
			public static string TI_MARC_TYPE { get { return "MarcType"; } }
			public static string TI_MARC_VERIFY { get { return "MarcVerify"; } }
			public static string TI_OFFSET { get { return "Offset"; } }
			public static string TI_SUBFIELD { get { return "Subfield"; } }
			public static string TI_TAG_NO { get { return "TagNumber"; } }
			public static string TI_UNIQUE { get { return "Id"; } }
		}

		/// <summary>
		/// Reflects over ColumnNames, so Length gives TI_LENGTH; a name with no matching property
		/// gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			System.Reflection.PropertyInfo prop = typeof(_TagItemDefaults.ColumnNames).GetProperty(colName);

			if (prop == null)
				return string.Empty;

			return (string)prop.GetValue(null, null);
		}

		/// <summary>
		/// Declares no properties, so the reflection lookup in GetCodeColumn finds nothing and
		/// returns an empty dictionary even when CodeColumns is true.
		/// </summary>
		public class _TagItemDefaultsCodes
		{
		}

		/// <summary>
		/// Returns a new empty dictionary unless CodeColumns is set and _TagItemDefaultsCodes has a
		/// static property named colName. In that case the property's dictionary is cast and
		/// returned instead.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
		{
			System.Collections.Generic.Dictionary<string, string> codes = new System.Collections.Generic.Dictionary<string, string>();
			System.Reflection.PropertyInfo prop;

			if (this.CodeColumns)
			{
				prop = typeof(_TagItemDefaults._TagItemDefaultsCodes).GetProperty(colName);
				if(prop != null)
					codes = (System.Collections.Generic.Dictionary<string, string>)prop.GetValue(null, null);
			}

			return codes;
		}

		/// <summary>
		/// Stores the four connection strings on the base class. GetCodeColumnData creates an
		/// instance of it by reflection and reads a property named after the column; this class
		/// declares no such property itself.
		/// </summary>
		public class _TagItemDefaultsCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string _noDB = string.Empty;

			public _TagItemDefaultsCodeValues() : base() 
			{ 
				_noDB = string.Empty;
			}

			/// <summary>
			/// GetCodeColumnData finds this constructor by its exact signature of four strings.
			/// Changing the parameter count or types would make that GetConstructor lookup return
			/// null.
			/// </summary>
			public _TagItemDefaultsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) : base() 
			{ 
				_noDB = string.Empty;

				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
		}

		/// <summary>
		/// Builds the table description with one Column for each public property of Parameters;
		/// reflection does not promise the properties come back in declaration order. This version
		/// attaches an empty CodeValues to every column and never opens a connection.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> cols = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			// GetProperties returns the public static properties of the protected Parameters
			// class. Each read returns a new OleDbParameter, so reading one here has no effect on
			// any command.
			System.Reflection.PropertyInfo[] properties = typeof(_TagItemDefaults.Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string propName = properties[i].Name;
					// The property name, for example Offset, is mapped to the database column
					// TI_OFFSET.
					string colName = this.GetColumnDBName(propName);

					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					// DbType is derived from the OleDbType given in Parameters: Integer becomes
					// Int32 and VarWChar becomes String.
					string datatype = param.DbType.ToString();
					// Size is 1 for the VarWChar parameters and 0 for the integer ones, which are
					// built without a size; Precision and Scale keep their default of 0.
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					// This stays empty unless CodeColumns is true and a matching codes property
					// exists.
					System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn(propName);

					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(colName, propName, datatype, size, precision, scale, codes, codeValues);

					cols.Add(col);
				}
			}

			// The names and database passed here repeat what the constructor sets: TAG_ITEMDEF and
			// LOCAL.ToString(), which is LOCAL.
			Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("TagItemDefaults", "TAG_ITEMDEF", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, cols);

			return tbl;
		}

		/// <summary>
		/// Same walk over Parameters as GetTable, except that each column's CodeValues is filled by
		/// GetCodeColumnData with the four connection strings passed in.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> cols = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			System.Reflection.PropertyInfo[] properties = typeof(_TagItemDefaults.Parameters).GetProperties();
			if (properties.Length > 0)
			{
				for (int i = 0; i < properties.Length; i++)
				{
					string propName = properties[i].Name;
					string colName = this.GetColumnDBName(propName);

					System.Data.OleDb.OleDbParameter param = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					string datatype = param.DbType.ToString();
					int size = param.Size;
					int precision = param.Precision;
					int scale = param.Scale;
					System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn(propName);
					
					// With CodeColumns false, or with an empty codes dictionary, this returns an
					// empty CodeValues without creating any object.
					Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(colName, propName, datatype, size, precision, scale, codes, codeValues);

					cols.Add(col);
				}
			}

			Talratix.Data.Core.Table tbl = new Talratix.Data.Core.Table("TagItemDefaults", "TAG_ITEMDEF", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(), false, cols);

			return tbl;
		}

		/// <summary>
		/// Does work only when CodeColumns is true and codes is not empty. It then creates
		/// _TagItemDefaultsCodeValues through its four-string constructor, reads the instance
		/// property named colName as a Dictionary of object to object, and adds it under colName if
		/// it holds any entries.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();

			if (this.CodeColumns && codes.Count > 0)
			{
				System.Type thisClass = typeof(_TagItemDefaults);
				// GetNestedType finds only public nested types by default, and this class is
				// public.
				System.Type _class = thisClass.GetNestedType("_TagItemDefaultsCodeValues");
				
				object[] con = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				System.Type[] theseTypes = new System.Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

				// The connection strings are passed in the same order that the constructor assigns
				// them: CAT, LIB, LOCAL, STATS.
				object obj = _class.GetConstructor(theseTypes).Invoke(con);

				System.Reflection.PropertyInfo prop = typeof(_TagItemDefaults._TagItemDefaultsCodeValues).GetProperty(colName);

				System.Collections.Generic.Dictionary<object, object> d = (System.Collections.Generic.Dictionary<object, object>)prop.GetValue(obj, null);
				// An empty result dictionary is not added, so the caller gets an empty CodeValues
				// for that column.
				if (d.Count > 0)
					codeValues.Add(colName, d);
			}
			return codeValues;
		}

		/// <summary>
		/// Returns the DataTable's row count. Column renaming always runs first, before any
		/// CodeColumns check, so a DataTable column named TI_TAG_NO becomes TagNumber even when no
		/// codes are used. Description columns are only added when CodeColumns and addCodes are
		/// both true.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			string friendlyName = string.Empty;

			for (int c = 0; c < this.DataTable.Columns.Count; c++)
			{
				// A column with no entry in ColumnDBNames gets an empty name back and keeps its
				// current name.
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[c].ColumnName);
				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[c].ColumnName = friendlyName;
				}
			}

			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// A table the caller has already built is reused. Only when none is passed is
					// it rebuilt, together with its code values, from the connection strings.
					if(seletedTable == null)
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codeValuesList = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					for (int y = 0; y < seletedTable.Columns.Count; y++)
					{
						Talratix.Data.Core.Column col = seletedTable.Columns[y];

						bool anyDifferences = false;
						// This check uses the friendly name. It depends on the renaming loop above
						// having already turned the database names into friendly names.
						if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[y].FriendlyName))
						{

							anyDifferences = false;
							// A description column is worth adding only if at least one code maps
							// to text other than itself. For example, {"Y":"Y","N":"N"} adds
							// nothing, while {"A":"Active"} adds one.
							foreach (System.Collections.Generic.KeyValuePair<string, string> keyValue in col.CodeValues.Codes)
							{
								if (!keyValue.Key.Equals(keyValue.Value))
								{
									anyDifferences = true;
									break;
								}
							}

							if (anyDifferences)
							{
								// Appends a string column such as LoadTypeDesc;
								// System.Type.GetType("System.String") is the same type as
								// typeof(string).
								System.Data.DataColumn colAdd = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(colAdd);

								Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
								// The codes are stored under the Desc column's name so the row
								// loop can find them from the column name.
								codeValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
								codeValuesList.Add(codeValues);
							}
						}
					}

					// When no column qualified, the rows are left untouched.
					if (codeValuesList.Count > 0)
					{
						for (int i = 0; i < this.DataTable.Rows.Count; i++)
						{
							System.Data.DataRow item = this.DataTable.Rows[i];

							for (int d = 0; d < this.DataTable.Columns.Count; d++)
							{
								string columnName = string.Empty;
								string codeValue = string.Empty;
								string colDesc = this.DataTable.Columns[d].ColumnName;
								// Any column whose name ends in Desc is checked, but only one with
								// a matching entry in codeValuesList is filled in; the match
								// ignores case through ToUpper.
								if (colDesc.EndsWith("Desc"))
								{
									Talratix.Data.Core.CodeValues codes = codeValuesList.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
									if (codes != null)
									{
										// Cuts the four characters of Desc off the end to get the
										// source column, so LoadTypeDesc gives LoadType.
										columnName = colDesc.Remove((colDesc.Length - 4));
										// A code with no entry in the dictionary throws
										// KeyNotFoundException, and a DBNull value fails the
										// string cast. Either way the catch copies the raw value,
										// so LoadType X gives LoadTypeDesc X while A gives Active.
										try
										{
											codeValue = (string)item[columnName];
											item[colDesc] = codes.Codes[codeValue];
										}
										catch
										{
											item[colDesc] = item[columnName];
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

		#endregion

		#region _Parameters
		
		/// <summary>
		/// Each property returns a new OleDbParameter on every read, because one parameter object
		/// cannot belong to two parameter collections. The names carry an @ prefix, but the OLE DB
		/// commands below use positional ? placeholders, so only the order in which parameters are
		/// added decides the binding.
		/// </summary>
		protected class Parameters
		{
			public static System.Data.OleDb.OleDbParameter Length
			{
				get
				{
					// Created without a size; an integer column does not need one.
					return new System.Data.OleDb.OleDbParameter("@TI_LENGTH", System.Data.OleDb.OleDbType.Integer);
				}
			}

			public static System.Data.OleDb.OleDbParameter LoadType
			{
				get
				{
					// Declared as a wide variable-length string with size 1, which matches the
					// single-character columns.
					return new System.Data.OleDb.OleDbParameter("@TI_LOAD_TYPE", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}

			public static System.Data.OleDb.OleDbParameter MarcType
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TI_MARC_TYPE", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}

			public static System.Data.OleDb.OleDbParameter MarcVerify
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TI_MARC_VERIFY", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}

			public static System.Data.OleDb.OleDbParameter Offset
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TI_OFFSET", System.Data.OleDb.OleDbType.Integer);
				}
			}

			public static System.Data.OleDb.OleDbParameter Subfield
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TI_SUBFIELD", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}

			public static System.Data.OleDb.OleDbParameter TagNumber
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TI_TAG_NO", System.Data.OleDb.OleDbType.Integer);
				}
			}

			public static System.Data.OleDb.OleDbParameter Id
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TI_UNIQUE", System.Data.OleDb.OleDbType.Integer);
				}
			}
		}
		#endregion
		
		#region _ParametersOracle
		
		/// <summary>
		/// These parameters are the Oracle counterparts of the ones in Parameters, using Int32 and
		/// NVarchar2 of size 1. The commands use :1, :2 and so on, and ODP.NET binds by position by
		/// default, so the @ names do not decide the binding here either.
		/// </summary>
		protected class ParametersOracle
		{

			public static Oracle.ManagedDataAccess.Client.OracleParameter Length
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TI_LENGTH", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter LoadType
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TI_LOAD_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter MarcType
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TI_MARC_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter MarcVerify
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TI_MARC_VERIFY", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Offset
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TI_OFFSET", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Subfield
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TI_SUBFIELD", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter TagNumber
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TI_TAG_NO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}

			public static Oracle.ManagedDataAccess.Client.OracleParameter Id
			{
				get
				{
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TI_UNIQUE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		}
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Builds one INSERT with eight ? markers. The Add calls must follow the same order as the
		/// column list, since OLE DB binds by position. Each parameter takes the Current value of
		/// the DataTable column named in ColumnNames.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			
			System.Text.StringBuilder temp = new System.Text.StringBuilder();
			// Uses Table as set in the constructor, giving Insert Into TAG_ITEMDEF.
			temp.AppendLine("Insert Into "+ this.Table);
			temp.AppendLine("(TI_LENGTH, TI_LOAD_TYPE, TI_MARC_TYPE, TI_MARC_VERIFY, TI_OFFSET, TI_SUBFIELD, TI_TAG_NO, TI_UNIQUE)"); 
			temp.AppendLine("Values");
			temp.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = temp.ToString();

			System.Data.OleDb.OleDbParameter param = null;
			
			// Add returns the parameter it was given, so SourceColumn and SourceVersion are set on
			// the object the command holds.
			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.Length);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Length;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.LoadType);
			param.SourceColumn = _TagItemDefaults.ColumnNames.LoadType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.MarcType);
			param.SourceColumn = _TagItemDefaults.ColumnNames.MarcType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.MarcVerify);
			param.SourceColumn = _TagItemDefaults.ColumnNames.MarcVerify;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.Offset);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Offset;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.Subfield);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Subfield;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.TagNumber);
			param.SourceColumn = _TagItemDefaults.ColumnNames.TagNumber;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.Id);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;


			return cmd;
		}


		/// <summary>
		/// Builds an UPDATE with ten positional parameters. The first eight write the Current value
		/// of every column, including the key columns. The last two locate the row by its Original
		/// key, so a row loaded with tag 245 and id 7 and then changed to tag 246 runs SET
		/// TI_TAG_NO = 246 WHERE TI_TAG_NO = 245 AND TI_UNIQUE = 7.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
			
			System.Text.StringBuilder temp = new System.Text.StringBuilder();
			temp.AppendLine("Update "+ this.Table);
			temp.AppendLine("Set ");
			temp.AppendLine("TI_LENGTH = ?,");
			temp.AppendLine("TI_LOAD_TYPE = ?,");
			temp.AppendLine("TI_MARC_TYPE = ?,");
			temp.AppendLine("TI_MARC_VERIFY = ?,");
			temp.AppendLine("TI_OFFSET = ?,");
			temp.AppendLine("TI_SUBFIELD = ?,");
			temp.AppendLine("TI_TAG_NO = ?,");
			temp.AppendLine("TI_UNIQUE = ?");
			temp.AppendLine("Where");
			temp.AppendLine("TI_TAG_NO = ? and");
			temp.AppendLine("TI_UNIQUE = ?");
			cmd.CommandText = temp.ToString();

			System.Data.OleDb.OleDbParameter param = null;
			
			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.Length);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Length;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.LoadType);
			param.SourceColumn = _TagItemDefaults.ColumnNames.LoadType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.MarcType);
			param.SourceColumn = _TagItemDefaults.ColumnNames.MarcType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.MarcVerify);
			param.SourceColumn = _TagItemDefaults.ColumnNames.MarcVerify;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.Offset);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Offset;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.Subfield);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Subfield;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.TagNumber);
			param.SourceColumn = _TagItemDefaults.ColumnNames.TagNumber;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.Id);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;


			// A second, new TagNumber parameter is needed for the WHERE clause; it reads the
			// Original version rather than Current.
			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.TagNumber);
			param.SourceColumn = _TagItemDefaults.ColumnNames.TagNumber;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			// The last parameter matches the final ? in the WHERE clause, the original TI_UNIQUE.
			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.Id);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}


		/// <summary>
		/// Deletes by the Original values of TI_TAG_NO and TI_UNIQUE, the key the row was loaded
		/// with, in the same order as the two ? markers.
		/// </summary>
		protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
		{
			System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();

			System.Text.StringBuilder temp = new System.Text.StringBuilder();
			temp.AppendLine("Delete From " + this.Table);
			temp.AppendLine("Where");
			temp.AppendLine("TI_TAG_NO = ? and");
			temp.AppendLine("TI_UNIQUE = ?");
			cmd.CommandText = temp.ToString();

			System.Data.OleDb.OleDbParameter param = null;
			
			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.TagNumber);
			param.SourceColumn = _TagItemDefaults.ColumnNames.TagNumber;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			param = cmd.Parameters.Add(_TagItemDefaults.Parameters.Id);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;


			return cmd;
		}
		
		
		/// <summary>
		/// The Oracle counterpart of CreateInsertCommand, using :1 to :8 in place of ?. The
		/// parameters are still added in column order, because they are bound by position.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			System.Text.StringBuilder temp = new System.Text.StringBuilder();
			temp.AppendLine("Insert Into "+ this.Table);
			temp.AppendLine("(TI_LENGTH, TI_LOAD_TYPE, TI_MARC_TYPE, TI_MARC_VERIFY, TI_OFFSET, TI_SUBFIELD, TI_TAG_NO, TI_UNIQUE)"); 
			temp.AppendLine("Values");
			// Numbered markers are used because the Oracle provider does not accept the ? marker.
			temp.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");
			cmd.CommandText = temp.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
			
			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.Length);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Length;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.LoadType);
			param.SourceColumn = _TagItemDefaults.ColumnNames.LoadType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.MarcType);
			param.SourceColumn = _TagItemDefaults.ColumnNames.MarcType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.MarcVerify);
			param.SourceColumn = _TagItemDefaults.ColumnNames.MarcVerify;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.Offset);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Offset;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.Subfield);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Subfield;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.TagNumber);
			param.SourceColumn = _TagItemDefaults.ColumnNames.TagNumber;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.Id);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;


			return cmd;
		}


		/// <summary>
		/// The Oracle counterpart of CreateUpdateCommand. Markers :1 to :8 take Current values, and
		/// :9 and :10 take the Original TI_TAG_NO and TI_UNIQUE that locate the row.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
			
			System.Text.StringBuilder temp = new System.Text.StringBuilder();
			temp.AppendLine("Update "+ this.Table);
			temp.AppendLine("Set ");
			temp.AppendLine("TI_LENGTH = :1,");
			temp.AppendLine("TI_LOAD_TYPE = :2,");
			temp.AppendLine("TI_MARC_TYPE = :3,");
			temp.AppendLine("TI_MARC_VERIFY = :4,");
			temp.AppendLine("TI_OFFSET = :5,");
			temp.AppendLine("TI_SUBFIELD = :6,");
			temp.AppendLine("TI_TAG_NO = :7,");
			temp.AppendLine("TI_UNIQUE = :8");
			temp.AppendLine("Where");
			temp.AppendLine("TI_TAG_NO = :9 and");
			temp.AppendLine("TI_UNIQUE = :10");
			cmd.CommandText = temp.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
			
			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.Length);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Length;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.LoadType);
			param.SourceColumn = _TagItemDefaults.ColumnNames.LoadType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.MarcType);
			param.SourceColumn = _TagItemDefaults.ColumnNames.MarcType;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.MarcVerify);
			param.SourceColumn = _TagItemDefaults.ColumnNames.MarcVerify;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.Offset);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Offset;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.Subfield);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Subfield;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.TagNumber);
			param.SourceColumn = _TagItemDefaults.ColumnNames.TagNumber;
			param.SourceVersion = System.Data.DataRowVersion.Current;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.Id);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Current;


			// Bound to :9, the original tag number in the WHERE clause; it is a new object
			// separate from the :7 parameter.
			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.TagNumber);
			param.SourceColumn = _TagItemDefaults.ColumnNames.TagNumber;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.Id);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			return cmd;
		}


		/// <summary>
		/// The Oracle counterpart of CreateDeleteCommand; :1 and :2 receive the Original key
		/// values, in that order.
		/// </summary>
		protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
		{
			Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

			System.Text.StringBuilder temp = new System.Text.StringBuilder();
			temp.AppendLine("Delete From " + this.Table);
			temp.AppendLine("Where");
			temp.AppendLine("TI_TAG_NO = :1 and");
			temp.AppendLine("TI_UNIQUE = :2");
			cmd.CommandText = temp.ToString();

			Oracle.ManagedDataAccess.Client.OracleParameter param = null;
			
			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.TagNumber);
			param.SourceColumn = _TagItemDefaults.ColumnNames.TagNumber;
			param.SourceVersion = System.Data.DataRowVersion.Original;

			param = cmd.Parameters.Add(_TagItemDefaults.ParametersOracle.Id);
			param.SourceColumn = _TagItemDefaults.ColumnNames.Id;
			param.SourceVersion = System.Data.DataRowVersion.Original;


			return cmd;
		}

		#endregion
	}
	
	#endregion

}
