/*
 * Maps the TALRATIX_MEDIA table onto a DataEntity subclass. Typed properties read and write row
 * values by database column name, and nested clause classes add WHERE, aggregate and HAVING terms
 * to the entity's query. The same eleven-column list drives two sets of commands: OleDb commands
 * with positional ? markers and Oracle commands with numbered :n markers. Each where-parameter
 * picks its provider by whether the connection string contains CONNECT_DATA=. Code columns (Group,
 * Type, LibraryGroupCode) carry lookup lists that GetTable, GetTableAndCodeValues and
 * SetCodeColumns find by reflection on property names, so those names must match across
 * ColumnNames, Parameters and the code classes. SetCodeColumns works on a DataTable that is
 * already filled: it renames the database columns to property names and then adds Desc columns
 * beside them.
 */
using System;
using System.Data;
using System.Text;
using System.Reflection;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Data.OleDb;

using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'TALRATIX_MEDIA' table
	/// </summary>
	
	public abstract class _TalratixMedia : DataEntity
	{
		/// <summary>
		/// Sets the table name that the Insert, Update and Delete SQL below concatenate into their
		/// text, marks the entity as a table rather than a view, binds it to the LIB database and
		/// turns on code-column handling.
		/// </summary>
		public _TalratixMedia()
		{
			this.Table = "TALRATIX_MEDIA";
            this.IsView = false;
            // GetTable and GetTableAndCodeValues also write TalratixDatabase.LIB into their Table
            // metadata, so both places must change together if the database changes.
            this.DatabaseValue = TalratixDatabase.LIB;
            // With CodeColumns false, GetCodeColumn returns an empty dictionary, GetCodeColumnData
            // returns an empty CodeValues, and SetCodeColumns only renames columns.
            this.CodeColumns = true;
		}


        #region Table Properties

		/// <summary>
		/// 
		/// Maps to Media? column named 'AS_BRIEF'
		/// </summary>		
        public    string     Brief 
		{
			get
			{
                // Reads and writes go through the base entity keyed by the database column name
                // from ColumnNames, not by the property name. Every property in this region
                // follows that pattern, so a renamed database column needs a change in ColumnNames
                // and in the SQL text of the command builders.
                return this.GetString(ColumnNames.Brief);
			}
			set
			{
                this.SetString(ColumnNames.Brief, value);
			}
		}

		/// <summary>
		/// 
		/// Maps to Date and time of entry for media object column named 'AS_DATE'
		/// </summary>		
        public    DateTime?     Date 
		{
			get
			{
                // Sent to the database as DBTimeStamp by the OleDb parameter and as Date by the
                // Oracle one, as declared in Parameters and ParametersOracle.
                return this.GetDateTime(ColumnNames.Date);
			}
			set
			{
                this.SetDateTime(ColumnNames.Date, value);
			}
		}

		/// <summary>
		/// 
		/// Maps to S.E.pointer column named 'AS_ENTITY'
		/// </summary>		
        public    int?     MediaEntity 
		{
			get
			{
                // AS_ENTITY is one of the three columns, with AS_LIB_GROUP and AS_TYPE, that the
                // Update and Delete commands use to find a row. Changing it on a loaded row
                // rewrites the key: the update finds the row by the original value and writes the
                // current one.
                return this.GetInt(ColumnNames.MediaEntity);
			}
			set
			{
                this.SetInt(ColumnNames.MediaEntity, value);
			}
		}

		/// <summary>
		/// 
		/// Maps to Media object filename column named 'AS_FILENAME'
		/// </summary>		
        public    string     Filename 
		{
			get
			{
                return this.GetString(ColumnNames.Filename);
			}
			set
			{
                this.SetString(ColumnNames.Filename, value);
			}
		}

		/// <summary>
		/// 
		/// Maps to Class of media object column named 'AS_GROUP'
		/// </summary>		
        public    string     Group 
		{
			get
			{
                // Group is a code column: GetCodeColumn("Group") returns its static list of
                // three-letter codes.
                return this.GetString(ColumnNames.Group);
			}
			set
			{
                this.SetString(ColumnNames.Group, value);
			}
		}

		/// <summary>
		/// 
		/// Maps to Subject code column named 'AS_LIB_GROUP'
		/// </summary>		
        public    string     LibraryGroupCode 
		{
			get
			{
                // A code column whose codes are not a static list:
                // _TalratixMediaCodeValues.LibraryGroupCode loads them from the LIB_GROUPS table
                // over the LOCAL connection string. It is also the second key column in Update and
                // Delete.
                return this.GetString(ColumnNames.LibraryGroupCode);
			}
			set
			{
                this.SetString(ColumnNames.LibraryGroupCode, value);
			}
		}

		/// <summary>
		/// 
		/// Maps to S/W name/disk media column named 'AS_PLAY_VIA'
		/// </summary>		
        public    string     PlayVia 
		{
			get
			{
                return this.GetString(ColumnNames.PlayVia);
			}
			set
			{
                this.SetString(ColumnNames.PlayVia, value);
			}
		}

		/// <summary>
		/// 
		/// Maps to Security rating column named 'AS_SECURITY'
		/// </summary>		
        public    decimal?     Security 
		{
			get
			{
                // Held as a decimal, but both parameter classes declare precision 2 and scale 0,
                // which describes whole numbers of at most two digits.
                return this.GetDecimal(ColumnNames.Security);
			}
			set
			{
                this.SetDecimal(ColumnNames.Security, value);
			}
		}

		/// <summary>
		/// 
		/// Maps to Media sequence column named 'AS_SEQUENCE'
		/// </summary>		
        public    int?     Sequence 
		{
			get
			{
                return this.GetInt(ColumnNames.Sequence);
			}
			set
			{
                this.SetInt(ColumnNames.Sequence, value);
			}
		}

		/// <summary>
		/// 
		/// Maps to Type of media [C or A] column named 'AS_TYPE'
		/// </summary>		
        public    string     Type 
		{
			get
			{
                // A code column whose static list holds the single letters C and A. AS_TYPE is the
                // third key column in Update and Delete.
                return this.GetString(ColumnNames.Type);
			}
			set
			{
                this.SetString(ColumnNames.Type, value);
			}
		}

		/// <summary>
		/// 
		/// Maps to Cataloguist/editor column named 'AS_WHO'
		/// </summary>		
        public    string     User 
		{
			get
			{
                // The property name User differs from the column name AS_WHO. ColumnNames.User and
                // ColumnDBNames.AS_WHO are the two entries that connect them.
                return this.GetString(ColumnNames.User);
			}
			set
			{
                this.SetString(ColumnNames.User, value);
			}
		}

        #endregion // Table Properties
		
		#region WhereParameter TearOff's
		
		/// <summary>
		/// Created on first use of Where and dropped by FlushData, so each flush gives the next
		/// query a fresh set of cached where-parameters.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Returns the same clause, and with it the same cached parameters, on every read until
		/// FlushData clears the field.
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
		/// Hands out one cached WhereParameter per column. The first read of, say, Where.Brief
		/// builds the parameter through TearOff, which also registers it on the entity's Query.
		/// Every later read returns that same object, so reading Where.Brief twice still leaves a
		/// single Brief condition on the query.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Takes the entity as a DataEntity, so the tear-off reaches Query and ConnectionString
			/// through the base type.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public WhereParameter Brief
			{
				get
				{
					// Null means the column has not been requested since this clause was created.
					// TearOff is read only in that case, and therefore registers the parameter
					// only once.
					if(Brief_W == null)
					{
						Brief_W = TearOff.Brief;
					}
					
					return Brief_W;
				}
			}

			public WhereParameter Date
			{
				get
				{
					if(Date_W == null)
					{
						Date_W = TearOff.Date;
					}
					
					return Date_W;
				}
			}

			public WhereParameter MediaEntity
			{
				get
				{
					if(MediaEntity_W == null)
					{
						MediaEntity_W = TearOff.MediaEntity;
					}
					
					return MediaEntity_W;
				}
			}

			public WhereParameter Filename
			{
				get
				{
					if(Filename_W == null)
					{
						Filename_W = TearOff.Filename;
					}
					
					return Filename_W;
				}
			}

			public WhereParameter Group
			{
				get
				{
					if(Group_W == null)
					{
						Group_W = TearOff.Group;
					}
					
					return Group_W;
				}
			}

			public WhereParameter LibraryGroupCode
			{
				get
				{
					if(LibraryGroupCode_W == null)
					{
						LibraryGroupCode_W = TearOff.LibraryGroupCode;
					}
					
					return LibraryGroupCode_W;
				}
			}

			public WhereParameter PlayVia
			{
				get
				{
					if(PlayVia_W == null)
					{
						PlayVia_W = TearOff.PlayVia;
					}
					
					return PlayVia_W;
				}
			}

			public WhereParameter Security
			{
				get
				{
					if(Security_W == null)
					{
						Security_W = TearOff.Security;
					}
					
					return Security_W;
				}
			}

			public WhereParameter Sequence
			{
				get
				{
					if(Sequence_W == null)
					{
						Sequence_W = TearOff.Sequence;
					}
					
					return Sequence_W;
				}
			}

			public WhereParameter Type
			{
				get
				{
					if(Type_W == null)
					{
						Type_W = TearOff.Type;
					}
					
					return Type_W;
				}
			}

			public WhereParameter User
			{
				get
				{
					if(User_W == null)
					{
						User_W = TearOff.User;
					}
					
					return User_W;
				}
			}

			/// <summary>
			/// Created lazily and shared by every cached property of this clause.
			/// </summary>
			private WhereParameterTearOff tearOff;

            /// <summary>
            /// Public as well as used internally, so callers can reach the uncached path directly.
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
		
            /// <summary>
            /// Unlike the cached properties above, each read here builds a new WhereParameter and
            /// adds it to the query. Reading TearOff.Brief twice therefore puts two Brief
            /// conditions on the query, which is how more than one condition can be placed on the
            /// same column.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                public WhereParameter Brief
                {
                    get
                    {
                        WhereParameter where = null;
                        // A connection string containing CONNECT_DATA=, as an Oracle connect
                        // descriptor does, selects the Oracle-typed parameter. Any other string
                        // gets the OleDb-typed parameter. The column name is AS_BRIEF either way.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Brief, _TalratixMedia.ParametersOracle.Brief);
                        }
                        else
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Brief, _TalratixMedia.Parameters.Brief);
                        }

                        // Registration happens inside the getter, so merely reading this property
                        // changes the pending query.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Date
                {
                    get
                    {
                        WhereParameter where = null;
                        // Dates are typed DBTimeStamp on the OleDb side and Date on the Oracle
                        // side.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Date, _TalratixMedia.ParametersOracle.Date);
                        }
                        else
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Date, _TalratixMedia.Parameters.Date);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter MediaEntity
                {
                    get
                    {
                        WhereParameter where = null;
                        // Integer on the OleDb side and Int32 on the Oracle side, both matching
                        // the int? property.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.MediaEntity, _TalratixMedia.ParametersOracle.MediaEntity);
                        }
                        else
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.MediaEntity, _TalratixMedia.Parameters.MediaEntity);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Filename
                {
                    get
                    {
                        WhereParameter where = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Filename, _TalratixMedia.ParametersOracle.Filename);
                        }
                        else
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Filename, _TalratixMedia.Parameters.Filename);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Group
                {
                    get
                    {
                        WhereParameter where = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Group, _TalratixMedia.ParametersOracle.Group);
                        }
                        else
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Group, _TalratixMedia.Parameters.Group);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter LibraryGroupCode
                {
                    get
                    {
                        WhereParameter where = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.LibraryGroupCode, _TalratixMedia.ParametersOracle.LibraryGroupCode);
                        }
                        else
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.LibraryGroupCode, _TalratixMedia.Parameters.LibraryGroupCode);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter PlayVia
                {
                    get
                    {
                        WhereParameter where = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.PlayVia, _TalratixMedia.ParametersOracle.PlayVia);
                        }
                        else
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.PlayVia, _TalratixMedia.Parameters.PlayVia);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Security
                {
                    get
                    {
                        WhereParameter where = null;
                        // Both branches carry the same decimal shape, precision 2 and scale 0.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Security, _TalratixMedia.ParametersOracle.Security);
                        }
                        else
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Security, _TalratixMedia.Parameters.Security);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Sequence
                {
                    get
                    {
                        WhereParameter where = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Sequence, _TalratixMedia.ParametersOracle.Sequence);
                        }
                        else
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Sequence, _TalratixMedia.Parameters.Sequence);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter Type
                {
                    get
                    {
                        WhereParameter where = null;
                        // Both branches allow one character, matching the single-letter codes C
                        // and A.
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Type, _TalratixMedia.ParametersOracle.Type);
                        }
                        else
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.Type, _TalratixMedia.Parameters.Type);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                public WhereParameter User
                {
                    get
                    {
                        WhereParameter where = null;
                        if (this.whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.User, _TalratixMedia.ParametersOracle.User);
                        }
                        else
                        {
                            where = new WhereParameter(_TalratixMedia.ColumnNames.User, _TalratixMedia.Parameters.User);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// The owning clause. Its private entity field is reachable here because this class
                /// is nested inside WhereClause.
                /// </summary>
                public WhereClause whereClause;
            }

			/// <summary>
			/// The entity whose Query receives every parameter built by TearOff and whose
			/// ConnectionString picks the provider.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Per-column caches filled on the first read of the matching property. Each stays set
			/// until FlushData discards the whole clause.
			/// </summary>
			private WhereParameter Brief_W;
			private WhereParameter Date_W;
			private WhereParameter MediaEntity_W;
			private WhereParameter Filename_W;
			private WhereParameter Group_W;
			private WhereParameter LibraryGroupCode_W;
			private WhereParameter PlayVia_W;
			private WhereParameter Security_W;
			private WhereParameter Sequence_W;
			private WhereParameter Type_W;
			private WhereParameter User_W;
		}
		#endregion
	
		#region Aggregate Clause
		/// <summary>
		/// Built lazily like whereClause and also reset by FlushData.
		/// </summary>
		private AggregateClause aggregateClause = null;
		
		/// <summary>
		/// Returns one clause per entity until the next flush, so its cached aggregate parameters
		/// persist across reads.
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
		/// Follows the same caching pattern as WhereClause, but parameters are built from the
		/// column name alone and no connection string check is made.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Keeps the entity so the tear-off can register aggregates on its Query.
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			public AggregateParameter Brief
			{
				get
				{
					if(Brief_W == null)
					{
						// The first read registers the aggregate through TearOff. Later reads
						// reuse that object without adding another.
						Brief_W = TearOff.Brief;
					}

					return Brief_W;
				}
			}

			public AggregateParameter Date
			{
				get
				{
					if(Date_W == null)
					{
						Date_W = TearOff.Date;
					}

					return Date_W;
				}
			}

			public AggregateParameter MediaEntity
			{
				get
				{
					if(MediaEntity_W == null)
					{
						MediaEntity_W = TearOff.MediaEntity;
					}

					return MediaEntity_W;
				}
			}

			public AggregateParameter Filename
			{
				get
				{
					if(Filename_W == null)
					{
						Filename_W = TearOff.Filename;
					}

					return Filename_W;
				}
			}

			public AggregateParameter Group
			{
				get
				{
					if(Group_W == null)
					{
						Group_W = TearOff.Group;
					}

					return Group_W;
				}
			}

			public AggregateParameter LibraryGroupCode
			{
				get
				{
					if(LibraryGroupCode_W == null)
					{
						LibraryGroupCode_W = TearOff.LibraryGroupCode;
					}

					return LibraryGroupCode_W;
				}
			}

			public AggregateParameter PlayVia
			{
				get
				{
					if(PlayVia_W == null)
					{
						PlayVia_W = TearOff.PlayVia;
					}

					return PlayVia_W;
				}
			}

			public AggregateParameter Security
			{
				get
				{
					if(Security_W == null)
					{
						Security_W = TearOff.Security;
					}

					return Security_W;
				}
			}

			public AggregateParameter Sequence
			{
				get
				{
					if(Sequence_W == null)
					{
						Sequence_W = TearOff.Sequence;
					}

					return Sequence_W;
				}
			}

			public AggregateParameter Type
			{
				get
				{
					if(Type_W == null)
					{
						Type_W = TearOff.Type;
					}

					return Type_W;
				}
			}

			public AggregateParameter User
			{
				get
				{
					if(User_W == null)
					{
						User_W = TearOff.User;
					}

					return User_W;
				}
			}

			/// <summary>
			/// Created on demand and shared by every cached aggregate property of this clause.
			/// </summary>
			private AggregateParameterTearOff tearOff;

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

            /// <summary>
            /// Each read creates a new AggregateParameter for the column and adds it to the query,
            /// so repeated reads add repeated aggregate terms.
            /// </summary>
            public class AggregateParameterTearOff
            {
                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }

                public AggregateParameter Brief
                {
                    get
                    {
                        // Built from ColumnNames.Brief, which is the database name AS_BRIEF, not
                        // the property name.
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Brief);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Date
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Date);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter MediaEntity
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.MediaEntity);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Filename
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Filename);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Group
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Group);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter LibraryGroupCode
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.LibraryGroupCode);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter PlayVia
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.PlayVia);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Security
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Security);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Sequence
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Sequence);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter Type
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.Type);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                public AggregateParameter User
                {
                    get
                    {
                        AggregateParameter aggregate = new AggregateParameter(ColumnNames.User);
                        this.aggregateClause.entity.Query.AddAggregateParameter(aggregate);
                        return aggregate;
                    }
                }

                /// <summary>
                /// Set once by the constructor. Its entity supplies the Query that every getter
                /// here appends to.
                /// </summary>
                private AggregateClause aggregateClause;
            }

			/// <summary>
			/// Receives every aggregate parameter through its Query.
			/// </summary>
			private DataEntity entity;
			private AggregateParameter Brief_W;
			private AggregateParameter Date_W;
			private AggregateParameter MediaEntity_W;
			private AggregateParameter Filename_W;
			private AggregateParameter Group_W;
			private AggregateParameter LibraryGroupCode_W;
			private AggregateParameter PlayVia_W;
			private AggregateParameter Security_W;
			private AggregateParameter Sequence_W;
			private AggregateParameter Type_W;
			private AggregateParameter User_W;
		}
		#endregion
		
		#region HavingParameter Tear Off's
		/// <summary>
		/// Built lazily and cleared by FlushData, like the where and aggregate clauses.
		/// </summary>
		private HavingClause havingClause;
		
		/// <summary>
		/// Returns the same clause until the next flush, keeping its per-column having parameters.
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
		/// Applies the same pattern to HAVING terms: one parameter per column is cached in this
		/// clause, while every TearOff read builds and registers a new one.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            public HavingParameter Brief
			{
				get
				{
					if(Brief_W == null)
					{
						// Only the first read after the clause is created reaches TearOff, so only
						// one having term is registered through this property.
						Brief_W = TearOff.Brief;
					}

					return Brief_W;
				}
			}

			public HavingParameter Date
			{
				get
				{
					if(Date_W == null)
					{
						Date_W = TearOff.Date;
					}

					return Date_W;
				}
			}

			public HavingParameter MediaEntity
			{
				get
				{
					if(MediaEntity_W == null)
					{
						MediaEntity_W = TearOff.MediaEntity;
					}

					return MediaEntity_W;
				}
			}

			public HavingParameter Filename
			{
				get
				{
					if(Filename_W == null)
					{
						Filename_W = TearOff.Filename;
					}

					return Filename_W;
				}
			}

			public HavingParameter Group
			{
				get
				{
					if(Group_W == null)
					{
						Group_W = TearOff.Group;
					}

					return Group_W;
				}
			}

			public HavingParameter LibraryGroupCode
			{
				get
				{
					if(LibraryGroupCode_W == null)
					{
						LibraryGroupCode_W = TearOff.LibraryGroupCode;
					}

					return LibraryGroupCode_W;
				}
			}

			public HavingParameter PlayVia
			{
				get
				{
					if(PlayVia_W == null)
					{
						PlayVia_W = TearOff.PlayVia;
					}

					return PlayVia_W;
				}
			}

			public HavingParameter Security
			{
				get
				{
					if(Security_W == null)
					{
						Security_W = TearOff.Security;
					}

					return Security_W;
				}
			}

			public HavingParameter Sequence
			{
				get
				{
					if(Sequence_W == null)
					{
						Sequence_W = TearOff.Sequence;
					}

					return Sequence_W;
				}
			}

			public HavingParameter Type
			{
				get
				{
					if(Type_W == null)
					{
						Type_W = TearOff.Type;
					}

					return Type_W;
				}
			}

			public HavingParameter User
			{
				get
				{
					if(User_W == null)
					{
						User_W = TearOff.User;
					}

					return User_W;
				}
			}

			/// <summary>
			/// Created on demand and shared by every cached having property.
			/// </summary>
			private HavingParameterTearOff tearOff;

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

            /// <summary>
            /// Each getter creates a HavingParameter from the database column name and appends it
            /// to the query's having list. Nothing is cached at this level.
            /// </summary>
            public class HavingParameterTearOff
            {
                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public HavingParameter Brief
                {
                    get
                    {
                        // Uses the database name AS_BRIEF, the same name the where and aggregate
                        // tear-offs use.
                        HavingParameter having = new HavingParameter(ColumnNames.Brief);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter Date
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Date);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter MediaEntity
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.MediaEntity);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter Filename
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Filename);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter Group
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Group);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter LibraryGroupCode
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.LibraryGroupCode);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter PlayVia
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.PlayVia);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter Security
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Security);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter Sequence
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Sequence);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter Type
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.Type);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                public HavingParameter User
                {
                    get
                    {
                        HavingParameter having = new HavingParameter(ColumnNames.User);
                        this.havingClause.entity.Query.AddHavingParameter(having);
                        return having;
                    }
                }

                /// <summary>
                /// Set once by the constructor. Its entity provides the Query.
                /// </summary>
                private HavingClause havingClause;
            }

			private DataEntity entity;
			private HavingParameter Brief_W;
			private HavingParameter Date_W;
			private HavingParameter MediaEntity_W;
			private HavingParameter Filename_W;
			private HavingParameter Group_W;
			private HavingParameter LibraryGroupCode_W;
			private HavingParameter PlayVia_W;
			private HavingParameter Security_W;
			private HavingParameter Sequence_W;
			private HavingParameter Type_W;
			private HavingParameter User_W;
		}
		#endregion
		
		#region StringPropertyNames
        /// <summary>
        /// Maps property names to database column names. GetColumnDBName finds entries here by
        /// reflection, so each property name must match the entity property and the Parameters
        /// entry of the same name; for example, "LibraryGroupCode" resolves to AS_LIB_GROUP.
        /// </summary>
        public class ColumnNames
		{
            public static string Brief { get { return "AS_BRIEF"; } }
            public static string Date { get { return "AS_DATE"; } }
            public static string MediaEntity { get { return "AS_ENTITY"; } }
            public static string Filename { get { return "AS_FILENAME"; } }
            public static string Group { get { return "AS_GROUP"; } }
            public static string LibraryGroupCode { get { return "AS_LIB_GROUP"; } }
            public static string PlayVia { get { return "AS_PLAY_VIA"; } }
            public static string Security { get { return "AS_SECURITY"; } }
            public static string Sequence { get { return "AS_SEQUENCE"; } }
            public static string Type { get { return "AS_TYPE"; } }
            public static string User { get { return "AS_WHO"; } }
        }
        #endregion

        /// <summary>
        /// Maps database column names back to property names. GetColumnFriendlyName reads this map
        /// through reflection, and SetCodeColumns uses it to rename AS_WHO to User and so on in the
        /// loaded DataTable.
        /// </summary>
        public class ColumnDBNames
        {
            public static string AS_BRIEF { get { return "Brief"; } }
            public static string AS_DATE { get { return "Date"; } }
            public static string AS_ENTITY { get { return "MediaEntity"; } }
            public static string AS_FILENAME { get { return "Filename"; } }
            public static string AS_GROUP { get { return "Group"; } }
            public static string AS_LIB_GROUP { get { return "LibraryGroupCode"; } }
            public static string AS_PLAY_VIA { get { return "PlayVia"; } }
            public static string AS_SECURITY { get { return "Security"; } }
            public static string AS_SEQUENCE { get { return "Sequence"; } }
            public static string AS_TYPE { get { return "Type"; } }
            public static string AS_WHO { get { return "User"; } }
        }

		#region Parameters
		/// <summary>
		/// Holds the OleDb parameter shape for each column. Every getter returns a new object,
		/// because an OleDbParameter cannot sit in two parameter collections and the update command
		/// adds MediaEntity, LibraryGroupCode and Type twice. GetTable also reads the name, size,
		/// precision and scale of these parameters through reflection, so they define column
		/// metadata as well as SQL binding.
		/// </summary>
		protected class Parameters
		{
            public static OleDbParameter Brief
            {
                get
                {
                    // The names carry an @ prefix, but the commands use positional ? markers, so
                    // OleDb matches parameters by the order they are added, not by name.
                    return new OleDbParameter("@AS_BRIEF", OleDbType.VarWChar, 50);
                }
            }

            public static OleDbParameter Date
            {
                get
                {
                    return new OleDbParameter("@AS_DATE", OleDbType.DBTimeStamp);
                }
            }

            public static OleDbParameter MediaEntity
            {
                get
                {
                    return new OleDbParameter("@AS_ENTITY", OleDbType.Integer);
                }
            }

            public static OleDbParameter Filename
            {
                get
                {
                    return new OleDbParameter("@AS_FILENAME", OleDbType.VarWChar, 50);
                }
            }

            public static OleDbParameter Group
            {
                get
                {
                    // A width of three characters fits the three-letter codes listed in
                    // _TalratixMediaCodes.Group.
                    return new OleDbParameter("@AS_GROUP", OleDbType.VarWChar, 3);
                }
            }

            public static OleDbParameter LibraryGroupCode
            {
                get
                {
                    // Thirty characters for the library group code, the column whose codes
                    // _TalratixMediaCodeValues reads from LIB_GROUPS.
                    return new OleDbParameter("@AS_LIB_GROUP", OleDbType.VarWChar, 30);
                }
            }

            public static OleDbParameter PlayVia
            {
                get
                {
                    return new OleDbParameter("@AS_PLAY_VIA", OleDbType.VarWChar, 50);
                }
            }

            public static OleDbParameter Security
            {
                get
                {
                    // Precision 2 with scale 0 describes whole numbers of at most two digits.
                    OleDbParameter parameter = new OleDbParameter("@AS_SECURITY", OleDbType.Decimal);
                    parameter.Precision = 2;
                    parameter.Scale = 0;
                    return parameter;
                }
            }

            public static OleDbParameter Sequence
            {
                get
                {
                    return new OleDbParameter("@AS_SEQUENCE", OleDbType.Integer);
                }
            }

            public static OleDbParameter Type
            {
                get
                {
                    // A width of one character fits the single-letter codes listed in
                    // _TalratixMediaCodes.Type.
                    return new OleDbParameter("@AS_TYPE", OleDbType.VarWChar, 1);
                }
            }

            public static OleDbParameter User
            {
                get
                {
                    return new OleDbParameter("@AS_WHO", OleDbType.VarWChar, 25);
                }
            }
		}
		#endregion

        #region ParametersOracle
        /// <summary>
        /// Oracle counterparts of Parameters, with the same names, widths and decimal shape.
        /// NVarchar2 takes the place of VarWChar, Int32 of Integer and Date of DBTimeStamp.
        /// GetTable reads only the OleDb class, not this one.
        /// </summary>
        protected class ParametersOracle
        {
            public static Oracle.ManagedDataAccess.Client.OracleParameter Brief
            {
                get
                {
                    // The @-prefixed name does not match the :n markers in the Oracle SQL. Binding
                    // relies on position, because OracleCommand binds by position unless
                    // BindByName is set.
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@AS_BRIEF", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Date
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@AS_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter MediaEntity
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@AS_ENTITY", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Filename
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@AS_FILENAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Group
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@AS_GROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter LibraryGroupCode
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@AS_LIB_GROUP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 30);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter PlayVia
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@AS_PLAY_VIA", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 50);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Security
            {
                get
                {
                    // Uses the same precision and scale as the OleDb Security parameter, so both
                    // providers describe the column alike.
                    Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@AS_SECURITY", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal);
                    parameter.Precision = 2;
                    parameter.Scale = 0;
                    return parameter;
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Sequence
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@AS_SEQUENCE", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter Type
            {
                get
                {
                    // One character, matching the single-letter Type codes.
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@AS_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
                }
            }

            public static Oracle.ManagedDataAccess.Client.OracleParameter User
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@AS_WHO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
                }
            }
        }
        #endregion

        /// <summary>
        /// Finds a static property of _TalratixMediaCodes named colName and returns its dictionary;
        /// for example, "Group" returns the three Group codes. For any other name, such as "Brief",
        /// or when CodeColumns is false, it returns an empty dictionary rather than null, so
        /// callers can test Count directly.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            Dictionary<string, string> codes = new Dictionary<string, string>();
            if (this.CodeColumns)
            {
                Type type = typeof(_TalratixMedia._TalratixMediaCodes);
                // The lookup is case-sensitive and needs the exact property name, so "group" finds
                // nothing.
                PropertyInfo propertyInfo = type.GetProperty(colName);

                if (propertyInfo != null)
                {
                    // The target is null because the code properties are static. Each call builds
                    // a new dictionary.
                    codes = (Dictionary<string, string>)propertyInfo.GetValue(null, null);
                }
            }
            return codes;
        }

        /// <summary>
        /// Static code definitions keyed by property name. Group and Type list codes mapped to
        /// themselves. LibraryGroupCode instead describes where its codes are stored, and
        /// _TalratixMediaCodeValues uses that description to run a lookup.
        /// </summary>
        public class _TalratixMediaCodes
        {
            public static Dictionary<string, string> Group
            {
                get
                {
                    // Built anew on every read, so a caller that changes the returned dictionary
                    // does not affect later reads.
                    Dictionary<string, string> Group = new Dictionary<string, string>();
                    Group.Add("IMA", "IMA");
                    Group.Add("AUD", "AUD");
                    Group.Add("VID", "VID");
                    return Group;
                }
            }

            public static Dictionary<string, string> LibraryGroupCode
            {
                get
                {
                    Dictionary<string, string> LibraryGroupCode = new Dictionary<string, string>();
                    // _TalratixMediaCodeValues reads the TableDb, ColumnDb and ColumnDescDb
                    // entries to build its query. Because this dictionary has entries at all,
                    // GetCodeColumnData treats AS_LIB_GROUP as a code column.
                    LibraryGroupCode.Add("Db", "LOCAL");
                    LibraryGroupCode.Add("Table", "LibraryGroups");
                    LibraryGroupCode.Add("Column", "Code");
                    LibraryGroupCode.Add("ColumnDesc", "Code");
                    LibraryGroupCode.Add("TableDb", "LIB_GROUPS");
                    LibraryGroupCode.Add("ColumnDb", "LG_GROUP");
                    LibraryGroupCode.Add("ColumnDescDb", "LG_GROUP");
                    return LibraryGroupCode;
                }
            }

            public static Dictionary<string, string> Type
            {
                get
                {
                    Dictionary<string, string> Type = new Dictionary<string, string>();
                    // Each key equals its value. SetCodeColumns adds a Desc column only when some
                    // code differs from its text.
                    Type.Add("C", "C");
                    Type.Add("A", "A");
                    return Type;
                }
            }
        }

        /// <summary>
        /// Per-instance caches of code-to-text lookups for the three code columns. Group and Type
        /// come from the static lists through the base GetStaticLookup, while LibraryGroupCode
        /// queries a database table. GetCodeColumnData builds this class through its four-string
        /// constructor by reflection, so that constructor's signature must stay as it is.
        /// </summary>
        public class _TalratixMediaCodeValues : DataEntityCodes
        {
            /// <summary>
            /// Only the four-string constructor supplies the LOCAL connection string that
            /// LibraryGroupCode passes to its lookup.
            /// </summary>
            public _TalratixMediaCodeValues()
            {
                this.db = String.Empty;
            }

            /// <summary>
            /// The connection strings are kept on the base class, where GetConnectString later
            /// picks one by database name. LibraryGroupCode asks for LOCAL.
            /// </summary>
            public _TalratixMediaCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = String.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            /// <summary>
            /// The static list is turned into an object-keyed dictionary by the base
            /// GetStaticLookup and then cached.
            /// </summary>
            public Dictionary<object, object> Group
            {
                get
                {
                    // Filled on the first read and kept for the life of this object.
                    if (groupValues == null)
                    {
                        groupValues = this.GetStaticLookup(_TalratixMedia._TalratixMediaCodes.Group);
                    }
                    return groupValues;
                }
            }

            public Dictionary<object, object> LibraryGroupCode
            {
                get
                {
                    
                    // Only a null cache leads to a new query. An empty dictionary is cached like
                    // any other result.
                    if (libraryGroupCodeValues == null)
                    {
                        // Reads the code and description columns named in the LibraryGroupCode
                        // descriptor from its table, over the LOCAL connection string given to the
                        // constructor.
                        _TalratixMedia_CodesLookup lookup = new _TalratixMedia_CodesLookup(_TalratixMedia._TalratixMediaCodes.LibraryGroupCode["TableDb"]);
                        libraryGroupCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _TalratixMedia._TalratixMediaCodes.LibraryGroupCode["ColumnDb"], _TalratixMedia._TalratixMediaCodes.LibraryGroupCode["ColumnDescDb"]);
                        
                    }
                    return libraryGroupCodeValues;
                }
            }

            public Dictionary<object, object> Type
            {
                get
                {
                    if (typeValues == null)
                    {
                        typeValues = this.GetStaticLookup(_TalratixMedia._TalratixMediaCodes.Type);
                    }
                    return typeValues;
                }
            }

            /// <summary>
            /// One cache per code column. Null means not yet loaded.
            /// </summary>
            private Dictionary<object, object> groupValues;
            private Dictionary<object, object> libraryGroupCodeValues;
            private Dictionary<object, object> typeValues;

            string db = String.Empty;
        }

        /// <summary>
        /// Drops the three clause objects, and with them every cached where, aggregate and having
        /// parameter, before the base flush. Without this, properties such as Where.Brief would
        /// keep returning parameters registered on an earlier query.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
            // The base class cannot see these private fields, so they are reset here rather than
            // there.
            base.FlushData();
        }
        
        /// <summary>
        /// Maps a database column name to its property name through ColumnDBNames; for example,
        /// "AS_LIB_GROUP" becomes "LibraryGroupCode". An unknown name returns the empty string,
        /// which SetCodeColumns treats as "keep the current name". GetProperty is case-sensitive
        /// here, so "as_brief" is unknown too.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            Type type = typeof(_TalratixMedia.ColumnDBNames);
            PropertyInfo propertyInfo = type.GetProperty(colName);

            if (propertyInfo == null)
            {
                return String.Empty;
            }

            // The property value is read with a null target because the ColumnDBNames members are
            // static.
            string friendlyName = (string)propertyInfo.GetValue(null, null);
            return friendlyName;
        }

        /// <summary>
        /// Maps in the opposite direction through ColumnNames; for example, "User" becomes
        /// "AS_WHO". An unknown name returns the empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            Type type = typeof(_TalratixMedia.ColumnNames);
            PropertyInfo propertyInfo = type.GetProperty(colName);

            if (propertyInfo == null)
            {
                return String.Empty;
            }

            string dbName = (string)propertyInfo.GetValue(null, null);
            return dbName;
        }

        /// <summary>
        /// Builds column metadata without touching the database. For each public property of
        /// Parameters it takes the property name, its database name, the DbType, size, precision
        /// and scale of a new OleDbParameter, and the static code list. The CodeValues given to
        /// each Column stay empty; GetTableAndCodeValues is the variant that loads them.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();

            // get table data from Parameter properties
            Type type = typeof(Parameters);
            // GetProperties with no arguments returns public static as well as instance
            // properties, which picks up every static getter of Parameters. Each one becomes a
            // column.
            PropertyInfo[] props = type.GetProperties();
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    string propName = props[i].Name;
                    // A property name such as "Security" gives the database name AS_SECURITY
                    // through ColumnNames.
                    string colName = this.GetColumnDBName(propName);
                    // GetValue with a null target runs the static getter. The resulting
                    // OleDbParameter is only read here and never added to a command.
                    OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
                    // OleDbParameter derives DbType from its OleDbType, so VarWChar gives "String"
                    // and Integer gives "Int32".
                    string type_ = param.DbType.ToString();
                    // Size is the width given in Parameters, for example 50 for Brief and 1 for
                    // Type. Parameters built without a width report 0.
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;

                    // check if the column has codes and get the codes if they exist
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // Left empty, so only the static code list travels with this table.
                    CodeValues codeValues = new CodeValues();

                    Column column = new Column(colName, propName, type_, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }

            // build the table and it's properties
            Table talratixMediaTable = new Table("TalratixMedia", "TALRATIX_MEDIA", TalratixDatabase.LIB.ToString(), true, columns);
            return talratixMediaTable;
        }

        /// <summary>
        /// Walks the columns the same way as GetTable, but loads each column's CodeValues through
        /// GetCodeColumnData, which can query the database. For LibraryGroupCode it reads the
        /// lookup table over the LOCAL connection string. Columns without codes get an empty
        /// CodeValues.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();

            // get table data from Parameter properties
            Type type = typeof(Parameters);
            PropertyInfo[] props = type.GetProperties();
            if (props.Length > 0)
            {
                for (int i = 0; i < props.Length; i++)
                {
                    string propName = props[i].Name;
                    string colName = this.GetColumnDBName(propName);
                    OleDbParameter param = (OleDbParameter)props[i].GetValue(null, null);
                    string type_ = param.DbType.ToString();
                    int size = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;

                    // check if the column has codes and get the codes if they exist
                    Dictionary<string, string> codes = this.GetCodeColumn(propName);
                    // GetCodeColumnData creates a new _TalratixMediaCodeValues per column, so
                    // lookup caches are not shared between columns or between calls.
                    CodeValues codeValues = this.GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column column = new Column(colName, propName, type_, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }

            // build the table and it's properties
            Table talratixMediaTable = new Table("TalratixMedia", "TALRATIX_MEDIA", TalratixDatabase.LIB.ToString(), true, columns);
            return talratixMediaTable;
        }

        /// <summary>
        /// Returns an empty CodeValues when code handling is off or codes is empty. Otherwise it
        /// constructs _TalratixMediaCodeValues by reflection with the four connection strings,
        /// reads the property named colName, and keeps the result under colName only if it has
        /// entries. codes must not be null, because its Count is read first.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            // codes.Count, not colName, decides whether a lookup is attempted. The empty
            // dictionary that GetCodeColumn returns for a plain column stops processing here.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type parent = typeof(_TalratixMedia);
                // Found by name among the nested types, so the string must match the class
                // declared above.
                Type entityType = parent.GetNestedType("_TalratixMediaCodeValues");

                // The argument types are listed explicitly so GetConstructor selects the
                // four-string overload rather than the parameterless one.
                object[] args = new object[]{connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS};
                Type[] argType = new Type[]{typeof(String), typeof(String), typeof(String), typeof(String)};
                object talratixMediaCodeValues = entityType.GetConstructor(argType).Invoke(args);
                // colName must name a property of _TalratixMediaCodeValues. GetCodeColumn returns
                // codes only for Group, LibraryGroupCode and Type, so passing its result for the
                // same colName keeps the two consistent.
                PropertyInfo propertyInfo = typeof(_TalratixMediaCodeValues).GetProperty(colName);
                // The instance is new, so its cache is empty and this read performs the lookup,
                // which is a database query for LibraryGroupCode.
                Dictionary<object, object> data = (Dictionary<object, object>)propertyInfo.GetValue(talratixMediaCodeValues, null);
                // An empty result adds nothing, leaving codeValues empty as for a plain column.
                if (data.Count > 0)
                {
                    codeValues.Add(colName, data);
                }
            }
            return codeValues;
        }

        /// <summary>
        /// Works on the already filled DataTable in two stages. First it renames each database
        /// column to its property name. Then, when codes are enabled and requested, it adds a text
        /// column named after the code column plus Desc for each code column whose codes differ
        /// from their text, and fills that column row by row. The return value is the DataTable's
        /// row count, which neither stage changes.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            string friendlyName = String.Empty;

            // Renaming happens whether or not code columns are enabled, so even with addCodes
            // false the caller gets property names as column names.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // A column with no entry in ColumnDBNames keeps its name. This includes columns
                // that are already renamed, so a second call finds nothing more to rename.
                friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!String.IsNullOrEmpty(friendlyName))
                {
                    this.DataTable.Columns[i].ColumnName = friendlyName;
                }
            }

            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller that already holds the table with loaded code values can pass it in
                    // to skip the database lookups that GetTableAndCodeValues would run.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Collects one CodeValues per added Desc column, keyed by the Desc column
                    // name, so the fill loop can match columns to code lists.
                    List<CodeValues> codeColumns = new List<CodeValues>();
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];
                        bool hasChanges = false;

                        // The column must have codes and must be present in the DataTable under
                        // its FriendlyName, which has to match the name the renaming loop gave it.
                        if (column.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            hasChanges = false;
                            foreach (KeyValuePair<string, string> pair in column.CodeValues.Codes)
                            {
                                // One code whose key differs from its text is enough. When every
                                // code equals its text, as with IMA mapped to IMA, a description
                                // column would only repeat the code, so none is added.
                                if (!pair.Key.Equals(pair.Value))
                                {
                                    hasChanges = true;
                                    break;
                                }
                            }

                            if (hasChanges)
                            {
                                // The fill loop below looks for the Desc suffix and strips it, so
                                // the new name must end in exactly those four letters. Adding a
                                // column whose name already exists throws, so a second call with
                                // addCodes set fails here whenever a Desc column is needed again.
                                DataColumn descColumn = new DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(descColumn);

                                CodeValues codeValue = new CodeValues();
                                codeValue.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                codeColumns.Add(codeValue);
                            }
                        }
                    }

                    // Skips the row pass entirely when no Desc column was added.
                    if (codeColumns.Count > 0)
                    {
                        string column = String.Empty;
                        string colDesc = String.Empty;
                        string key = String.Empty;
                        // Visits every cell of every row. Only a column whose name ends in Desc
                        // and matches an added code column, ignoring case, is filled, so an
                        // unrelated column that happens to end in Desc is left alone.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow row = this.DataTable.Rows[i];
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Case is ignored on both sides of the match. Find returns
                                    // null for a Desc column that was not added above.
                                    CodeValues dataColumn = codeColumns.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (dataColumn != null)
                                    {
                                        // Strips the four-letter suffix to reach the code column;
                                        // for example, "GroupDesc" becomes "Group".
                                        column = colDesc.Remove(colDesc.Length - 4);
                                        try
                                        {
                                            // If the cast fails, as it does for DBNull, or the
                                            // lookup throws, the catch copies the raw cell value,
                                            // so the description falls back to the code itself.
                                            key = (string)row[column];
                                            row[colDesc] = dataColumn.Codes[key];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[column];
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
		
		#region Insert

		/// <summary>
		/// Builds an INSERT for all eleven columns with positional ? markers. OleDb ignores the @
		/// names and binds by order, so the eleven Add calls must follow the column list exactly.
		/// When a data adapter runs the command, each parameter takes its value from the column
		/// named in SourceColumn.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder query = new StringBuilder();
			query.AppendLine("Insert Into " + this.Table);
            query.AppendLine("(AS_BRIEF, AS_DATE, AS_ENTITY, AS_FILENAME, AS_GROUP, AS_LIB_GROUP, AS_PLAY_VIA, AS_SECURITY, AS_SEQUENCE, AS_TYPE, AS_WHO)");
			query.AppendLine("Values");
            // Eleven markers for eleven columns. Adding a column means adding it to the list,
            // adding a marker here, and adding a parameter below in the same position.
            query.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = query.ToString();

			OleDbParameter param;

			// Add returns the parameter it was given, so the next two lines configure the object
			// that is now in the command.
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Brief);
			param.SourceColumn = _TalratixMedia.ColumnNames.Brief;
			// Current is the value the row holds now, including edits not yet saved.
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Date);
			param.SourceColumn = _TalratixMedia.ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.MediaEntity);
			param.SourceColumn = _TalratixMedia.ColumnNames.MediaEntity;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Filename);
			param.SourceColumn = _TalratixMedia.ColumnNames.Filename;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Group);
			param.SourceColumn = _TalratixMedia.ColumnNames.Group;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.LibraryGroupCode);
			param.SourceColumn = _TalratixMedia.ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.PlayVia);
			param.SourceColumn = _TalratixMedia.ColumnNames.PlayVia;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Security);
			param.SourceColumn = _TalratixMedia.ColumnNames.Security;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Sequence);
			param.SourceColumn = _TalratixMedia.ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Type);
			param.SourceColumn = _TalratixMedia.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.User);
			param.SourceColumn = _TalratixMedia.ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		#endregion
		
		#region Update
	
		/// <summary>
		/// Sets all eleven columns from the row's current values and finds the row by AS_ENTITY,
		/// AS_LIB_GROUP and AS_TYPE. The fourteen ? markers need fourteen parameters in the same
		/// order: eleven Current ones, then the three key columns again with Original versions.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

			StringBuilder query = new StringBuilder();
			query.AppendLine("Update " + this.Table);
			query.AppendLine("Set ");
			query.AppendLine("AS_BRIEF = ?,");
    		query.AppendLine("AS_DATE = ?,");
    		query.AppendLine("AS_ENTITY = ?,");
    		query.AppendLine("AS_FILENAME = ?,");
    		query.AppendLine("AS_GROUP = ?,");
    		query.AppendLine("AS_LIB_GROUP = ?,");
    		query.AppendLine("AS_PLAY_VIA = ?,");
    		query.AppendLine("AS_SECURITY = ?,");
    		query.AppendLine("AS_SEQUENCE = ?,");
    		query.AppendLine("AS_TYPE = ?,");
    		query.AppendLine("AS_WHO = ?");
			query.AppendLine("Where");
			// These three columns act as the row key. No other column is compared, so every row
			// sharing all three values is updated.
			query.AppendLine("AS_ENTITY = ? and");
    		query.AppendLine("AS_LIB_GROUP = ? and");
    		query.AppendLine("AS_TYPE = ?");
			
			cmd.CommandText = query.ToString();	
			
			OleDbParameter param;

			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Brief);
			param.SourceColumn = _TalratixMedia.ColumnNames.Brief;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Date);
			param.SourceColumn = _TalratixMedia.ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.MediaEntity);
			param.SourceColumn = _TalratixMedia.ColumnNames.MediaEntity;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Filename);
			param.SourceColumn = _TalratixMedia.ColumnNames.Filename;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Group);
			param.SourceColumn = _TalratixMedia.ColumnNames.Group;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.LibraryGroupCode);
			param.SourceColumn = _TalratixMedia.ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.PlayVia);
			param.SourceColumn = _TalratixMedia.ColumnNames.PlayVia;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Security);
			param.SourceColumn = _TalratixMedia.ColumnNames.Security;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Sequence);
			param.SourceColumn = _TalratixMedia.ColumnNames.Sequence;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Type);
			param.SourceColumn = _TalratixMedia.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.User);
			param.SourceColumn = _TalratixMedia.ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			// The key is matched against the values as loaded, so a row whose AS_ENTITY,
			// AS_LIB_GROUP or AS_TYPE was edited is still found and receives the new key from the
			// Current values above. Each key parameter is a separate new object, because
			// Parameters returns a new one on every read.
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.MediaEntity);
			param.SourceColumn = _TalratixMedia.ColumnNames.MediaEntity;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.LibraryGroupCode);
			param.SourceColumn = _TalratixMedia.ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Type);
			param.SourceColumn = _TalratixMedia.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		#endregion
	
		#region Delete
	
		/// <summary>
		/// Deletes by the same three-column key using Original values, which are the only values a
		/// deleted DataRow still holds.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();

            StringBuilder query = new StringBuilder();
			query.AppendLine("Delete From " + this.Table);
			query.AppendLine("Where");
			query.AppendLine("AS_ENTITY = ? and");
    		query.AppendLine("AS_LIB_GROUP = ? and");
    		query.AppendLine("AS_TYPE = ?");
			cmd.CommandText = query.ToString();	

			OleDbParameter param;
			
			// Three Original-version parameters in the WHERE order: AS_ENTITY, AS_LIB_GROUP,
			// AS_TYPE.
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.MediaEntity);
			param.SourceColumn = _TalratixMedia.ColumnNames.MediaEntity;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.LibraryGroupCode);
			param.SourceColumn = _TalratixMedia.ColumnNames.LibraryGroupCode;
			param.SourceVersion = DataRowVersion.Original;
			param = cmd.Parameters.Add(_TalratixMedia.Parameters.Type);
			param.SourceColumn = _TalratixMedia.ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		#endregion

        #region Insert

        /// <summary>
        /// The Oracle version of the insert, with the same column list and order and :1 to :11
        /// markers. OracleCommand binds by position unless BindByName is set, so, as with OleDb,
        /// the Add order rather than the @ names pairs values with markers.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder query = new StringBuilder();
            query.AppendLine("Insert Into " + this.Table);
            query.AppendLine("(AS_BRIEF, AS_DATE, AS_ENTITY, AS_FILENAME, AS_GROUP, AS_LIB_GROUP, AS_PLAY_VIA, AS_SECURITY, AS_SEQUENCE, AS_TYPE, AS_WHO)");
            query.AppendLine("Values");
            // The numbers are positional markers. Beyond their order, they must line up with the
            // order the parameters are added below.
            query.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11)");
            cmd.CommandText = query.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter param;

            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Brief);
            param.SourceColumn = _TalratixMedia.ColumnNames.Brief;
            // SourceColumn holds the database column name, which is how the adapter finds each
            // value in the row.
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Date);
            param.SourceColumn = _TalratixMedia.ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.MediaEntity);
            param.SourceColumn = _TalratixMedia.ColumnNames.MediaEntity;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Filename);
            param.SourceColumn = _TalratixMedia.ColumnNames.Filename;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Group);
            param.SourceColumn = _TalratixMedia.ColumnNames.Group;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.LibraryGroupCode);
            param.SourceColumn = _TalratixMedia.ColumnNames.LibraryGroupCode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.PlayVia);
            param.SourceColumn = _TalratixMedia.ColumnNames.PlayVia;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Security);
            param.SourceColumn = _TalratixMedia.ColumnNames.Security;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Sequence);
            param.SourceColumn = _TalratixMedia.ColumnNames.Sequence;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Type);
            param.SourceColumn = _TalratixMedia.ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.User);
            param.SourceColumn = _TalratixMedia.ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        #endregion

        #region Update

        /// <summary>
        /// Mirrors the OleDb update with numbered markers :1 to :14. The last three, :12 to :14,
        /// are the key columns bound to Original values.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder query = new StringBuilder();
            query.AppendLine("Update " + this.Table);
            query.AppendLine("Set ");
            query.AppendLine("AS_BRIEF = :1,");
            query.AppendLine("AS_DATE = :2,");
            query.AppendLine("AS_ENTITY = :3,");
            query.AppendLine("AS_FILENAME = :4,");
            query.AppendLine("AS_GROUP = :5,");
            query.AppendLine("AS_LIB_GROUP = :6,");
            query.AppendLine("AS_PLAY_VIA = :7,");
            query.AppendLine("AS_SECURITY = :8,");
            query.AppendLine("AS_SEQUENCE = :9,");
            query.AppendLine("AS_TYPE = :10,");
            query.AppendLine("AS_WHO = :11");
            query.AppendLine("Where");
            // The marker numbers continue from the SET list, and the parameters for them are the
            // last three added below.
            query.AppendLine("AS_ENTITY = :12 and");
            query.AppendLine("AS_LIB_GROUP = :13 and");
            query.AppendLine("AS_TYPE = :14");

            cmd.CommandText = query.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter param;

            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Brief);
            param.SourceColumn = _TalratixMedia.ColumnNames.Brief;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Date);
            param.SourceColumn = _TalratixMedia.ColumnNames.Date;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.MediaEntity);
            param.SourceColumn = _TalratixMedia.ColumnNames.MediaEntity;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Filename);
            param.SourceColumn = _TalratixMedia.ColumnNames.Filename;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Group);
            param.SourceColumn = _TalratixMedia.ColumnNames.Group;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.LibraryGroupCode);
            param.SourceColumn = _TalratixMedia.ColumnNames.LibraryGroupCode;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.PlayVia);
            param.SourceColumn = _TalratixMedia.ColumnNames.PlayVia;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Security);
            param.SourceColumn = _TalratixMedia.ColumnNames.Security;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Sequence);
            param.SourceColumn = _TalratixMedia.ColumnNames.Sequence;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Type);
            param.SourceColumn = _TalratixMedia.ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.User);
            param.SourceColumn = _TalratixMedia.ColumnNames.User;
            param.SourceVersion = DataRowVersion.Current;
            // Original versions for the key, as in the OleDb update, so an edited key still
            // locates its row.
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.MediaEntity);
            param.SourceColumn = _TalratixMedia.ColumnNames.MediaEntity;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.LibraryGroupCode);
            param.SourceColumn = _TalratixMedia.ColumnNames.LibraryGroupCode;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Type);
            param.SourceColumn = _TalratixMedia.ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        #endregion

        #region Delete

        /// <summary>
        /// The Oracle version of the delete, with :1 to :3 bound to the Original key values in the
        /// order AS_ENTITY, AS_LIB_GROUP, AS_TYPE.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();

            StringBuilder query = new StringBuilder();
            query.AppendLine("Delete From " + this.Table);
            query.AppendLine("Where");
            query.AppendLine("AS_ENTITY = :1 and");
            query.AppendLine("AS_LIB_GROUP = :2 and");
            query.AppendLine("AS_TYPE = :3");
            cmd.CommandText = query.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter param;

            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.MediaEntity);
            param.SourceColumn = _TalratixMedia.ColumnNames.MediaEntity;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.LibraryGroupCode);
            param.SourceColumn = _TalratixMedia.ColumnNames.LibraryGroupCode;
            param.SourceVersion = DataRowVersion.Original;
            param = cmd.Parameters.Add(_TalratixMedia.ParametersOracle.Type);
            param.SourceColumn = _TalratixMedia.ColumnNames.Type;
            param.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        #endregion
	}
}
