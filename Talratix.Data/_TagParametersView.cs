/*
 * Maps the TAGPARAMETERSVIEW view onto typed properties and query builders that sit on top of
 * DataEntity. Each data property reads or writes its column through the base GetString, SetString,
 * GetInt and SetInt helpers, using the upper-case names in ColumnNames. The Where, Aggregate and
 * Having clause objects are created on first read, pass per-column parameters to the entity's
 * shared Query, and are dropped by FlushData. The schema and code-value helpers find their members
 * by name through reflection over the nested Parameters, ColumnNames, ColumnDBNames and code
 * classes, so property names must agree across those classes. SetCodeColumns renames a loaded
 * DataTable's columns and can add description columns filled from code maps.
 */
using System;
using System.Data;
using System.Reflection;
using System.Collections.Generic;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'TAGPARAMETERSVIEW' table
	/// </summary>
	/// <history>
	/// 11/19/2020 - Original
	/// </history>

	public abstract class _TagParametersView : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Null until Where is first read, and set back to null by FlushData. Every WhereParameter
		/// cached on this instance was added to Query through it, so replacing the reference starts
		/// a new set of cached conditions.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Created lazily by Aggregate and cleared by FlushData. Its cached per-column aggregates
		/// belong to whichever instance is current, so after a flush the same column can be
		/// registered again.
		/// </summary>
		private AggregateClause aggregateClause;
		/// <summary>
		/// Holds the HavingClause made on the first read of Having. FlushData resets it to null
		/// together with the other two clause fields.
		/// </summary>
		private HavingClause havingClause;

		/// <summary>
		/// Binds the entity to the TAGPARAMETERSVIEW view in the SETT database. Code columns start
		/// switched off, so the code lookups and description columns stay inactive unless
		/// CodeColumns is set later.
		/// </summary>
		public _TagParametersView()
		{
		 	// The same view name is also written out in GetTable and GetTableAndCodeValues, so
		 	// changing it here means changing it in both of those methods too.
		 	this.Table = "TAGPARAMETERSVIEW";
		 	// Marked as a view.
		 	this.IsView = true;
		 	// GetTable and GetTableAndCodeValues report the database as
		 	// TalratixDatabase.LIB.ToString(), which matches this value.
		 	this.DatabaseValue = TalratixDatabase.LIB;
			// While this is false, GetCodeColumn returns an empty map, GetCodeColumnData returns
			// empty values, and SetCodeColumns only renames columns.
			this.CodeColumns = false;
		}
	
		#region Data Properties
		/// <summary>
		/// A text column. Both parameter classes give SUBFIELD a length of one character, but this
		/// property does no length check of its own.
		/// </summary>
		public string Subfield
		{
			get
			{
				return this.GetString(ColumnNames.Subfield);
			}
			set
			{
				// The value is handed to SetString as given. Any trimming or validation would have
				// to happen in the base class or in the caller.
				this.SetString(ColumnNames.Subfield, value);
			}
		}
		/// <summary>
		/// A one-character text column in both parameter definitions, read and written through the
		/// upper-case name SUBFIELDADDSUBFIELD.
		/// </summary>
		public string SubfieldAddSubfield
		{
			get
			{
				return this.GetString(ColumnNames.SubfieldAddSubfield);
			}
			set
			{
				this.SetString(ColumnNames.SubfieldAddSubfield, value);
			}
		}
		/// <summary>
		/// Null when the column holds no value, as with the other int? properties.
		/// </summary>
		public int? SubfieldAddTag
		{
			get
			{
				return this.GetInt(ColumnNames.SubfieldAddTag);
			}
			set
			{
				this.SetInt(ColumnNames.SubfieldAddTag, value);
			}
		}
		/// <summary>
		/// A text column. Parameters and ParametersOracle both size SUBFIELDCREATEKEYWORDS to one
		/// character.
		/// </summary>
		public string SubfieldCreateKeywords
		{
			get
			{
				return this.GetString(ColumnNames.SubfieldCreateKeywords);
			}
			set
			{
				this.SetString(ColumnNames.SubfieldCreateKeywords, value);
			}
		}
		/// <summary>
		/// A single-character text column. The tag-level counterpart is TagIsRepeatable, which is
		/// sized the same way.
		/// </summary>
		public string SubfieldIsRepeatable
		{
			get
			{
				return this.GetString(ColumnNames.SubfieldIsRepeatable);
			}
			set
			{
				this.SetString(ColumnNames.SubfieldIsRepeatable, value);
			}
		}
		/// <summary>
		/// A text column with a size of one in both the OLE DB and the Oracle parameter
		/// definitions.
		/// </summary>
		public string SubfieldIsSharedAuthority
		{
			get
			{
				return this.GetString(ColumnNames.SubfieldIsSharedAuthority);
			}
			set
			{
				this.SetString(ColumnNames.SubfieldIsSharedAuthority, value);
			}
		}
		/// <summary>
		/// An integer column. It uses OleDbType.Integer or OracleDbType.Int32 when filtered, and it
		/// is nullable here because GetInt returns int?.
		/// </summary>
		public int? SubfieldSequence
		{
			get
			{
				return this.GetInt(ColumnNames.SubfieldSequence);
			}
			set
			{
				this.SetInt(ColumnNames.SubfieldSequence, value);
			}
		}
		/// <summary>
		/// A one-character text column, bound to SUBFIELDUSEDINMARCDISPLAY in every getter, setter
		/// and parameter.
		/// </summary>
		public string SubfieldUsedInMarcDisplay
		{
			get
			{
				return this.GetString(ColumnNames.SubfieldUsedInMarcDisplay);
			}
			set
			{
				this.SetString(ColumnNames.SubfieldUsedInMarcDisplay, value);
			}
		}
		/// <summary>
		/// A one-character text column. Its where, aggregate and having parameters all use the
		/// column name SUBFIELDUSEDINSEARCHKEY.
		/// </summary>
		public string SubfieldUsedInSearchKey
		{
			get
			{
				return this.GetString(ColumnNames.SubfieldUsedInSearchKey);
			}
			set
			{
				this.SetString(ColumnNames.SubfieldUsedInSearchKey, value);
			}
		}
		/// <summary>
		/// An integer column with no size in either parameter class. A null from GetInt means the
		/// row has no value for it.
		/// </summary>
		public int? TagDefaultIndicator1
		{
			get
			{
				return this.GetInt(ColumnNames.TagDefaultIndicator1);
			}
			set
			{
				this.SetInt(ColumnNames.TagDefaultIndicator1, value);
			}
		}
		/// <summary>
		/// An integer column, handled the same way as TagDefaultIndicator1 but bound to
		/// TAGDEFAULTINDICATOR2.
		/// </summary>
		public int? TagDefaultIndicator2
		{
			get
			{
				return this.GetInt(ColumnNames.TagDefaultIndicator2);
			}
			set
			{
				this.SetInt(ColumnNames.TagDefaultIndicator2, value);
			}
		}
		/// <summary>
		/// A text column sized to 100 characters in both parameter classes.
		/// </summary>
		public string TagDescription
		{
			get
			{
				return this.GetString(ColumnNames.TagDescription);
			}
			set
			{
				this.SetString(ColumnNames.TagDescription, value);
			}
		}
		/// <summary>
		/// A text column sized to 200 characters, the largest size used by this view's parameters,
		/// which it shares with TagStandardFormat.
		/// </summary>
		public string TagImportExportFormat
		{
			get
			{
				return this.GetString(ColumnNames.TagImportExportFormat);
			}
			set
			{
				this.SetString(ColumnNames.TagImportExportFormat, value);
			}
		}
		/// <summary>
		/// A one-character text column at the tag level, separate from SubfieldIsRepeatable.
		/// </summary>
		public string TagIsRepeatable
		{
			get
			{
				return this.GetString(ColumnNames.TagIsRepeatable);
			}
			set
			{
				this.SetString(ColumnNames.TagIsRepeatable, value);
			}
		}
		/// <summary>
		/// A text column with a size of one in both Parameters and ParametersOracle.
		/// </summary>
		public string TagKeywordCode
		{
			get
			{
				return this.GetString(ColumnNames.TagKeywordCode);
			}
			set
			{
				this.SetString(ColumnNames.TagKeywordCode, value);
			}
		}
		/// <summary>
		/// An integer column. Filtering on it through Where.TagNumber uses OleDbType.Integer, or
		/// Int32 when the connection string holds CONNECT_DATA=.
		/// </summary>
		public int? TagNumber
		{
			get
			{
				return this.GetInt(ColumnNames.TagNumber);
			}
			set
			{
				this.SetInt(ColumnNames.TagNumber, value);
			}
		}
		/// <summary>
		/// An integer column that sits alongside SubfieldSequence, bound to TAGSEQUENCE.
		/// </summary>
		public int? TagSequence
		{
			get
			{
				return this.GetInt(ColumnNames.TagSequence);
			}
			set
			{
				this.SetInt(ColumnNames.TagSequence, value);
			}
		}
		/// <summary>
		/// A text column sized to 200 characters in both parameter definitions.
		/// </summary>
		public string TagStandardFormat
		{
			get
			{
				return this.GetString(ColumnNames.TagStandardFormat);
			}
			set
			{
				this.SetString(ColumnNames.TagStandardFormat, value);
			}
		}
		/// <summary>
		/// A one-character text column, bound to TAGISUNIQUEAUTHORITY.
		/// </summary>
		public string TagIsUniqueAuthority
		{
			get
			{
				return this.GetString(ColumnNames.TagIsUniqueAuthority);
			}
			set
			{
				this.SetString(ColumnNames.TagIsUniqueAuthority, value);
			}
		}
		/// <summary>
		/// A text column sized to 150 characters. This is the only description column whose size
		/// differs from TagDescription's 100.
		/// </summary>
		public string SubfieldDescription
		{
			get
			{
				return this.GetString(ColumnNames.SubfieldDescription);
			}
			set
			{
				this.SetString(ColumnNames.SubfieldDescription, value);
			}
		}
		#endregion

		#region Clause Properties
		/// <summary>
		/// Created lazily and kept until FlushData clears it. After that the next access starts a
		/// new clause object.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					// Passes this entity to the clause, so the clause and its tear-off reach Query
					// and ConnectionString through it.
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}
		}

		/// <summary>
		/// Created on first read and cleared by FlushData, like Where. Its cached properties keep
		/// each column to one registered aggregate per clause instance.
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
		/// Follows the same lazy, per-flush lifetime as Where and Aggregate. The clause adds HAVING
		/// conditions to the same Query object.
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
		#endregion

		#region Where Clause
		/// <summary>
		/// A per-column front for WHERE conditions. Each property asks TearOff once and keeps the
		/// result, and TearOff is the part that builds the parameter and registers it with the
		/// entity's Query.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				// The nested tear-off reads this field through its back-reference, both for
				// ConnectionString and for Query. It must therefore be set before any column
				// property is read.
				this.entity = entity;
			}

            /// <summary>
            /// The WhereParameter is cached after first use, so later reads return the same
            /// condition object and do not add another one to the query.
            /// </summary>
            public Talratix.Data.Core.WhereParameter Subfield
			{
				get
				{
					// The null test is the only guard. A cached parameter stays until FlushData
					// discards this whole WhereClause, because no column is ever reset on its own.
					if(subfield == null)
					{
						// Reading TearOff.Subfield is the step that adds the parameter to the
						// query. This assignment only remembers the result, so later reads skip
						// the add.
						subfield = TearOff.Subfield;
					}
					
					return subfield;
				}
			}
			
            public Talratix.Data.Core.WhereParameter SubfieldAddSubfield
			{
				get
				{
					if(subfieldAddSubfield == null)
					{
						subfieldAddSubfield = TearOff.SubfieldAddSubfield;
					}
					
					return subfieldAddSubfield;
				}
			}
			
            /// <summary>
            /// Caches an integer-typed condition. Its first read goes through the tear-off, which
            /// chooses Int32 or OleDbType.Integer from the connection string at that moment.
            /// </summary>
            public Talratix.Data.Core.WhereParameter SubfieldAddTag
			{
				get
				{
					if(subfieldAddTag == null)
					{
						subfieldAddTag = TearOff.SubfieldAddTag;
					}
					
					return subfieldAddTag;
				}
			}
			
            public Talratix.Data.Core.WhereParameter SubfieldCreateKeywords
			{
				get
				{
					if(subfieldCreateKeywords == null)
					{
						subfieldCreateKeywords = TearOff.SubfieldCreateKeywords;
					}
					
					return subfieldCreateKeywords;
				}
			}
			
            public Talratix.Data.Core.WhereParameter SubfieldIsRepeatable
			{
				get
				{
					if(subfieldIsRepeatable == null)
					{
						subfieldIsRepeatable = TearOff.SubfieldIsRepeatable;
					}
					
					return subfieldIsRepeatable;
				}
			}
			
            public Talratix.Data.Core.WhereParameter SubfieldIsSharedAuthority
			{
				get
				{
					if(subfieldIsSharedAuthority == null)
					{
						subfieldIsSharedAuthority = TearOff.SubfieldIsSharedAuthority;
					}
					
					return subfieldIsSharedAuthority;
				}
			}
			
            public Talratix.Data.Core.WhereParameter SubfieldSequence
			{
				get
				{
					if(subfieldSequence == null)
					{
						subfieldSequence = TearOff.SubfieldSequence;
					}
					
					return subfieldSequence;
				}
			}
			
            public Talratix.Data.Core.WhereParameter SubfieldUsedInMarcDisplay
			{
				get
				{
					if(subfieldUsedInMarcDisplay == null)
					{
						subfieldUsedInMarcDisplay = TearOff.SubfieldUsedInMarcDisplay;
					}
					
					return subfieldUsedInMarcDisplay;
				}
			}
			
            public Talratix.Data.Core.WhereParameter SubfieldUsedInSearchKey
			{
				get
				{
					if(subfieldUsedInSearchKey == null)
					{
						subfieldUsedInSearchKey = TearOff.SubfieldUsedInSearchKey;
					}
					
					return subfieldUsedInSearchKey;
				}
			}
			
            /// <summary>
            /// A cached condition on TAGDEFAULTINDICATOR1. As with every property here, the first
            /// read registers it and later reads return it without touching Query.
            /// </summary>
            public Talratix.Data.Core.WhereParameter TagDefaultIndicator1
			{
				get
				{
					if(tagDefaultIndicator1 == null)
					{
						tagDefaultIndicator1 = TearOff.TagDefaultIndicator1;
					}
					
					return tagDefaultIndicator1;
				}
			}
			
            public Talratix.Data.Core.WhereParameter TagDefaultIndicator2
			{
				get
				{
					if(tagDefaultIndicator2 == null)
					{
						tagDefaultIndicator2 = TearOff.TagDefaultIndicator2;
					}
					
					return tagDefaultIndicator2;
				}
			}
			
            /// <summary>
            /// The first read builds a 100-character text parameter through the tear-off. Later
            /// reads return the cached object.
            /// </summary>
            public Talratix.Data.Core.WhereParameter TagDescription
			{
				get
				{
					if(tagDescription == null)
					{
						tagDescription = TearOff.TagDescription;
					}
					
					return tagDescription;
				}
			}
			
            public Talratix.Data.Core.WhereParameter TagImportExportFormat
			{
				get
				{
					if(tagImportExportFormat == null)
					{
						tagImportExportFormat = TearOff.TagImportExportFormat;
					}
					
					return tagImportExportFormat;
				}
			}
			
            public Talratix.Data.Core.WhereParameter TagIsRepeatable
			{
				get
				{
					if(tagIsRepeatable == null)
					{
						tagIsRepeatable = TearOff.TagIsRepeatable;
					}
					
					return tagIsRepeatable;
				}
			}
			
            public Talratix.Data.Core.WhereParameter TagKeywordCode
			{
				get
				{
					if(tagKeywordCode == null)
					{
						tagKeywordCode = TearOff.TagKeywordCode;
					}
					
					return tagKeywordCode;
				}
			}
			
            /// <summary>
            /// For example, reading Where.TagNumber twice adds one parameter on TAGNUMBER, while
            /// reading Where.TearOff.TagNumber twice adds two separate ones.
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
			
            public Talratix.Data.Core.WhereParameter TagSequence
			{
				get
				{
					if(tagSequence == null)
					{
						tagSequence = TearOff.TagSequence;
					}
					
					return tagSequence;
				}
			}
			
            /// <summary>
            /// Caches the 200-character text condition on TAGSTANDARDFORMAT that the tear-off
            /// registered on first read.
            /// </summary>
            public Talratix.Data.Core.WhereParameter TagStandardFormat
			{
				get
				{
					if(tagStandardFormat == null)
					{
						tagStandardFormat = TearOff.TagStandardFormat;
					}
					
					return tagStandardFormat;
				}
			}
			
            public Talratix.Data.Core.WhereParameter TagIsUniqueAuthority
			{
				get
				{
					if(tagIsUniqueAuthority == null)
					{
						tagIsUniqueAuthority = TearOff.TagIsUniqueAuthority;
					}
					
					return tagIsUniqueAuthority;
				}
			}
			
            public Talratix.Data.Core.WhereParameter SubfieldDescription
			{
				get
				{
					if(subfieldDescription == null)
					{
						subfieldDescription = TearOff.SubfieldDescription;
					}
					
					return subfieldDescription;
				}
			}
			
            /// <summary>
            /// Each tear-off property getter adds a new parameter to the query every time it is
            /// read. Reading the tear-off directly, rather than through the cached properties, lets
            /// one column be filtered more than once.
            /// </summary>
            public WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						// Created once per WhereClause. Every tear-off parameter therefore reaches
						// the same entity and the same Query until FlushData replaces the clause.
						tearOff = new WhereParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region WhereParameterTearOff Class
			/// <summary>
			/// Builds a new WhereParameter on every property read, from a column name and a newly
			/// created provider parameter, then registers it with the owning entity's Query.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					// Keeps the owning clause. Because this class is nested in WhereClause, it can
					// read that clause's private entity field through this reference.
					this.whereClause = whereClause;
				}
		
				public Talratix.Data.Core.WhereParameter Subfield
				{
					get
					{
                        // Assigned in exactly one of the two branches below, so it always holds a
                        // value before it is registered.
                        Talratix.Data.Core.WhereParameter parm;
                        // The provider is chosen by searching the connection string for
                        // "CONNECT_DATA=". Only a string containing that text gets Oracle
                        // parameter types, and every other string gets OLE DB types.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.Subfield, ParametersOracle.Subfield);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.Subfield, Parameters.Subfield);
                        }
						// Every read of a tear-off property adds a new parameter to the query. The
						// cached properties on WhereClause exist so that repeated use of the same
						// column adds only one.
						this.whereClause.entity.Query.AddWhereParameter(parm);
						// Returns the same object that was just passed to AddWhereParameter.
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter SubfieldAddSubfield
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        // Uses the same provider test as Subfield. Parameters and ParametersOracle
                        // create a new parameter on each access, so nothing is shared between
                        // reads.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldAddSubfield, ParametersOracle.SubfieldAddSubfield);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldAddSubfield, Parameters.SubfieldAddSubfield);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter SubfieldAddTag
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        // An integer column: Oracle connections get OracleDbType.Int32 and all
                        // others get OleDbType.Integer, neither with a size.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldAddTag, ParametersOracle.SubfieldAddTag);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldAddTag, Parameters.SubfieldAddTag);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter SubfieldCreateKeywords
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        // The provider type is fixed when this parameter is made, so a later
                        // change to ConnectionString does not affect parameters already added to
                        // Query.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldCreateKeywords, ParametersOracle.SubfieldCreateKeywords);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldCreateKeywords, Parameters.SubfieldCreateKeywords);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter SubfieldIsRepeatable
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        // String.Contains is ordinal and case-sensitive, so a connection string
                        // that writes the marker in lower case takes the OLE DB branch.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldIsRepeatable, ParametersOracle.SubfieldIsRepeatable);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldIsRepeatable, Parameters.SubfieldIsRepeatable);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter SubfieldIsSharedAuthority
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldIsSharedAuthority, ParametersOracle.SubfieldIsSharedAuthority);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldIsSharedAuthority, Parameters.SubfieldIsSharedAuthority);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter SubfieldSequence
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        // The parameter type depends on the provider: Int32 for Oracle and Integer
                        // for OLE DB. Both branches use the column name SUBFIELDSEQUENCE.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldSequence, ParametersOracle.SubfieldSequence);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldSequence, Parameters.SubfieldSequence);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter SubfieldUsedInMarcDisplay
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldUsedInMarcDisplay, ParametersOracle.SubfieldUsedInMarcDisplay);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldUsedInMarcDisplay, Parameters.SubfieldUsedInMarcDisplay);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter SubfieldUsedInSearchKey
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldUsedInSearchKey, ParametersOracle.SubfieldUsedInSearchKey);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldUsedInSearchKey, Parameters.SubfieldUsedInSearchKey);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TagDefaultIndicator1
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagDefaultIndicator1, ParametersOracle.TagDefaultIndicator1);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagDefaultIndicator1, Parameters.TagDefaultIndicator1);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TagDefaultIndicator2
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagDefaultIndicator2, ParametersOracle.TagDefaultIndicator2);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagDefaultIndicator2, Parameters.TagDefaultIndicator2);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TagDescription
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        // Both branches size TAGDESCRIPTION to 100 characters, as NVarchar2 on
                        // Oracle and VarWChar otherwise.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagDescription, ParametersOracle.TagDescription);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagDescription, Parameters.TagDescription);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TagImportExportFormat
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        // Both provider definitions size this column to 200 characters, so the
                        // branch changes only the parameter's class and type enum.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagImportExportFormat, ParametersOracle.TagImportExportFormat);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagImportExportFormat, Parameters.TagImportExportFormat);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TagIsRepeatable
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagIsRepeatable, ParametersOracle.TagIsRepeatable);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagIsRepeatable, Parameters.TagIsRepeatable);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TagKeywordCode
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagKeywordCode, ParametersOracle.TagKeywordCode);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagKeywordCode, Parameters.TagKeywordCode);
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
                        // Takes the Int32 or Integer definition. A TagNumber filter built before
                        // the connection string contains CONNECT_DATA= keeps its OLE DB type.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagNumber, ParametersOracle.TagNumber);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagNumber, Parameters.TagNumber);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TagSequence
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagSequence, ParametersOracle.TagSequence);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagSequence, Parameters.TagSequence);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TagStandardFormat
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        // Both providers use a 200-character string parameter for
                        // TAGSTANDARDFORMAT, like TagImportExportFormat.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagStandardFormat, ParametersOracle.TagStandardFormat);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagStandardFormat, Parameters.TagStandardFormat);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter TagIsUniqueAuthority
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagIsUniqueAuthority, ParametersOracle.TagIsUniqueAuthority);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.TagIsUniqueAuthority, Parameters.TagIsUniqueAuthority);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				public Talratix.Data.Core.WhereParameter SubfieldDescription
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parm;
                        // This is the only parameter with a 150-character size, in both the Oracle
                        // and OLE DB definitions.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            //Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldDescription, ParametersOracle.SubfieldDescription);
                        }
                        else {
                            //other than Oracle
                            parm = new Talratix.Data.Core.WhereParameter(ColumnNames.SubfieldDescription, Parameters.SubfieldDescription);
                        }
						this.whereClause.entity.Query.AddWhereParameter(parm);
						return parm;
					}
				}

				/// <summary>
				/// The back-reference that every getter above dereferences for the entity's
				/// ConnectionString and Query. It is public, unlike the private back-references in
				/// the aggregate and having tear-offs.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
		
			/// <summary>
			/// The entity this clause was created for. The tear-off adds every parameter to this
			/// entity's Query.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// One cache slot per column, each null until its property is first read. They are
			/// never cleared one by one, only discarded with the whole clause on FlushData.
			/// </summary>
			private Talratix.Data.Core.WhereParameter subfield;
			private Talratix.Data.Core.WhereParameter subfieldAddSubfield;
			private Talratix.Data.Core.WhereParameter subfieldAddTag;
			private Talratix.Data.Core.WhereParameter subfieldCreateKeywords;
			private Talratix.Data.Core.WhereParameter subfieldIsRepeatable;
			private Talratix.Data.Core.WhereParameter subfieldIsSharedAuthority;
			private Talratix.Data.Core.WhereParameter subfieldSequence;
			private Talratix.Data.Core.WhereParameter subfieldUsedInMarcDisplay;
			private Talratix.Data.Core.WhereParameter subfieldUsedInSearchKey;
			private Talratix.Data.Core.WhereParameter tagDefaultIndicator1;
			private Talratix.Data.Core.WhereParameter tagDefaultIndicator2;
			private Talratix.Data.Core.WhereParameter tagDescription;
			private Talratix.Data.Core.WhereParameter tagImportExportFormat;
			private Talratix.Data.Core.WhereParameter tagIsRepeatable;
			private Talratix.Data.Core.WhereParameter tagKeywordCode;
			private Talratix.Data.Core.WhereParameter tagNumber;
			private Talratix.Data.Core.WhereParameter tagSequence;
			private Talratix.Data.Core.WhereParameter tagStandardFormat;
			private Talratix.Data.Core.WhereParameter tagIsUniqueAuthority;
			private Talratix.Data.Core.WhereParameter subfieldDescription;
			/// <summary>
			/// Set on the first read of TearOff and reused after that, for the lifetime of this
			/// clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
		}
		#endregion

		#region Aggregate Clause
		/// <summary>
		/// Works like WhereClause, but it needs no provider choice, because an AggregateParameter
		/// is built from the column name alone.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				// The nested tear-off uses this entity's Query through its aggregateClause field.
				this.entity = entity;
			}
			
			/// <summary>
			/// Cached after first use, so reading this property again reuses the aggregate that is
			/// already registered.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Subfield
			{
				get
				{
					// Once filled, this slot keeps the first aggregate registered for the column,
					// so repeated reads do not add duplicates to the query.
					if(subfield == null)
					{
						subfield = TearOff.Subfield;
					}
					
					return subfield;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter SubfieldAddSubfield
			{
				get
				{
					if(subfieldAddSubfield == null)
					{
						subfieldAddSubfield = TearOff.SubfieldAddSubfield;
					}
					
					return subfieldAddSubfield;
				}
			}
			
			/// <summary>
			/// The first read registers an aggregate on SUBFIELDADDTAG through the tear-off, and
			/// later reads return the cached object.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter SubfieldAddTag
			{
				get
				{
					if(subfieldAddTag == null)
					{
						subfieldAddTag = TearOff.SubfieldAddTag;
					}
					
					return subfieldAddTag;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter SubfieldCreateKeywords
			{
				get
				{
					if(subfieldCreateKeywords == null)
					{
						subfieldCreateKeywords = TearOff.SubfieldCreateKeywords;
					}
					
					return subfieldCreateKeywords;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter SubfieldIsRepeatable
			{
				get
				{
					if(subfieldIsRepeatable == null)
					{
						subfieldIsRepeatable = TearOff.SubfieldIsRepeatable;
					}
					
					return subfieldIsRepeatable;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter SubfieldIsSharedAuthority
			{
				get
				{
					if(subfieldIsSharedAuthority == null)
					{
						subfieldIsSharedAuthority = TearOff.SubfieldIsSharedAuthority;
					}
					
					return subfieldIsSharedAuthority;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter SubfieldSequence
			{
				get
				{
					if(subfieldSequence == null)
					{
						subfieldSequence = TearOff.SubfieldSequence;
					}
					
					return subfieldSequence;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter SubfieldUsedInMarcDisplay
			{
				get
				{
					if(subfieldUsedInMarcDisplay == null)
					{
						subfieldUsedInMarcDisplay = TearOff.SubfieldUsedInMarcDisplay;
					}
					
					return subfieldUsedInMarcDisplay;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter SubfieldUsedInSearchKey
			{
				get
				{
					if(subfieldUsedInSearchKey == null)
					{
						subfieldUsedInSearchKey = TearOff.SubfieldUsedInSearchKey;
					}
					
					return subfieldUsedInSearchKey;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter TagDefaultIndicator1
			{
				get
				{
					if(tagDefaultIndicator1 == null)
					{
						tagDefaultIndicator1 = TearOff.TagDefaultIndicator1;
					}
					
					return tagDefaultIndicator1;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter TagDefaultIndicator2
			{
				get
				{
					if(tagDefaultIndicator2 == null)
					{
						tagDefaultIndicator2 = TearOff.TagDefaultIndicator2;
					}
					
					return tagDefaultIndicator2;
				}
			}
			
			/// <summary>
			/// Caches the aggregate on TAGDESCRIPTION. Going through TearOff.TagDescription
			/// directly instead would add a new one each time.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter TagDescription
			{
				get
				{
					if(tagDescription == null)
					{
						tagDescription = TearOff.TagDescription;
					}
					
					return tagDescription;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter TagImportExportFormat
			{
				get
				{
					if(tagImportExportFormat == null)
					{
						tagImportExportFormat = TearOff.TagImportExportFormat;
					}
					
					return tagImportExportFormat;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter TagIsRepeatable
			{
				get
				{
					if(tagIsRepeatable == null)
					{
						tagIsRepeatable = TearOff.TagIsRepeatable;
					}
					
					return tagIsRepeatable;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter TagKeywordCode
			{
				get
				{
					if(tagKeywordCode == null)
					{
						tagKeywordCode = TearOff.TagKeywordCode;
					}
					
					return tagKeywordCode;
				}
			}
			
			/// <summary>
			/// For example, reading Aggregate.TagNumber three times registers one aggregate, while
			/// Aggregate.TearOff.TagNumber three times registers three.
			/// </summary>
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
			
			public Talratix.Data.Core.AggregateParameter TagSequence
			{
				get
				{
					if(tagSequence == null)
					{
						tagSequence = TearOff.TagSequence;
					}
					
					return tagSequence;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter TagStandardFormat
			{
				get
				{
					if(tagStandardFormat == null)
					{
						tagStandardFormat = TearOff.TagStandardFormat;
					}
					
					return tagStandardFormat;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter TagIsUniqueAuthority
			{
				get
				{
					if(tagIsUniqueAuthority == null)
					{
						tagIsUniqueAuthority = TearOff.TagIsUniqueAuthority;
					}
					
					return tagIsUniqueAuthority;
				}
			}
			
			public Talratix.Data.Core.AggregateParameter SubfieldDescription
			{
				get
				{
					if(subfieldDescription == null)
					{
						subfieldDescription = TearOff.SubfieldDescription;
					}
					
					return subfieldDescription;
				}
			}
			
			/// <summary>
			/// Reading a property through the tear-off directly adds a new aggregate each time.
			/// </summary>
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						// A single tear-off per AggregateClause. Its back-reference ties every
						// aggregate it creates to this clause's entity.
						tearOff = new AggregateParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region AggregateParameterTearOff Class
			/// <summary>
			/// Creates one AggregateParameter per property read and adds it to the entity's Query.
			/// No connection string is involved, unlike the where tear-off.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

				public Talratix.Data.Core.AggregateParameter Subfield
				{
					get
					{
						// Each read adds another aggregate on this column to the query, and the
						// cached properties on AggregateClause keep that to one per column.
						AggregateParameter param = new AggregateParameter(ColumnNames.Subfield);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter SubfieldAddSubfield
				{
					get
					{
						// Needs only the column name. Nothing here depends on whether the entity
						// talks to Oracle or to an OLE DB source.
						AggregateParameter param = new AggregateParameter(ColumnNames.SubfieldAddSubfield);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter SubfieldAddTag
				{
					get
					{
						// Registers an aggregate on the integer column SUBFIELDADDTAG. The
						// column's type plays no part in building the parameter.
						AggregateParameter param = new AggregateParameter(ColumnNames.SubfieldAddTag);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter SubfieldCreateKeywords
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SubfieldCreateKeywords);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter SubfieldIsRepeatable
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SubfieldIsRepeatable);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter SubfieldIsSharedAuthority
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SubfieldIsSharedAuthority);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter SubfieldSequence
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SubfieldSequence);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter SubfieldUsedInMarcDisplay
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SubfieldUsedInMarcDisplay);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter SubfieldUsedInSearchKey
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SubfieldUsedInSearchKey);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter TagDefaultIndicator1
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagDefaultIndicator1);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter TagDefaultIndicator2
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagDefaultIndicator2);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter TagDescription
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagDescription);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter TagImportExportFormat
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagImportExportFormat);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter TagIsRepeatable
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagIsRepeatable);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter TagKeywordCode
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagKeywordCode);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter TagNumber
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter TagSequence
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagSequence);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter TagStandardFormat
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagStandardFormat);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter TagIsUniqueAuthority
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TagIsUniqueAuthority);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
	
				public Talratix.Data.Core.AggregateParameter SubfieldDescription
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SubfieldDescription);
						this.aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				
				/// <summary>
				/// Private, but the getters still reach the private entity field of
				/// AggregateClause, because this class is nested inside it.
				/// </summary>
				private AggregateClause aggregateClause;
			}
			#endregion

			/// <summary>
			/// The entity whose Query receives every aggregate built through this clause.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// One slot per column, filled on the first read of the matching property and dropped
			/// only when FlushData discards the clause.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter subfield;
			private Talratix.Data.Core.AggregateParameter subfieldAddSubfield;
			private Talratix.Data.Core.AggregateParameter subfieldAddTag;
			private Talratix.Data.Core.AggregateParameter subfieldCreateKeywords;
			private Talratix.Data.Core.AggregateParameter subfieldIsRepeatable;
			private Talratix.Data.Core.AggregateParameter subfieldIsSharedAuthority;
			private Talratix.Data.Core.AggregateParameter subfieldSequence;
			private Talratix.Data.Core.AggregateParameter subfieldUsedInMarcDisplay;
			private Talratix.Data.Core.AggregateParameter subfieldUsedInSearchKey;
			private Talratix.Data.Core.AggregateParameter tagDefaultIndicator1;
			private Talratix.Data.Core.AggregateParameter tagDefaultIndicator2;
			private Talratix.Data.Core.AggregateParameter tagDescription;
			private Talratix.Data.Core.AggregateParameter tagImportExportFormat;
			private Talratix.Data.Core.AggregateParameter tagIsRepeatable;
			private Talratix.Data.Core.AggregateParameter tagKeywordCode;
			private Talratix.Data.Core.AggregateParameter tagNumber;
			private Talratix.Data.Core.AggregateParameter tagSequence;
			private Talratix.Data.Core.AggregateParameter tagStandardFormat;
			private Talratix.Data.Core.AggregateParameter tagIsUniqueAuthority;
			private Talratix.Data.Core.AggregateParameter subfieldDescription;
			/// <summary>
			/// Created on the first read of TearOff and reused for the rest of this clause's life.
			/// </summary>
			private AggregateParameterTearOff tearOff;
		}
		#endregion
		
		#region HavingClause Class
		/// <summary>
		/// A per-column front for HAVING conditions with the same caching rule as WhereClause. Like
		/// aggregates, these are built from a column name only.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				// The tear-off reaches Query through this field, by way of its own havingClause
				// back-reference.
				this.entity = entity;
			}
			
            /// <summary>
            /// Cached after first use, so reading this property again reuses the same HAVING
            /// condition.
            /// </summary>
            public Talratix.Data.Core.HavingParameter Subfield
			{
				get
				{
					// A null slot means no HAVING condition on this column has been added through
					// this clause yet.
					if(subfield == null)
					{
						// Reading the tear-off property is what calls AddHavingParameter, so this
						// happens at most once per column for each clause instance.
						subfield = TearOff.Subfield;
					}
					
					return subfield;
				}
			}
			
            public Talratix.Data.Core.HavingParameter SubfieldAddSubfield
			{
				get
				{
					if(subfieldAddSubfield == null)
					{
						subfieldAddSubfield = TearOff.SubfieldAddSubfield;
					}
					
					return subfieldAddSubfield;
				}
			}
			
            /// <summary>
            /// Caches the HAVING condition on SUBFIELDADDTAG after the first read adds it.
            /// </summary>
            public Talratix.Data.Core.HavingParameter SubfieldAddTag
			{
				get
				{
					if(subfieldAddTag == null)
					{
						subfieldAddTag = TearOff.SubfieldAddTag;
					}
					
					return subfieldAddTag;
				}
			}
			
            public Talratix.Data.Core.HavingParameter SubfieldCreateKeywords
			{
				get
				{
					if(subfieldCreateKeywords == null)
					{
						subfieldCreateKeywords = TearOff.SubfieldCreateKeywords;
					}
					
					return subfieldCreateKeywords;
				}
			}
			
            public Talratix.Data.Core.HavingParameter SubfieldIsRepeatable
			{
				get
				{
					if(subfieldIsRepeatable == null)
					{
						subfieldIsRepeatable = TearOff.SubfieldIsRepeatable;
					}
					
					return subfieldIsRepeatable;
				}
			}
			
            public Talratix.Data.Core.HavingParameter SubfieldIsSharedAuthority
			{
				get
				{
					if(subfieldIsSharedAuthority == null)
					{
						subfieldIsSharedAuthority = TearOff.SubfieldIsSharedAuthority;
					}
					
					return subfieldIsSharedAuthority;
				}
			}
			
            public Talratix.Data.Core.HavingParameter SubfieldSequence
			{
				get
				{
					if(subfieldSequence == null)
					{
						subfieldSequence = TearOff.SubfieldSequence;
					}
					
					return subfieldSequence;
				}
			}
			
            public Talratix.Data.Core.HavingParameter SubfieldUsedInMarcDisplay
			{
				get
				{
					if(subfieldUsedInMarcDisplay == null)
					{
						subfieldUsedInMarcDisplay = TearOff.SubfieldUsedInMarcDisplay;
					}
					
					return subfieldUsedInMarcDisplay;
				}
			}
			
            public Talratix.Data.Core.HavingParameter SubfieldUsedInSearchKey
			{
				get
				{
					if(subfieldUsedInSearchKey == null)
					{
						subfieldUsedInSearchKey = TearOff.SubfieldUsedInSearchKey;
					}
					
					return subfieldUsedInSearchKey;
				}
			}
			
            public Talratix.Data.Core.HavingParameter TagDefaultIndicator1
			{
				get
				{
					if(tagDefaultIndicator1 == null)
					{
						tagDefaultIndicator1 = TearOff.TagDefaultIndicator1;
					}
					
					return tagDefaultIndicator1;
				}
			}
			
            public Talratix.Data.Core.HavingParameter TagDefaultIndicator2
			{
				get
				{
					if(tagDefaultIndicator2 == null)
					{
						tagDefaultIndicator2 = TearOff.TagDefaultIndicator2;
					}
					
					return tagDefaultIndicator2;
				}
			}
			
            /// <summary>
            /// Caches the condition on TAGDESCRIPTION. A second HAVING test on that column needs
            /// Having.TearOff.TagDescription.
            /// </summary>
            public Talratix.Data.Core.HavingParameter TagDescription
			{
				get
				{
					if(tagDescription == null)
					{
						tagDescription = TearOff.TagDescription;
					}
					
					return tagDescription;
				}
			}
			
            public Talratix.Data.Core.HavingParameter TagImportExportFormat
			{
				get
				{
					if(tagImportExportFormat == null)
					{
						tagImportExportFormat = TearOff.TagImportExportFormat;
					}
					
					return tagImportExportFormat;
				}
			}
			
            public Talratix.Data.Core.HavingParameter TagIsRepeatable
			{
				get
				{
					if(tagIsRepeatable == null)
					{
						tagIsRepeatable = TearOff.TagIsRepeatable;
					}
					
					return tagIsRepeatable;
				}
			}
			
            public Talratix.Data.Core.HavingParameter TagKeywordCode
			{
				get
				{
					if(tagKeywordCode == null)
					{
						tagKeywordCode = TearOff.TagKeywordCode;
					}
					
					return tagKeywordCode;
				}
			}
			
            /// <summary>
            /// For example, Having.TagNumber read twice yields one condition, while
            /// Having.TearOff.TagNumber read twice adds two.
            /// </summary>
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
			
            public Talratix.Data.Core.HavingParameter TagSequence
			{
				get
				{
					if(tagSequence == null)
					{
						tagSequence = TearOff.TagSequence;
					}
					
					return tagSequence;
				}
			}
			
            public Talratix.Data.Core.HavingParameter TagStandardFormat
			{
				get
				{
					if(tagStandardFormat == null)
					{
						tagStandardFormat = TearOff.TagStandardFormat;
					}
					
					return tagStandardFormat;
				}
			}
			
            public Talratix.Data.Core.HavingParameter TagIsUniqueAuthority
			{
				get
				{
					if(tagIsUniqueAuthority == null)
					{
						tagIsUniqueAuthority = TearOff.TagIsUniqueAuthority;
					}
					
					return tagIsUniqueAuthority;
				}
			}
			
            public Talratix.Data.Core.HavingParameter SubfieldDescription
			{
				get
				{
					if(subfieldDescription == null)
					{
						subfieldDescription = TearOff.SubfieldDescription;
					}
					
					return subfieldDescription;
				}
			}
			
			/// <summary>
			/// Reading a property through the tear-off directly adds a new HAVING condition each
			/// time.
			/// </summary>
			public HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						// Created once per HavingClause, so all of its conditions go to the entity
						// that the clause was built for.
						tearOff = new HavingParameterTearOff(this);
					}
					
					return tearOff;
				}
			}

			#region HavingParameterTearOff Class
			/// <summary>
			/// Builds a new HavingParameter from the column name on each read and registers it with
			/// the entity's Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
		
				public Talratix.Data.Core.HavingParameter Subfield
				{
					get
					{
						// Each read adds another HAVING condition on this column to the query.
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.Subfield);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter SubfieldAddSubfield
				{
					get
					{
						// Builds a condition from the column name alone. No provider parameter is
						// attached, unlike a WHERE condition.
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SubfieldAddSubfield);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter SubfieldAddTag
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SubfieldAddTag);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter SubfieldCreateKeywords
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SubfieldCreateKeywords);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter SubfieldIsRepeatable
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SubfieldIsRepeatable);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter SubfieldIsSharedAuthority
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SubfieldIsSharedAuthority);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter SubfieldSequence
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SubfieldSequence);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter SubfieldUsedInMarcDisplay
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SubfieldUsedInMarcDisplay);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter SubfieldUsedInSearchKey
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SubfieldUsedInSearchKey);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter TagDefaultIndicator1
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.TagDefaultIndicator1);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter TagDefaultIndicator2
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.TagDefaultIndicator2);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter TagDescription
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.TagDescription);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter TagImportExportFormat
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.TagImportExportFormat);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter TagIsRepeatable
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.TagIsRepeatable);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter TagKeywordCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.TagKeywordCode);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter TagNumber
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.TagNumber);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter TagSequence
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.TagSequence);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter TagStandardFormat
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.TagStandardFormat);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter TagIsUniqueAuthority
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.TagIsUniqueAuthority);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public Talratix.Data.Core.HavingParameter SubfieldDescription
				{
					get
					{
						Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(ColumnNames.SubfieldDescription);
						this.havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				
				/// <summary>
				/// Private back-reference. Being nested in HavingClause lets the getters read that
				/// class's private entity field.
				/// </summary>
				private HavingClause havingClause;
			}
			#endregion
		
            /// <summary>
            /// Source of the Query that receives every HAVING condition built here.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;
            /// <summary>
            /// One cache slot per column, null until first use and cleared only when the whole
            /// clause is discarded.
            /// </summary>
            private Talratix.Data.Core.HavingParameter subfield;
            private Talratix.Data.Core.HavingParameter subfieldAddSubfield;
            private Talratix.Data.Core.HavingParameter subfieldAddTag;
            private Talratix.Data.Core.HavingParameter subfieldCreateKeywords;
            private Talratix.Data.Core.HavingParameter subfieldIsRepeatable;
            private Talratix.Data.Core.HavingParameter subfieldIsSharedAuthority;
            private Talratix.Data.Core.HavingParameter subfieldSequence;
            private Talratix.Data.Core.HavingParameter subfieldUsedInMarcDisplay;
            private Talratix.Data.Core.HavingParameter subfieldUsedInSearchKey;
            private Talratix.Data.Core.HavingParameter tagDefaultIndicator1;
            private Talratix.Data.Core.HavingParameter tagDefaultIndicator2;
            private Talratix.Data.Core.HavingParameter tagDescription;
            private Talratix.Data.Core.HavingParameter tagImportExportFormat;
            private Talratix.Data.Core.HavingParameter tagIsRepeatable;
            private Talratix.Data.Core.HavingParameter tagKeywordCode;
            private Talratix.Data.Core.HavingParameter tagNumber;
            private Talratix.Data.Core.HavingParameter tagSequence;
            private Talratix.Data.Core.HavingParameter tagStandardFormat;
            private Talratix.Data.Core.HavingParameter tagIsUniqueAuthority;
            private Talratix.Data.Core.HavingParameter subfieldDescription;
			/// <summary>
			/// Reused for every uncached read, so the tear-off itself is built once per clause.
			/// </summary>
			private HavingParameterTearOff tearOff;
		}
		#endregion
		
		/// <summary>
		/// Drops the cached where, aggregate and having clause objects before the base class resets
		/// its data. The next access builds new clauses, so the cached parameters do not carry over
		/// to a later query.
		/// </summary>
		public override void FlushData()
		{
			// Clears only the three clause references held by this class. Anything already added
			// to Query is left to the base class.
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;		
		
			// Runs after the clause fields are cleared.
			base.FlushData();
		}
	
		#region String Resources
		/// <summary>
		/// Maps property names to database column names. GetColumnDBName looks these up by property
		/// name through reflection, so renaming a property breaks the lookup.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// The values are the upper-case column names used by the data properties, by every
			/// WHERE, aggregate and having parameter, and by GetColumnDBName.
			/// </summary>
			public static string Subfield { get { return "SUBFIELD"; } }
			public static string SubfieldAddSubfield { get { return "SUBFIELDADDSUBFIELD"; } }
			public static string SubfieldAddTag { get { return "SUBFIELDADDTAG"; } }
			public static string SubfieldCreateKeywords { get { return "SUBFIELDCREATEKEYWORDS"; } }
			public static string SubfieldIsRepeatable { get { return "SUBFIELDISREPEATABLE"; } }
			public static string SubfieldIsSharedAuthority { get { return "SUBFIELDISSHAREDAUTHORITY"; } }
			public static string SubfieldSequence { get { return "SUBFIELDSEQUENCE"; } }
			public static string SubfieldUsedInMarcDisplay { get { return "SUBFIELDUSEDINMARCDISPLAY"; } }
			public static string SubfieldUsedInSearchKey { get { return "SUBFIELDUSEDINSEARCHKEY"; } }
			/// <summary>
			/// Property names here must match the property names in Parameters and the values in
			/// ColumnDBNames. For example, TagDefaultIndicator1 maps to TAGDEFAULTINDICATOR1 here
			/// and back again there.
			/// </summary>
			public static string TagDefaultIndicator1 { get { return "TAGDEFAULTINDICATOR1"; } }
			public static string TagDefaultIndicator2 { get { return "TAGDEFAULTINDICATOR2"; } }
			public static string TagDescription { get { return "TAGDESCRIPTION"; } }
			public static string TagImportExportFormat { get { return "TAGIMPORTEXPORTFORMAT"; } }
			public static string TagIsRepeatable { get { return "TAGISREPEATABLE"; } }
			public static string TagKeywordCode { get { return "TAGKEYWORDCODE"; } }
			public static string TagNumber { get { return "TAGNUMBER"; } }
			public static string TagSequence { get { return "TAGSEQUENCE"; } }
			public static string TagStandardFormat { get { return "TAGSTANDARDFORMAT"; } }
			public static string TagIsUniqueAuthority { get { return "TAGISUNIQUEAUTHORITY"; } }
			public static string SubfieldDescription { get { return "SUBFIELDDESCRIPTION"; } }
		}
		#endregion
		#region DB String Resources
		/// <summary>
		/// The reverse map, keyed by the upper-case database name. It is used to rename DataTable
		/// columns to friendly names.
		/// </summary>
		public class ColumnDBNames
		{
			/// <summary>
			/// Property names are exactly the database names, because GetColumnFriendlyName passes
			/// a DataTable column name straight to GetProperty. For example, a column named
			/// SUBFIELD becomes Subfield.
			/// </summary>
			public static string SUBFIELD { get { return "Subfield"; } }
			public static string SUBFIELDADDSUBFIELD { get { return "SubfieldAddSubfield"; } }
			public static string SUBFIELDADDTAG { get { return "SubfieldAddTag"; } }
			public static string SUBFIELDCREATEKEYWORDS { get { return "SubfieldCreateKeywords"; } }
			public static string SUBFIELDISREPEATABLE { get { return "SubfieldIsRepeatable"; } }
			public static string SUBFIELDISSHAREDAUTHORITY { get { return "SubfieldIsSharedAuthority"; } }
			public static string SUBFIELDSEQUENCE { get { return "SubfieldSequence"; } }
			public static string SUBFIELDUSEDINMARCDISPLAY { get { return "SubfieldUsedInMarcDisplay"; } }
			public static string SUBFIELDUSEDINSEARCHKEY { get { return "SubfieldUsedInSearchKey"; } }
			public static string TAGDEFAULTINDICATOR1 { get { return "TagDefaultIndicator1"; } }
			public static string TAGDEFAULTINDICATOR2 { get { return "TagDefaultIndicator2"; } }
			public static string TAGDESCRIPTION { get { return "TagDescription"; } }
			public static string TAGIMPORTEXPORTFORMAT { get { return "TagImportExportFormat"; } }
			public static string TAGISREPEATABLE { get { return "TagIsRepeatable"; } }
			public static string TAGKEYWORDCODE { get { return "TagKeywordCode"; } }
			public static string TAGNUMBER { get { return "TagNumber"; } }
			public static string TAGSEQUENCE { get { return "TagSequence"; } }
			public static string TAGSTANDARDFORMAT { get { return "TagStandardFormat"; } }
			public static string TAGISUNIQUEAUTHORITY { get { return "TagIsUniqueAuthority"; } }
			/// <summary>
			/// The last entry, which maps SUBFIELDDESCRIPTION to SubfieldDescription. It must stay
			/// the exact reverse of its ColumnNames counterpart, or renaming in SetCodeColumns
			/// skips the column.
			/// </summary>
			public static string SUBFIELDDESCRIPTION { get { return "SubfieldDescription"; } }
		}
		#endregion
		
		#region Parameters
		/// <summary>
		/// OLE DB parameter definitions. GetTable also reflects over this class to list the
		/// columns, so adding or removing a property here changes the reported schema.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter Subfield
			{
				get
				{
					// A size of 1 limits the flag and code columns to a single character.
					return new OleDbParameter("@SUBFIELD", OleDbType.VarWChar, 1);
				}
			}
	
			public static OleDbParameter SubfieldAddSubfield
			{
				get
				{
					// Another one-character text column. Every getter here returns a new
					// OleDbParameter, so callers never share an instance.
					return new OleDbParameter("@SUBFIELDADDSUBFIELD", OleDbType.VarWChar, 1);
				}
			}
	
			public static OleDbParameter SubfieldAddTag
			{
				get
				{
					// Integer columns take no size argument, so GetTable reports the parameter's
					// default Size of 0 for them. The DbType derived from Integer is Int32.
					return new OleDbParameter("@SUBFIELDADDTAG", OleDbType.Integer);
				}
			}
	
			public static OleDbParameter SubfieldCreateKeywords
			{
				get
				{
					return new OleDbParameter("@SUBFIELDCREATEKEYWORDS", OleDbType.VarWChar, 1);
				}
			}
	
			public static OleDbParameter SubfieldIsRepeatable
			{
				get
				{
					return new OleDbParameter("@SUBFIELDISREPEATABLE", OleDbType.VarWChar, 1);
				}
			}
	
			public static OleDbParameter SubfieldIsSharedAuthority
			{
				get
				{
					return new OleDbParameter("@SUBFIELDISSHAREDAUTHORITY", OleDbType.VarWChar, 1);
				}
			}
	
			public static OleDbParameter SubfieldSequence
			{
				get
				{
					return new OleDbParameter("@SUBFIELDSEQUENCE", OleDbType.Integer);
				}
			}
	
			public static OleDbParameter SubfieldUsedInMarcDisplay
			{
				get
				{
					return new OleDbParameter("@SUBFIELDUSEDINMARCDISPLAY", OleDbType.VarWChar, 1);
				}
			}
	
			public static OleDbParameter SubfieldUsedInSearchKey
			{
				get
				{
					return new OleDbParameter("@SUBFIELDUSEDINSEARCHKEY", OleDbType.VarWChar, 1);
				}
			}
	
			public static OleDbParameter TagDefaultIndicator1
			{
				get
				{
					return new OleDbParameter("@TAGDEFAULTINDICATOR1", OleDbType.Integer);
				}
			}
	
			public static OleDbParameter TagDefaultIndicator2
			{
				get
				{
					return new OleDbParameter("@TAGDEFAULTINDICATOR2", OleDbType.Integer);
				}
			}
	
			public static OleDbParameter TagDescription
			{
				get
				{
					// A length of 100 is what GetTable reports as this column's size.
					return new OleDbParameter("@TAGDESCRIPTION", OleDbType.VarWChar, 100);
				}
			}
	
			public static OleDbParameter TagImportExportFormat
			{
				get
				{
					// Sized to 200. GetTable reads this value for the schema, and the Oracle
					// definition repeats it.
					return new OleDbParameter("@TAGIMPORTEXPORTFORMAT", OleDbType.VarWChar, 200);
				}
			}
	
			public static OleDbParameter TagIsRepeatable
			{
				get
				{
					return new OleDbParameter("@TAGISREPEATABLE", OleDbType.VarWChar, 1);
				}
			}
	
			public static OleDbParameter TagKeywordCode
			{
				get
				{
					return new OleDbParameter("@TAGKEYWORDCODE", OleDbType.VarWChar, 1);
				}
			}
	
			public static OleDbParameter TagNumber
			{
				get
				{
					return new OleDbParameter("@TAGNUMBER", OleDbType.Integer);
				}
			}
	
			public static OleDbParameter TagSequence
			{
				get
				{
					return new OleDbParameter("@TAGSEQUENCE", OleDbType.Integer);
				}
			}
	
			public static OleDbParameter TagStandardFormat
			{
				get
				{
					return new OleDbParameter("@TAGSTANDARDFORMAT", OleDbType.VarWChar, 200);
				}
			}
	
			public static OleDbParameter TagIsUniqueAuthority
			{
				get
				{
					return new OleDbParameter("@TAGISUNIQUEAUTHORITY", OleDbType.VarWChar, 1);
				}
			}
	
			public static OleDbParameter SubfieldDescription
			{
				get
				{
					// Sized to 150. The Oracle class must use the same number, because only this
					// class feeds the reported schema.
					return new OleDbParameter("@SUBFIELDDESCRIPTION", OleDbType.VarWChar, 150);
				}
			}
		}
		#endregion
		
        #region Oracle Parameters
        /// <summary>
        /// Oracle versions of the same parameters, used when the connection string contains
        /// "CONNECT_DATA=". Names, sizes and columns must stay in step with Parameters.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Subfield
            {
                get
                {
                    // Keeps the same @-prefixed name as the OLE DB definition, with NVarchar2 in
                    // place of VarWChar.
                    return new OracleParameter("@SUBFIELD", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter SubfieldAddSubfield
            {
                get
                {
                    return new OracleParameter("@SUBFIELDADDSUBFIELD", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter SubfieldAddTag
            {
                get
                {
                    // Int32 pairs with OleDbType.Integer in Parameters. GetTable reads only the
                    // OLE DB class, so a type changed here alone would not show up in the reported
                    // schema.
                    return new OracleParameter("@SUBFIELDADDTAG", OracleDbType.Int32);
                }
            }

            public static OracleParameter SubfieldCreateKeywords
            {
                get
                {
                    return new OracleParameter("@SUBFIELDCREATEKEYWORDS", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter SubfieldIsRepeatable
            {
                get
                {
                    return new OracleParameter("@SUBFIELDISREPEATABLE", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter SubfieldIsSharedAuthority
            {
                get
                {
                    return new OracleParameter("@SUBFIELDISSHAREDAUTHORITY", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter SubfieldSequence
            {
                get
                {
                    return new OracleParameter("@SUBFIELDSEQUENCE", OracleDbType.Int32);
                }
            }

            public static OracleParameter SubfieldUsedInMarcDisplay
            {
                get
                {
                    return new OracleParameter("@SUBFIELDUSEDINMARCDISPLAY", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter SubfieldUsedInSearchKey
            {
                get
                {
                    return new OracleParameter("@SUBFIELDUSEDINSEARCHKEY", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter TagDefaultIndicator1
            {
                get
                {
                    return new OracleParameter("@TAGDEFAULTINDICATOR1", OracleDbType.Int32);
                }
            }

            public static OracleParameter TagDefaultIndicator2
            {
                get
                {
                    return new OracleParameter("@TAGDEFAULTINDICATOR2", OracleDbType.Int32);
                }
            }

            public static OracleParameter TagDescription
            {
                get
                {
                    // Sized to 100, matching TagDescription in Parameters.
                    return new OracleParameter("@TAGDESCRIPTION", OracleDbType.NVarchar2, 100);
                }
            }

            public static OracleParameter TagImportExportFormat
            {
                get
                {
                    // Sized to 200, matching the OLE DB definition of the same column.
                    return new OracleParameter("@TAGIMPORTEXPORTFORMAT", OracleDbType.NVarchar2, 200);
                }
            }

            public static OracleParameter TagIsRepeatable
            {
                get
                {
                    return new OracleParameter("@TAGISREPEATABLE", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter TagKeywordCode
            {
                get
                {
                    return new OracleParameter("@TAGKEYWORDCODE", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter TagNumber
            {
                get
                {
                    return new OracleParameter("@TAGNUMBER", OracleDbType.Int32);
                }
            }

            public static OracleParameter TagSequence
            {
                get
                {
                    return new OracleParameter("@TAGSEQUENCE", OracleDbType.Int32);
                }
            }

            public static OracleParameter TagStandardFormat
            {
                get
                {
                    return new OracleParameter("@TAGSTANDARDFORMAT", OracleDbType.NVarchar2, 200);
                }
            }

            public static OracleParameter TagIsUniqueAuthority
            {
                get
                {
                    return new OracleParameter("@TAGISUNIQUEAUTHORITY", OracleDbType.NVarchar2, 1);
                }
            }

            public static OracleParameter SubfieldDescription
            {
                get
                {
                    // Sized to 150, as in Parameters. This is the final Oracle definition.
                    return new OracleParameter("@SUBFIELDDESCRIPTION", OracleDbType.NVarchar2, 150);
                }
            }
        }
        #endregion

        #region General Methods
        /// <summary>
        /// Maps a database column name such as "TAGNUMBER" to its friendly name "TagNumber" through
        /// ColumnDBNames. The lookup is case-sensitive because GetProperty is, and it returns an
        /// empty string when there is no match.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // Type.GetProperty with only a name searches public static and instance properties. A
            // null colName makes it throw ArgumentNullException instead of returning an empty
            // string.
            var propInfo = typeof(ColumnDBNames).GetProperty(colName);
            if (propInfo == null)
                return string.Empty;

            // Passes a null target because these are static properties.
            return (string)propInfo.GetValue(null, null);
        }

        /// <summary>
        /// Maps a friendly or property name such as "TagNumber" to its database name "TAGNUMBER"
        /// through ColumnNames. It returns an empty string when there is no match.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            // For example, "TagNumber" finds the static property and returns "TAGNUMBER", while
            // "tagnumber" matches nothing and gives an empty string.
            var propInfo = typeof(ColumnNames).GetProperty(colName);
            if (propInfo == null)
                return string.Empty;

            // The static getter returns a literal, so this always yields the upper-case database
            // name when a property is found.
            return (string)propInfo.GetValue(null, null);
        }
        /// <summary>
        /// Returns the code map for a column, taken from the static property of the same name on
        /// _TagParametersViewCodes. It returns an empty dictionary, never null, when CodeColumns is
        /// false or no such property exists, so callers can test Count directly.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Created up front, so the method returns a usable dictionary even when the branch
            // below is skipped.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            if(this.CodeColumns)
            {
                // _TagParametersViewCodes declares no properties, so this lookup finds nothing for
                // any column.
                var propInfo = typeof(_TagParametersViewCodes).GetProperty(colName);
                if (propInfo != null)
                {
                    // Replaces the empty dictionary with the property's value. That value must be
                    // a Dictionary<string, string>, or the cast throws InvalidCastException.
                    dict = (Dictionary<string, string>)propInfo.GetValue(null, null);         
                }
            }
            return dict;
        }
        /// <summary>
        /// Describes the view's schema by reflecting over the OLE DB Parameters class, which gives
        /// one Column per property, in the order GetProperties returns them. Code values are left
        /// empty, so no database is queried.
        /// </summary>
        public Table GetTable()
        {
            List<Column> columns = new List<Column>();
            // The parameter definitions serve as the column list. A column only appears here if it
            // has a property in Parameters.
            PropertyInfo[] parameters = typeof(Parameters).GetProperties();
            // If Parameters had no properties, the loop would be skipped and the table would carry
            // an empty column list.
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    var colName = parameters[i].Name;
                    // The property name in Parameters must match one in ColumnNames, or dbName
                    // comes back as an empty string.
                    var dbName = GetColumnDBName(colName); //'DATABASE TABLE COLUMN NAME'
                    // Each getter creates a new OleDbParameter, so reading it for size and type
                    // has no effect on any query.
                    OleDbParameter param = (OleDbParameter)parameters[i].GetValue(null, null);
                    // Reports the generic DbType derived from the OleDbType, for example "String"
                    // for VarWChar and "Int32" for Integer, not the provider-specific name.
                    var dbType = param.DbType.ToString();
                    // Integer parameters have no size set, so they report 0 here, while text
                    // parameters report 1, 100, 150 or 200.
                    var size = param.Size;
                    // Precision and Scale are never set on these parameters, so both come through
                    // as their default of 0.
                    var precision = param.Precision;
                    var scale = param.Scale;
                    // Called with the property name, for example "TagNumber", so any code map
                    // would have to be keyed by that name, not by the database name.
                    var codes = GetCodeColumn(colName);
                    var codeValues = new Talratix.Data.Core.CodeValues();
                    // The arguments go in this order: database name, property name, type details,
                    // then the code map and its code values.
                    var column = new Column(dbName, colName, dbType, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
            // Display name, view name and database match the values the constructor sets. The
            // false flag is passed to Table with its meaning defined there.
            var table = new Table("TagParametersView", "TAGPARAMETERSVIEW", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// Same as GetTable, but it also fetches code values for each column through the four
        /// connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS)
        {
            List<Column> columns = new List<Column>();
            PropertyInfo[] parameters = typeof(Parameters).GetProperties();
            if (parameters.Length > 0)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    var colName = parameters[i].Name;
                    var dbName = GetColumnDBName(colName); //'DATABASE TABLE COLUMN NAME'
                    // Builds and discards a fresh OleDbParameter, which is used only to read its
                    // type and size metadata.
                    OleDbParameter param = (OleDbParameter)parameters[i].GetValue(null, null);
                    var dbType = param.DbType.ToString();
                    var size = param.Size;
                    var precision = param.Precision;
                    var scale = param.Scale;
                    var codes = GetCodeColumn(colName);
                    // This is the only difference from GetTable. Each column's codes go to
                    // GetCodeColumnData with the four connection strings, and it returns empty
                    // unless CodeColumns is set and codes has entries.
                    var codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    var column = new Column(dbName, colName, dbType, size, precision, scale, codes, codeValues);
                    columns.Add(column);
                }
            }
            // The display name, view name and database are the same as in GetTable, so both
            // methods describe the same table.
            var table = new Table("TagParametersView", "TAGPARAMETERSVIEW", TalratixDatabase.LIB.ToString(), false, columns);
            return table;
        }

        /// <summary>
        /// Returns an empty CodeValues unless CodeColumns is set and the column has at least one
        /// code. The constructor sets CodeColumns to false, so this returns empty until something
        /// else sets it.
        /// </summary>
        public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes,
            string connectionStringCAT, 
            string connectionStringLIB, 
            string connectionStringLOCAL, 
            string connectionStringSTATS)
        {
            Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
            // Both checks must pass before any reflection or object creation happens: CodeColumns
            // must be set and the column must have at least one code.
            if (this.CodeColumns)
            {
                if (codes.Count > 0)
                {
                    //may need code values - check 'codes'
                    Type tagParametersViewType = typeof(_TagParametersView);
                    // Found by name through reflection. Renaming the nested class returns null
                    // here, and the Invoke chain below then throws.
                    Type tagParametersViewTypeCodeValues = tagParametersViewType.GetNestedType("_TagParametersViewCodeValues");                    
                    // Needs the four-string constructor. Each call builds a new instance, with no
                    // caching between columns.
                    object tagParametersViewTypeCodeValuesInstance = tagParametersViewTypeCodeValues
                        .GetConstructor(new Type[] {
                            typeof(string), typeof(string), typeof(string), typeof(string)
                        })
                        .Invoke(new object[] { 
                            connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS
                        });


                    // GetProperty returns null when the code-values class has no property for
                    // colName. GetValue is then called on null, so every coded column needs a
                    // matching property there.
                    var propInfo = typeof(_TagParametersViewCodeValues).GetProperty(colName);

                    //grab code values here - matched to 'colName'
                    Dictionary<object, object> dict = (Dictionary<object, object>)propInfo.GetValue(tagParametersViewTypeCodeValuesInstance, null);
                    // An empty dictionary from the lookup adds nothing, so the column is reported
                    // as having no code values.
                    if (dict.Count > 0)
                    {
                        // Registered under the property name colName, for example "TagNumber",
                        // together with the fetched map.
                        codeValues.Add(colName, dict);
                    }
                }
            }
            // Empty unless a lookup succeeded with at least one entry. The caller receives a new
            // CodeValues object on every call.
            return codeValues;
        }

        /// <summary>
        /// Gives the DataTable friendly column names and, when CodeColumns and addCodes are both
        /// set, adds a "&lt;Friendly&gt;Desc" column for each coded column and fills it per row. It
        /// returns the row count. If seletedTable is null, it is built here, which can query the
        /// databases whose connection strings are passed in.
        /// </summary>
        public int SetCodeColumns(bool addCodes,
            string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS,
            Table seletedTable)
        {
            //update columns names - database table column names to given friendly names
            string val = string.Empty;
            // Renames every DataTable column from its database name to its friendly name, for
            // example "TAGNUMBER" to "TagNumber". Columns with no entry in ColumnDBNames keep
            // their names, because an empty lookup result is skipped.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Looks up the current column name as a property of ColumnDBNames. An already
                // friendly name such as TagNumber has no such property, so running this again
                // leaves names unchanged.
                val = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(val))
                {
                    this.DataTable.Columns[i].ColumnName = val;
                }
            }

            //if CodeColumns, add columns and backfill
            if (this.CodeColumns)
            {
                // The renaming above happens in every case. Only the description-column work
                // depends on addCodes being true.
                if (addCodes)
                {
                    // Building the table with code values runs a lookup per column, so a caller
                    // can pass a table it has already built to avoid repeating that work.
                    if (seletedTable == null)
                    {
                        // This rebuild calls GetCodeColumnData for every column with the
                        // connection strings passed to this method.
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    //add code 'Desc' columns
                    List<Talratix.Data.Core.CodeValues> lstCodeValues = new List<Talratix.Data.Core.CodeValues>();
                    // Walks the schema's columns, not the DataTable's. A coded column that is
                    // absent from the loaded data is dropped by the Contains check below.
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Column column = seletedTable.Columns[i];
                        // Reset for each column, so the decision made for one column never carries
                        // over to the next.
                        bool addDescColumn = false;
                        // Codes is the map held in the column's CodeValues. A description column
                        // is considered only when that map has entries.
                        if (column.CodeValues.Codes.Count > 0)
                        {
                            //may need 'Desc' column
                            if (this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                //need to determine if the desc column is necessary, based on mapping values
                                addDescColumn = false;
                                foreach (var item in column.CodeValues.Codes)
                                {
                                    // A description column is added only if at least one code maps
                                    // to text different from itself. When every code maps to
                                    // itself, the added column would just repeat the source
                                    // column.
                                    if (!item.Key.Equals(item.Value)) //a code differs from its description
                                    {
                                        addDescColumn = true;
                                        // One differing pair is enough, so the loop stops without
                                        // scanning the rest of the map.
                                        break;
                                    }
                                }
                                    
                                //after determining if 'Desc' column needed, then add
                                if (addDescColumn)
                                {
                                    // The new column starts empty for every row and is filled only
                                    // by the backfill below.
                                    System.Data.DataColumn colDesc = new System.Data.DataColumn(column.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    // The name is built from the friendly name, which the rename
                                    // loop has already applied. For example, TagKeywordCode gains
                                    // a sibling column named TagKeywordCodeDesc.
                                    this.DataTable.Columns.Add(colDesc);
                                    
                                    //setup code values to use during backfill - match on column name and code column name
                                    Talratix.Data.Core.CodeValues codeValue = new Talratix.Data.Core.CodeValues();
                                    // Registers the map under the name of the description column,
                                    // so the backfill can find it from the column name alone.
                                    codeValue.Add(column.FriendlyName + "Desc", column.CodeValues.Codes);
                                    // One CodeValues entry is added per description column. The
                                    // backfill searches this list by name.
                                    lstCodeValues.Add(codeValue);
                                }
                            }
                        }
                    }

                    //backfill codes
                    if (lstCodeValues.Count > 0)
                    {
                        //loop thru each row and setup the 'Desc' translation
                        string linkColumn = string.Empty;
                        string linkValue = string.Empty;
                        // Declared outside the loops and overwritten for each cell, so their
                        // values carry no meaning from one iteration to the next.
                        string colDesc = string.Empty;
                        // Visits every row and column, so the cost grows with rows times columns.
                        // Each "Desc" column also does a linear Find over lstCodeValues.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            var row = this.DataTable.Rows[i];
                            // Columns.Count includes the description columns just added, which is
                            // how the inner loop finds them.
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                // EndsWith with a string argument is case-sensitive, so a column
                                // ending in lower-case "desc" is never examined.
                                if(colDesc.EndsWith("Desc"))
                                {
                                    // Finds the code map registered for this "Desc" column,
                                    // comparing names case-insensitively through ToUpper. Any
                                    // column whose name ends in "Desc" is checked, but only those
                                    // added in the step above have a map, so other columns ending
                                    // in "Desc" are left alone.
                                    var retCodeValue = lstCodeValues.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (retCodeValue != null)
                                    {
                                        // Strips the four-character "Desc" suffix to get the
                                        // source column. For example, "TagIsRepeatableDesc" (19
                                        // characters) becomes "TagIsRepeatable" (15 characters).
                                        linkColumn = colDesc.Remove(colDesc.Length - 4);
                                        // A missing code, a null or DBNull value that fails the
                                        // string cast, or a missing source column all end up in
                                        // the catch. The row then shows the raw code instead of a
                                        // description.
                                        try
                                        {
                                            linkValue = (string)row[linkColumn];
                                            // Codes is the map registered under this description
                                            // column's name, keyed by code strings taken from the
                                            // source column.
                                            row[colDesc] = retCodeValue.Codes[linkValue];
                                        }
                                        catch
                                        {
                                            // If the source column itself is missing, this line
                                            // throws again outside any handler, and the exception
                                            // leaves SetCodeColumns.
                                            row[colDesc] = row[linkColumn];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the row count whether or not any column was renamed or added. For an empty
            // table it is 0 and the backfill loop never runs.
            return this.DataTable.Rows.Count;
        }
        #endregion

		#region _TagParametersViewCodes Class
		/// <summary>
		/// Has no properties, so GetCodeColumn never finds a code map for any column of this view.
		/// </summary>
		public class _TagParametersViewCodes
		{
		}
		#endregion

		#region _TagParametersViewCodeValues Class
		/// <summary>
		/// Holds the connection strings for the code-value lookups. GetCodeColumnData builds it
		/// through reflection with the four-string constructor, so that constructor's signature
		/// must not change.
		/// </summary>
		public class _TagParametersViewCodeValues : Talratix.Data.Core.DataEntityCodes
		{
            private string db = string.Empty;
			
			/// <summary>
			/// The parameterless constructor leaves the base connection-string properties as the
			/// base class sets them up.
			/// </summary>
			public _TagParametersViewCodeValues() 
            {
                this.db = string.Empty;
			}

            /// <summary>
            /// Passes the four strings to the base class. GetCodeColumnData then reads code-value
            /// properties from the instance built by this constructor.
            /// </summary>
            public _TagParametersViewCodeValues(string connectionStringCAT,
            string connectionStringLIB,
            string connectionStringLOCAL,
            string connectionStringSTATS)
            {
                this.db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
		}
		#endregion
	}
}
