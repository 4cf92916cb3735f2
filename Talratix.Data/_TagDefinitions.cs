/*
 * Maps the TAG_TAGDEF table of the LIB database to a typed entity on top of DataEntity. Twelve
 * column properties hold their row values through the base GetString/GetInt and SetString/SetInt
 * calls. Queries are built through the Where, Aggregate and Having clause objects, which create
 * parameters keyed by the ColumnNames strings and register them on the entity's Query; FlushData
 * drops these clause objects so the next query starts from new ones. Reflection links the naming
 * classes: ColumnNames and ColumnDBNames translate between friendly and database names, and
 * GetTable turns the Parameters class into column metadata. The OLE DB and Oracle command builders
 * produce insert, update and delete commands whose positional binds must follow the SQL column
 * order, with TT_TAGNO as the key for update and delete.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;

namespace Talratix.Data
{
	
	/// <summary>
	/// Being abstract, it is used through a derived class, which inherits the table settings made
	/// in the constructor and the command builders below.
	/// </summary>
	public abstract class _TagDefinitions : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// Created by the Where property and set back to null by FlushData; every WhereParameter it
		/// hands out is already registered with the Query that was current when it was created.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Same lifetime as whereClause: created lazily by Aggregate and cleared by FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		/// <summary>
		/// Created lazily by Having and cleared by FlushData, like the other two clause caches.
		/// </summary>
		private HavingClause havingClause;

		/// <summary>
		/// The table, database and code-column flag are fixed here. CodeColumns being false
		/// disables every code lookup in GetCodeColumn, GetCodeColumnData and SetCodeColumns.
		/// </summary>
		public _TagDefinitions() :base()
		{
			// The three OLE DB and three Oracle command builders append Table directly to their
			// SQL text, so changing it here retargets every statement. GetTable, by contrast,
			// repeats the name as its own literal.
			base.Table = "TAG_TAGDEF";
			base.IsView = false;
			// GetTable and GetTableAndCodeValues report the same database through
			// TalratixDatabase.LIB.ToString(), so both places name LIB independently of this
			// setting.
			base.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LIB;
			base.CodeColumns = false;
		}

		#region Public Properties
		/// <summary>
		/// Backed by TT_ALLOW_CROSSREF through the base string accessors. Both parameter classes
		/// send at most 60 characters for it on insert and update.
		/// </summary>
		public string AllowCrossReference
		{
			get
			{
				return base.GetString(_TagDefinitions.ColumnNames.AllowCrossReference);
			}
			set
			{
				base.SetString(_TagDefinitions.ColumnNames.AllowCrossReference, value);
			}
		}

		/// <summary>
		/// The value is null when the column holds no value, so callers must handle the empty case.
		/// </summary>
		public System.Nullable<int> AuthorityTagNumber
		{
			get
			{
				return base.GetInt(_TagDefinitions.ColumnNames.AuthorityTagNumber);
			}
			set
			{
				base.SetInt(_TagDefinitions.ColumnNames.AuthorityTagNumber, value);
			}
		}

		/// <summary>
		/// Held in TT_KD_CODE. Both the OLE DB and the Oracle parameter size it at one character,
		/// so only a single-character code is sent to the database.
		/// </summary>
		public string KeywordCode
		{
			get
			{
				return base.GetString(_TagDefinitions.ColumnNames.KeywordCode);
			}
			set
			{
				base.SetString(_TagDefinitions.ColumnNames.KeywordCode, value);
			}
		}

		/// <summary>
		/// Sequence reads and writes TT_KEEPTAG, not a column of its own name. The link between the
		/// two names lives in ColumnNames and ColumnDBNames, so both must change together.
		/// </summary>
		public System.Nullable<int> Sequence
		{
			get
			{
				return base.GetInt(_TagDefinitions.ColumnNames.Sequence);
			}
			set
			{
				base.SetInt(_TagDefinitions.ColumnNames.Sequence, value);
			}
		}

		/// <summary>
		/// Although named like a flag, this is a string stored in TT_REPEATABLE, not a bool. Both
		/// parameter classes send one character for it.
		/// </summary>
		public string IsRepeatable
		{
			get
			{
				return base.GetString(_TagDefinitions.ColumnNames.IsRepeatable);
			}
			set
			{
				base.SetString(_TagDefinitions.ColumnNames.IsRepeatable, value);
			}
		}

		/// <summary>
		/// Stored in TT_SFFORMAT and sent as at most 200 characters by both parameter classes.
		/// </summary>
		public string ImportExportFormat
		{
			get
			{
				return base.GetString(_TagDefinitions.ColumnNames.ImportExportFormat);
			}
			set
			{
				base.SetString(_TagDefinitions.ColumnNames.ImportExportFormat, value);
			}
		}

		/// <summary>
		/// Stored in TT_TAGDESC. The parameters limit it to 100 characters, half the size of the
		/// two format columns.
		/// </summary>
		public string Description
		{
			get
			{
				return base.GetString(_TagDefinitions.ColumnNames.Description);
			}
			set
			{
				base.SetString(_TagDefinitions.ColumnNames.Description, value);
			}
		}

		/// <summary>
		/// Stored in TT_TAGFORMAT and sent as at most 200 characters, the same limit as
		/// ImportExportFormat.
		/// </summary>
		public string StandardFormat
		{
			get
			{
				return base.GetString(_TagDefinitions.ColumnNames.StandardFormat);
			}
			set
			{
				base.SetString(_TagDefinitions.ColumnNames.StandardFormat, value);
			}
		}

		/// <summary>
		/// Nullable, like the other integer properties. Assigning null passes null straight to
		/// SetInt, and reading a row with no value gives null back.
		/// </summary>
		public System.Nullable<int> DefaultIndicator1
		{
			get
			{
				return base.GetInt(_TagDefinitions.ColumnNames.DefaultIndicator1);
			}
			set
			{
				base.SetInt(_TagDefinitions.ColumnNames.DefaultIndicator1, value);
			}
		}

		/// <summary>
		/// Stored in TT_TAGIND2 and handled exactly like DefaultIndicator1, including the null
		/// case.
		/// </summary>
		public System.Nullable<int> DefaultIndicator2
		{
			get
			{
				return base.GetInt(_TagDefinitions.ColumnNames.DefaultIndicator2);
			}
			set
			{
				base.SetInt(_TagDefinitions.ColumnNames.DefaultIndicator2, value);
			}
		}

		/// <summary>
		/// TT_TAGNO is the column that the update and delete commands match rows on. Changing this
		/// value on a loaded row changes the key that the next update writes.
		/// </summary>
		public System.Nullable<int> TagNumber
		{
			get
			{
				return base.GetInt(_TagDefinitions.ColumnNames.TagNumber);
			}
			set
			{
				base.SetInt(_TagDefinitions.ColumnNames.TagNumber, value);
			}
		}

		/// <summary>
		/// Stored in TT_UNIQUE_AUTH as a string, not a bool, and sent as one character.
		/// </summary>
		public string UniqueAuthority
		{
			get
			{
				return base.GetString(_TagDefinitions.ColumnNames.UniqueAuthority);
			}
			set
			{
				base.SetString(_TagDefinitions.ColumnNames.UniqueAuthority, value);
			}
		}

		#endregion				
		
		#region Parameters
		
		/// <summary>
		/// Each property returns a new OleDbParameter on every read. An ADO.NET parameter can
		/// belong to only one command's collection, so a shared instance could not be added to the
		/// insert, update and delete commands.
		/// </summary>
		protected class Parameters 
		{
			/// <summary>
			/// OLE DB binds "?" markers by position, so the "@" name given to this parameter does
			/// not decide which marker it fills.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter AllowCrossReference
			{
				get
				{
					// The size of 60 limits the variable-length Unicode value sent for this
					// column; longer strings are truncated or rejected by the provider.
					return new System.Data.OleDb.OleDbParameter("@TT_ALLOW_CROSSREF", System.Data.OleDb.OleDbType.VarWChar, 60);
				}
			}
		
			/// <summary>
			/// Integer parameters are created without a size, so GetTable records a Size of 0 for
			/// this column and the other integer columns.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter AuthorityTagNumber
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TT_AUTHTAGNO", System.Data.OleDb.OleDbType.Integer);
				}
			}
		
			/// <summary>
			/// The size of 1 means only a single character of KeywordCode is sent on insert and
			/// update.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter KeywordCode
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TT_KD_CODE", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}
		
			public static System.Data.OleDb.OleDbParameter Sequence
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TT_KEEPTAG", System.Data.OleDb.OleDbType.Integer);
				}
			}
		
			/// <summary>
			/// One character, the same size as the other short string columns KeywordCode and
			/// UniqueAuthority.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter IsRepeatable
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TT_REPEATABLE", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}
		
			/// <summary>
			/// 200 characters, matching the Oracle NVarchar2 size declared for the same column.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter ImportExportFormat
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TT_SFFORMAT", System.Data.OleDb.OleDbType.VarWChar, 200);
				}
			}
		
			/// <summary>
			/// 100 characters; the Oracle twin in ParametersOracle uses the same limit.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter Description
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TT_TAGDESC", System.Data.OleDb.OleDbType.VarWChar, 100);
				}
			}
		
			/// <summary>
			/// 200 characters, the same as ImportExportFormat.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter StandardFormat
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TT_TAGFORMAT", System.Data.OleDb.OleDbType.VarWChar, 200);
				}
			}
		
			/// <summary>
			/// An integer with no size, so GetTable reports its DbType as "Int32" and its Size as
			/// 0.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter DefaultIndicator1
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TT_TAGIND1", System.Data.OleDb.OleDbType.Integer);
				}
			}
		
			/// <summary>
			/// Same shape as DefaultIndicator1; the two differ only in the column they name.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter DefaultIndicator2
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TT_TAGIND2", System.Data.OleDb.OleDbType.Integer);
				}
			}
		
			/// <summary>
			/// The update command reads this getter twice and the delete command reads it once.
			/// Each read gets its own instance, so no parameter ends up in two collections.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter TagNumber
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TT_TAGNO", System.Data.OleDb.OleDbType.Integer);
				}
			}
		
			/// <summary>
			/// One character, and the same size in ParametersOracle.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter UniqueAuthority
			{
				get
				{
					return new System.Data.OleDb.OleDbParameter("@TT_UNIQUE_AUTH", System.Data.OleDb.OleDbType.VarWChar, 1);
				}
			}
			
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Holds one cached WhereParameter per column plus a shared tear-off. All of them register
		/// with the Query of the entity passed to the constructor.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity is kept so the tear-off can reach its ConnectionString and Query. Nothing
			/// is registered until a property is read.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read creates the parameter through the tear-off and caches it. Later reads
			/// return the same instance, so the query holds one condition per column for the life
			/// of this WhereClause.
			/// </summary>
			public Talratix.Data.Core.WhereParameter AllowCrossReference
			{
				get 
				{ 
					// Null means this column has not been requested during this clause's lifetime.
					// The tear-off call both creates the parameter and adds it to the query.
					if(allowCrossReference == null)
					{
						allowCrossReference = TearOff.AllowCrossReference;
					}
					
					return allowCrossReference; 
				}
			}
			
			/// <summary>
			/// Same lazy pattern as above: one registered condition on TT_AUTHTAGNO, reused on
			/// every later read.
			/// </summary>
			public Talratix.Data.Core.WhereParameter AuthorityTagNumber
			{
				get 
				{ 
					if(authorityTagNumber == null)
					{
						authorityTagNumber = TearOff.AuthorityTagNumber;
					}
					
					return authorityTagNumber; 
				}
			}
			
			/// <summary>
			/// The first read adds a TT_KD_CODE condition. Repeated reads return it, so setting its
			/// value twice overwrites rather than adds.
			/// </summary>
			public Talratix.Data.Core.WhereParameter KeywordCode
			{
				get 
				{ 
					if(keywordCode == null)
					{
						keywordCode = TearOff.KeywordCode;
					}
					
					return keywordCode; 
				}
			}
			
			/// <summary>
			/// Caches the condition on TT_KEEPTAG, the column behind Sequence.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Sequence
			{
				get 
				{ 
					if(sequence == null)
					{
						sequence = TearOff.Sequence;
					}
					
					return sequence; 
				}
			}
			
			/// <summary>
			/// One cached TT_REPEATABLE condition for the life of this clause.
			/// </summary>
			public Talratix.Data.Core.WhereParameter IsRepeatable
			{
				get 
				{ 
					if(isRepeatable == null)
					{
						isRepeatable = TearOff.IsRepeatable;
					}
					
					return isRepeatable; 
				}
			}
			
			/// <summary>
			/// Caches the TT_SFFORMAT condition after the tear-off registers it.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ImportExportFormat
			{
				get 
				{ 
					if(importExportFormat == null)
					{
						importExportFormat = TearOff.ImportExportFormat;
					}
					
					return importExportFormat; 
				}
			}
			
			/// <summary>
			/// Caches the TT_TAGDESC condition. A second, independent condition on the same column
			/// has to come from TearOff.Description.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Description
			{
				get 
				{ 
					if(description == null)
					{
						description = TearOff.Description;
					}
					
					return description; 
				}
			}
			
			/// <summary>
			/// One cached TT_TAGFORMAT condition.
			/// </summary>
			public Talratix.Data.Core.WhereParameter StandardFormat
			{
				get 
				{ 
					if(standardFormat == null)
					{
						standardFormat = TearOff.StandardFormat;
					}
					
					return standardFormat; 
				}
			}
			
			/// <summary>
			/// Caches the TT_TAGIND1 condition.
			/// </summary>
			public Talratix.Data.Core.WhereParameter DefaultIndicator1
			{
				get 
				{ 
					if(defaultIndicator1 == null)
					{
						defaultIndicator1 = TearOff.DefaultIndicator1;
					}
					
					return defaultIndicator1; 
				}
			}
			
			/// <summary>
			/// Caches the TT_TAGIND2 condition.
			/// </summary>
			public Talratix.Data.Core.WhereParameter DefaultIndicator2
			{
				get 
				{ 
					if(defaultIndicator2 == null)
					{
						defaultIndicator2 = TearOff.DefaultIndicator2;
					}
					
					return defaultIndicator2; 
				}
			}
			
			/// <summary>
			/// Caches the condition on TT_TAGNO, the same column the update and delete commands use
			/// as their key.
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
			/// Caches the TT_UNIQUE_AUTH condition.
			/// </summary>
			public Talratix.Data.Core.WhereParameter UniqueAuthority
			{
				get 
				{ 
					if(uniqueAuthority == null)
					{
						uniqueAuthority = TearOff.UniqueAuthority;
					}
					
					return uniqueAuthority; 
				}
			}
			

			/// <summary>
			/// The tear-off is created on first use and kept. It exposes uncached properties for
			/// callers that need more than one condition on the same column.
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

			#region WhereParameterTearOff Class
			/// <summary>
			/// Unlike the WhereClause properties, every property here adds a fresh parameter to the
			/// query on each access.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// The back reference lets each property reach the clause's private entity field,
				/// which a nested type may read.
				/// </summary>
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
			
				/// <summary>
				/// Each read of a tear-off property builds a new WhereParameter and registers it
				/// with the entity's query. Reading it twice adds two conditions; the cached
				/// properties on WhereClause avoid this for ordinary use.
				/// </summary>
				public Talratix.Data.Core.WhereParameter AllowCrossReference
				{
					get
					{
						// parm is assigned on both branches below. The branch decides only which
						// parameter class supplies the type and size; the column name is the same.
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// A connection string containing CONNECT_DATA= is treated as Oracle,
							// so the condition carries an NVarchar2 parameter of size 60. The test
							// is case-sensitive and is repeated on every read, and a null
							// ConnectionString would make Contains throw.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.AllowCrossReference, ParametersOracle.AllowCrossReference);
						}
						else
						{
							// Every other connection string gets the OLE DB VarWChar parameter
							// with the same size.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.AllowCrossReference, Parameters.AllowCrossReference);
						}
						
						// Registration happens before the parameter is returned, so the condition
						// is part of the query even if the caller never sets a value on it.
						whereClause.entity.Query.AddWhereParameter(parm);
					
						// The caller receives the same object that is now in the query, so setting
						// its value later changes the registered condition.
						return parm;
					}
				}
				
				public Talratix.Data.Core.WhereParameter AuthorityTagNumber
				{
					get
					{
						// The same provider choice as AllowCrossReference, here between an Int32
						// Oracle parameter and an OLE DB Integer.
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Both branches build an integer parameter; only the provider-specific
							// type class differs.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.AuthorityTagNumber, ParametersOracle.AuthorityTagNumber);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.AuthorityTagNumber, Parameters.AuthorityTagNumber);
						}
						
						// Registered before returning, so an untouched parameter still sits in the
						// query.
						whereClause.entity.Query.AddWhereParameter(parm);
					
						return parm;
					}
				}
				
				public Talratix.Data.Core.WhereParameter KeywordCode
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// For KeywordCode both branches yield a parameter of size 1.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.KeywordCode, ParametersOracle.KeywordCode);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.KeywordCode, Parameters.KeywordCode);
						}
						
						whereClause.entity.Query.AddWhereParameter(parm);
					
						return parm;
					}
				}
				
				/// <summary>
				/// Sequence resolves to the TT_KEEPTAG column through ColumnNames.Sequence.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Sequence
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// The Oracle branch uses OracleDbType.Int32 for TT_KEEPTAG.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.Sequence, ParametersOracle.Sequence);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.Sequence, Parameters.Sequence);
						}
						
						whereClause.entity.Query.AddWhereParameter(parm);
					
						return parm;
					}
				}
				
				public Talratix.Data.Core.WhereParameter IsRepeatable
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Both branches size TT_REPEATABLE at one character.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.IsRepeatable, ParametersOracle.IsRepeatable);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.IsRepeatable, Parameters.IsRepeatable);
						}
						
						whereClause.entity.Query.AddWhereParameter(parm);
					
						return parm;
					}
				}
				
				public Talratix.Data.Core.WhereParameter ImportExportFormat
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// The Oracle branch passes NVarchar2 with size 200 for TT_SFFORMAT.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.ImportExportFormat, ParametersOracle.ImportExportFormat);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.ImportExportFormat, Parameters.ImportExportFormat);
						}
						
						whereClause.entity.Query.AddWhereParameter(parm);
					
						return parm;
					}
				}
				
				public Talratix.Data.Core.WhereParameter Description
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// TT_TAGDESC is sized at 100 on both branches.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.Description, ParametersOracle.Description);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.Description, Parameters.Description);
						}
						
						whereClause.entity.Query.AddWhereParameter(parm);
					
						return parm;
					}
				}
				
				public Talratix.Data.Core.WhereParameter StandardFormat
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// TT_TAGFORMAT uses a size of 200 on both branches.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.StandardFormat, ParametersOracle.StandardFormat);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.StandardFormat, Parameters.StandardFormat);
						}
						
						whereClause.entity.Query.AddWhereParameter(parm);
					
						return parm;
					}
				}
				
				public Talratix.Data.Core.WhereParameter DefaultIndicator1
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Integer parameter on both branches; no size is given.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.DefaultIndicator1, ParametersOracle.DefaultIndicator1);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.DefaultIndicator1, Parameters.DefaultIndicator1);
						}
						
						whereClause.entity.Query.AddWhereParameter(parm);
					
						return parm;
					}
				}
				
				public Talratix.Data.Core.WhereParameter DefaultIndicator2
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Same as DefaultIndicator1 apart from the column.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.DefaultIndicator2, ParametersOracle.DefaultIndicator2);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.DefaultIndicator2, Parameters.DefaultIndicator2);
						}
						
						whereClause.entity.Query.AddWhereParameter(parm);
					
						return parm;
					}
				}
				
				public Talratix.Data.Core.WhereParameter TagNumber
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.TagNumber, ParametersOracle.TagNumber);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.TagNumber, Parameters.TagNumber);
						}
						
						whereClause.entity.Query.AddWhereParameter(parm);
					
						return parm;
					}
				}
				
				public Talratix.Data.Core.WhereParameter UniqueAuthority
				{
					get
					{
						Talratix.Data.Core.WhereParameter parm;
						
						// Special oracle 
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// One-character NVarchar2 for TT_UNIQUE_AUTH on the Oracle branch.
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.UniqueAuthority, ParametersOracle.UniqueAuthority);
						}
						else
						{
							parm = new Talratix.Data.Core.WhereParameter(_TagDefinitions.ColumnNames.UniqueAuthority, Parameters.UniqueAuthority);
						}
						
						whereClause.entity.Query.AddWhereParameter(parm);
					
						return parm;
					}
				}
			
		
	           /// <summary>
	           /// Public field read by every tear-off property to reach the entity. It is set once
	           /// by the constructor and must not be null when a property is read.
	           /// </summary>
	           public WhereClause whereClause;
			}
			#endregion

			/// <summary>
			/// Private, yet the nested tear-off reads it through whereClause.entity, which C#
			/// allows for a nested type.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// One cache slot per column. Each stays null until its property is first read and is
			/// never reset, because FlushData replaces the whole clause instead.
			/// </summary>
			private Talratix.Data.Core.WhereParameter allowCrossReference;
			private Talratix.Data.Core.WhereParameter authorityTagNumber;
			private Talratix.Data.Core.WhereParameter keywordCode;
			private Talratix.Data.Core.WhereParameter sequence;
			private Talratix.Data.Core.WhereParameter isRepeatable;
			private Talratix.Data.Core.WhereParameter importExportFormat;
			private Talratix.Data.Core.WhereParameter description;
			private Talratix.Data.Core.WhereParameter standardFormat;
			private Talratix.Data.Core.WhereParameter defaultIndicator1;
			private Talratix.Data.Core.WhereParameter defaultIndicator2;
			private Talratix.Data.Core.WhereParameter tagNumber;
			private Talratix.Data.Core.WhereParameter uniqueAuthority;
			/// <summary>
			/// Shared by all twelve cached properties, so they register through one tear-off
			/// instance.
			/// </summary>
			private WhereParameterTearOff tearOff;
		}

		/// <summary>
		/// The clause is created on first access and kept until FlushData clears it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// The clause is bound to this entity, so its parameters go to this entity's Query
				// until FlushData drops the clause.
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause for aggregates. Each cached property, on first read, registers one
		/// AggregateParameter on the entity's Query.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// Only the entity is stored; aggregates are created on demand.
			/// </summary>
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read registers an aggregate through the tear-off and caches it, so later
			/// reads reuse that one aggregate.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter AllowCrossReference
			{
				get 
				{ 
					// Null means no aggregate on this column has been registered through this
					// clause yet.
					if(allowCrossReference == null)
					{
						allowCrossReference = TearOff.AllowCrossReference;
					}
					
					return allowCrossReference; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter AuthorityTagNumber
			{
				get 
				{ 
					if(authorityTagNumber == null)
					{
						// Same lazy pattern as AllowCrossReference, for TT_AUTHTAGNO.
						authorityTagNumber = TearOff.AuthorityTagNumber;
					}
					
					return authorityTagNumber; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter KeywordCode
			{
				get 
				{ 
					if(keywordCode == null)
					{
						keywordCode = TearOff.KeywordCode;
					}
					
					return keywordCode; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Sequence
			{
				get 
				{ 
					if(sequence == null)
					{
						// The aggregate is on TT_KEEPTAG, the column behind Sequence.
						sequence = TearOff.Sequence;
					}
					
					return sequence; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter IsRepeatable
			{
				get 
				{ 
					if(isRepeatable == null)
					{
						isRepeatable = TearOff.IsRepeatable;
					}
					
					return isRepeatable; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter ImportExportFormat
			{
				get 
				{ 
					if(importExportFormat == null)
					{
						importExportFormat = TearOff.ImportExportFormat;
					}
					
					return importExportFormat; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter Description
			{
				get 
				{ 
					if(description == null)
					{
						description = TearOff.Description;
					}
					
					return description; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter StandardFormat
			{
				get 
				{ 
					if(standardFormat == null)
					{
						standardFormat = TearOff.StandardFormat;
					}
					
					return standardFormat; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter DefaultIndicator1
			{
				get 
				{ 
					if(defaultIndicator1 == null)
					{
						defaultIndicator1 = TearOff.DefaultIndicator1;
					}
					
					return defaultIndicator1; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter DefaultIndicator2
			{
				get 
				{ 
					if(defaultIndicator2 == null)
					{
						defaultIndicator2 = TearOff.DefaultIndicator2;
					}
					
					return defaultIndicator2; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter TagNumber
			{
				get 
				{ 
					if(tagNumber == null)
					{
						// A single cached aggregate over TT_TAGNO.
						tagNumber = TearOff.TagNumber;
					}
					
					return tagNumber; 
				}
			}
			
			public Talratix.Data.Core.AggregateParameter UniqueAuthority
			{
				get 
				{ 
					if(uniqueAuthority == null)
					{
						uniqueAuthority = TearOff.UniqueAuthority;
					}
					
					return uniqueAuthority; 
				}
			}
			

			/// <summary>
			/// Created once and reused. Reading its properties directly adds a new aggregate every
			/// time.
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

			#region AggregateParameterTearOff Class
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// The back reference gives each property access to the clause's private entity
				/// field.
				/// </summary>
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
			
				/// <summary>
				/// Each access creates and registers a new AggregateParameter for this column.
				/// Repeated reads add repeated aggregates to the query.
				/// </summary>
				public Talratix.Data.Core.AggregateParameter AllowCrossReference
				{
					get
					{
						// The aggregate is named only by its column. Unlike the where tear-off, it
						// takes no parameter type, so no check is made on the connection string
						// here.
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.AllowCrossReference);
						// Registration happens before the aggregate is returned, so it is in the
						// query even if the caller configures nothing on it.
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter AuthorityTagNumber
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.AuthorityTagNumber);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter KeywordCode
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.KeywordCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Sequence
				{
					get
					{
						// Builds the aggregate on TT_KEEPTAG through ColumnNames.Sequence.
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.Sequence);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter IsRepeatable
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.IsRepeatable);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter ImportExportFormat
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.ImportExportFormat);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter Description
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.Description);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter StandardFormat
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.StandardFormat);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter DefaultIndicator1
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.DefaultIndicator1);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter DefaultIndicator2
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.DefaultIndicator2);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter TagNumber
				{
					get
					{
						// Each read adds another aggregate on TT_TAGNO.
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.TagNumber);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
				public Talratix.Data.Core.AggregateParameter UniqueAuthority
				{
					get
					{
						Talratix.Data.Core.AggregateParameter aggregateParameter = new Talratix.Data.Core.AggregateParameter(_TagDefinitions.ColumnNames.UniqueAuthority);
						aggregateClause.entity.Query.AddAggregateParameter(aggregateParameter);						
						return aggregateParameter;
					}
				}
				
		
	           /// <summary>
	           /// Private here, unlike the public whereClause field of the where tear-off. Only
	           /// this tear-off's own properties read it.
	           /// </summary>
	           private AggregateClause aggregateClause;
			}
			#endregion

			/// <summary>
			/// Read by the tear-off through aggregateClause.entity to reach Query.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// One slot per column, never reset. FlushData discards the whole clause instead.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter allowCrossReference;
			private Talratix.Data.Core.AggregateParameter authorityTagNumber;
			private Talratix.Data.Core.AggregateParameter keywordCode;
			private Talratix.Data.Core.AggregateParameter sequence;
			private Talratix.Data.Core.AggregateParameter isRepeatable;
			private Talratix.Data.Core.AggregateParameter importExportFormat;
			private Talratix.Data.Core.AggregateParameter description;
			private Talratix.Data.Core.AggregateParameter standardFormat;
			private Talratix.Data.Core.AggregateParameter defaultIndicator1;
			private Talratix.Data.Core.AggregateParameter defaultIndicator2;
			private Talratix.Data.Core.AggregateParameter tagNumber;
			private Talratix.Data.Core.AggregateParameter uniqueAuthority;				
			private AggregateParameterTearOff tearOff;
		}
		
		public AggregateClause Aggregate
		{
			get
			{
				// Created on first access and bound to this entity; FlushData sets the field back
				// to null.
				if(aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				
				return aggregateClause;
			}
		}
		#endregion

		#region Having Clause
		/// <summary>
		/// Mirrors WhereClause for having conditions. As with aggregates, no provider-specific
		/// parameter is involved.
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// Stores the entity only; conditions are added when properties are read.
			/// </summary>
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read registers a having condition through the tear-off and caches it, so
			/// later reads reuse it.
			/// </summary>
			public Talratix.Data.Core.HavingParameter AllowCrossReference
			{
				get 
				{ 
					// Null means no having condition on this column has been registered through
					// this clause yet.
					if(allowCrossReference == null)
					{
						allowCrossReference = TearOff.AllowCrossReference;
					}
					
					return allowCrossReference; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter AuthorityTagNumber
			{
				get 
				{ 
					if(authorityTagNumber == null)
					{
						authorityTagNumber = TearOff.AuthorityTagNumber;
					}
					
					return authorityTagNumber; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter KeywordCode
			{
				get 
				{ 
					if(keywordCode == null)
					{
						keywordCode = TearOff.KeywordCode;
					}
					
					return keywordCode; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter Sequence
			{
				get 
				{ 
					if(sequence == null)
					{
						// The condition applies to TT_KEEPTAG, the column behind Sequence.
						sequence = TearOff.Sequence;
					}
					
					return sequence; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter IsRepeatable
			{
				get 
				{ 
					if(isRepeatable == null)
					{
						isRepeatable = TearOff.IsRepeatable;
					}
					
					return isRepeatable; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter ImportExportFormat
			{
				get 
				{ 
					if(importExportFormat == null)
					{
						importExportFormat = TearOff.ImportExportFormat;
					}
					
					return importExportFormat; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter Description
			{
				get 
				{ 
					if(description == null)
					{
						description = TearOff.Description;
					}
					
					return description; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter StandardFormat
			{
				get 
				{ 
					if(standardFormat == null)
					{
						standardFormat = TearOff.StandardFormat;
					}
					
					return standardFormat; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter DefaultIndicator1
			{
				get 
				{ 
					if(defaultIndicator1 == null)
					{
						defaultIndicator1 = TearOff.DefaultIndicator1;
					}
					
					return defaultIndicator1; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter DefaultIndicator2
			{
				get 
				{ 
					if(defaultIndicator2 == null)
					{
						defaultIndicator2 = TearOff.DefaultIndicator2;
					}
					
					return defaultIndicator2; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter TagNumber
			{
				get 
				{ 
					if(tagNumber == null)
					{
						// A single cached having condition on TT_TAGNO.
						tagNumber = TearOff.TagNumber;
					}
					
					return tagNumber; 
				}
			}
			
			public Talratix.Data.Core.HavingParameter UniqueAuthority
			{
				get 
				{ 
					if(uniqueAuthority == null)
					{
						uniqueAuthority = TearOff.UniqueAuthority;
					}
					
					return uniqueAuthority; 
				}
			}
			

			/// <summary>
			/// Created once per clause. Each read of its properties adds a new condition.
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

			#region HavingParameterTearOff Class
			public class HavingParameterTearOff
			{
				/// <summary>
				/// Keeps the clause so the properties can reach its private entity field.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
			
				/// <summary>
				/// Each access creates and registers a new HavingParameter for this column.
				/// Repeated reads add repeated conditions.
				/// </summary>
				public Talratix.Data.Core.HavingParameter AllowCrossReference
				{
					get
					{
						// Built from the column name alone, with no connection-string check,
						// unlike the where tear-off.
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.AllowCrossReference);
						// Added to the query before returning, so an unused condition still
						// counts.
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter AuthorityTagNumber
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.AuthorityTagNumber);
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter KeywordCode
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.KeywordCode);
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Sequence
				{
					get
					{
						// TT_KEEPTAG is reached through ColumnNames.Sequence.
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.Sequence);
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter IsRepeatable
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.IsRepeatable);
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter ImportExportFormat
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.ImportExportFormat);
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter Description
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.Description);
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter StandardFormat
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.StandardFormat);
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter DefaultIndicator1
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.DefaultIndicator1);
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter DefaultIndicator2
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.DefaultIndicator2);
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter TagNumber
				{
					get
					{
						// Repeated reads stack several conditions on TT_TAGNO.
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.TagNumber);
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				
				public Talratix.Data.Core.HavingParameter UniqueAuthority
				{
					get
					{
						Talratix.Data.Core.HavingParameter havingParameter = new Talratix.Data.Core.HavingParameter(_TagDefinitions.ColumnNames.UniqueAuthority);
						havingClause.entity.Query.AddHavingParameter(havingParameter);						
						return havingParameter;
					}
				}
				

	           /// <summary>
	           /// Private back reference used only by this tear-off's properties.
	           /// </summary>
	           private HavingClause havingClause;
			}
			#endregion

			/// <summary>
			/// Read through havingClause.entity by the nested tear-off.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// Each slot is filled on the first read and kept until FlushData drops the clause.
			/// </summary>
			private Talratix.Data.Core.HavingParameter allowCrossReference;
			private Talratix.Data.Core.HavingParameter authorityTagNumber;
			private Talratix.Data.Core.HavingParameter keywordCode;
			private Talratix.Data.Core.HavingParameter sequence;
			private Talratix.Data.Core.HavingParameter isRepeatable;
			private Talratix.Data.Core.HavingParameter importExportFormat;
			private Talratix.Data.Core.HavingParameter description;
			private Talratix.Data.Core.HavingParameter standardFormat;
			private Talratix.Data.Core.HavingParameter defaultIndicator1;
			private Talratix.Data.Core.HavingParameter defaultIndicator2;
			private Talratix.Data.Core.HavingParameter tagNumber;
			private Talratix.Data.Core.HavingParameter uniqueAuthority;			
			private HavingParameterTearOff tearOff;
		}
		
		public HavingClause Having
		{
			get
			{
				// Lazily created and bound to this entity; FlushData clears it together with the
				// other two clauses.
				if(havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
				
				return havingClause;
			}
		}
		#endregion

		#region Column Names
		/// <summary>
		/// Each property name here must match a property name in Parameters, because
		/// GetColumnDBName looks up a Parameters name here by reflection. A name with no match
		/// yields an empty column name.
		/// </summary>
		public class ColumnNames
		{
			
			/// <summary>
			/// The value is the database column name. The same string is the SourceColumn of the
			/// insert, update and delete parameters and the key passed to GetString and SetString.
			/// </summary>
			public static string AllowCrossReference
			{
				get { return "TT_ALLOW_CROSSREF"; }
			}
			
			/// <summary>
			/// A property named here must have a twin in Parameters for GetTable to find its column
			/// name.
			/// </summary>
			public static string AuthorityTagNumber
			{
				get { return "TT_AUTHTAGNO"; }
			}
			
			public static string KeywordCode
			{
				get { return "TT_KD_CODE"; }
			}
			
			public static string Sequence
			{
				// Sequence maps to TT_KEEPTAG, so a lookup by the friendly name "Sequence" yields
				// the TT_KEEPTAG column.
				get { return "TT_KEEPTAG"; }
			}
			
			public static string IsRepeatable
			{
				get { return "TT_REPEATABLE"; }
			}
			
			public static string ImportExportFormat
			{
				get { return "TT_SFFORMAT"; }
			}
			
			public static string Description
			{
				get { return "TT_TAGDESC"; }
			}
			
			public static string StandardFormat
			{
				get { return "TT_TAGFORMAT"; }
			}
			
			public static string DefaultIndicator1
			{
				get { return "TT_TAGIND1"; }
			}
			
			public static string DefaultIndicator2
			{
				get { return "TT_TAGIND2"; }
			}
			
			public static string TagNumber
			{
				// TT_TAGNO is the key column used in the update and delete WHERE clauses.
				get { return "TT_TAGNO"; }
			}
			
			public static string UniqueAuthority
			{
				// GetColumnDBName("UniqueAuthority") returns this string by reflection.
				get { return "TT_UNIQUE_AUTH"; }
			}
			
		}
		#endregion
		
		#region Friendly Name to DB Name
		/// <summary>
		/// This is the reverse map: the property name is the database column and the value is the
		/// friendly name. Property names must equal the column names exactly, because
		/// GetColumnFriendlyName looks them up by reflection.
		/// </summary>
		public class ColumnDBNames
		{
		   
		/// <summary>
		/// The reverse of ColumnNames.AllowCrossReference. Each pair must be changed together, or
		/// the renaming in SetCodeColumns and GetColumnDBName stop agreeing.
		/// </summary>
		public static string TT_ALLOW_CROSSREF
		  {
			  get { return "AllowCrossReference"; }
		  }
		
		public static string TT_AUTHTAGNO
		  {
			  get { return "AuthorityTagNumber"; }
		  }
		
		public static string TT_KD_CODE
		  {
			  get { return "KeywordCode"; }
		  }
		
		/// <summary>
		/// The column TT_KEEPTAG is renamed to "Sequence" when SetCodeColumns renames the DataTable
		/// columns.
		/// </summary>
		public static string TT_KEEPTAG
		  {
			  get { return "Sequence"; }
		  }
		
		public static string TT_REPEATABLE
		  {
			  get { return "IsRepeatable"; }
		  }
		
		public static string TT_SFFORMAT
		  {
			  get { return "ImportExportFormat"; }
		  }
		
		public static string TT_TAGDESC
		  {
			  get { return "Description"; }
		  }
		
		public static string TT_TAGFORMAT
		  {
			  get { return "StandardFormat"; }
		  }
		
		public static string TT_TAGIND1
		  {
			  get { return "DefaultIndicator1"; }
		  }
		
		public static string TT_TAGIND2
		  {
			  get { return "DefaultIndicator2"; }
		  }
		
		/// <summary>
		/// "TT_TAGNO" becomes "TagNumber" in the DataTable after SetCodeColumns runs.
		/// </summary>
		public static string TT_TAGNO
		  {
			  get { return "TagNumber"; }
		  }
		
		public static string TT_UNIQUE_AUTH
		  {
			  get { return "UniqueAuthority"; }
		  }
		}  
		#endregion
		
		/// <summary>
		/// colName is looked up as a static property of ColumnDBNames, and the match is
		/// case-sensitive. An unknown name returns an empty string instead of throwing;
		/// SetCodeColumns relies on that to leave such columns unrenamed.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			// Type.GetProperty with only a name searches public properties, static ones included,
			// so every ColumnDBNames entry is found. The match is exact: "tt_tagno" finds nothing.
			var colFriendly = typeof(ColumnDBNames).GetProperty(colName);
			
			if (colFriendly == null)
				return string.Empty;
			
			// GetValue with a null target is valid because the properties are static; for
			// "TT_TAGNO" the result is "TagNumber".
			return (string)colFriendly.GetValue(null, null);
		}
		
		#region FlushData()
		/// <summary>
		/// The cached clause objects hold parameters already registered with the old query.
		/// Clearing them makes the next Where, Aggregate or Having access build new parameters
		/// instead of returning stale ones.
		/// </summary>
		public override void FlushData()
		{
			// Once this is null, the next read of Where builds a new clause with empty caches
			// instead of handing back parameters tied to the old query.
			this.whereClause = null;
			// Cleared for the same reason, so aggregates are registered again on the next use.
			this.aggregateClause = null;
			// Having is cleared alongside the other two clauses, so all three restart together.
			havingClause = null;
			
			// The base call runs after the local caches are dropped, so nothing here still refers
			// to the flushed state.
			base.FlushData();
		}
		#endregion

		#region DB Column Name
        /// <summary>
        /// This maps a friendly name such as "TagNumber" to "TT_TAGNO" through the ColumnNames
        /// properties. An unknown name returns an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {

            // Resolves Parameters property names, which GetTable passes in one at a time. For
            // "Sequence" the result is "TT_KEEPTAG".
            var colFriendly = typeof(ColumnNames).GetProperty(colName);

            if (colFriendly == null)
                return string.Empty;

            // The getter is static, so the null target is accepted.
            return (string)colFriendly.GetValue(null, null);
        }
        #endregion
		
		#region Codes
		/// <summary>
		/// GetCodeColumn looks up a static property named after the column on this class. Any
		/// property added here must return a Dictionary&lt;string, string&gt; to survive the cast
		/// there.
		/// </summary>
		public class _TagDefinitionsCodes
		{
		}
		
		/// <summary>
		/// GetCodeColumnData finds this type by its name string and builds it through the
		/// four-string constructor, then reads an instance property named after the column.
		/// Renaming the class breaks that lookup without a compile error.
		/// </summary>
		public class _TagDefinitionsCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			private string dummy= string.Empty;
			
			/// <summary>
			/// The parameterless form assigns no connection strings; GetCodeColumnData does not use
			/// it.
			/// </summary>
			public _TagDefinitionsCodeValues() : base()
			{
				dummy = string.Empty;
			}
			
			/// <summary>
			/// The connection strings are only stored here; the code-value properties read them
			/// when accessed.
			/// </summary>
			public _TagDefinitionsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) : base()
			{
				// The four-string constructor is the one GetCodeColumnData locates by its argument
				// types, so its signature must stay four strings.
				this.dummy = string.Empty;

				// Simply set each DB for future use
				this.ConnectStringCAT = connectionStringCAT;
			    this.ConnectStringLIB = connectionStringLIB;
			    this.ConnectStringLOCAL = connectionStringLOCAL;
			    this.ConnectStringSTATS = connectionStringSTATS;
			}
			
		}
		
		/// <summary>
		/// The result is never null. It is an empty dictionary when CodeColumns is false, which the
		/// constructor sets, or when _TagDefinitionsCodes has no property of that name.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// On the two fallback paths the dictionary is new for each call, so callers can modify
			// it without affecting other columns.
			Dictionary<string, string> codes = new Dictionary<string, string>();
			
			// The flag is checked first. With CodeColumns false, reflection is skipped entirely
			// and the empty dictionary is returned.
			if (this.CodeColumns)
			{
				// colName must be the friendly name, such as "KeywordCode", because GetTable
				// passes Parameters property names, not database columns.
				var codeProp = typeof(_TagDefinitionsCodes).GetProperty(colName);
				
				if (codeProp != null)
				{
					// The static property is read with a null target. Its value must be a
					// Dictionary<string, string>, or the cast throws InvalidCastException.
					codes = (Dictionary<string, string>)codeProp.GetValue(null, null);
				}
			}
			
			return codes;
		}
		
		/// <summary>
		/// Columns are built by reflecting over the Parameters class, so each Parameters property
		/// becomes one Column. Its type and size are read from a freshly created OleDbParameter.
		/// </summary>
		public Talratix.Data.Core.Table GetTable() 
		{		
			// Filled in the order reflection reports the Parameters properties.
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
			
			// GetProperties with no flags returns public static properties as well. .NET does not
			// promise declaration order, so the column order in the Table should not be relied on.
			System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
			// An empty array leaves columns empty, and the Table is still built with no columns.
			if (properties.Length > 0)
			{
			   for (int x = 0; x < properties.Length; x++)
			   {
					// The property name is the friendly name, for example "TagNumber".
					string name = properties[x].Name;
					// The friendly name is translated through ColumnNames: "TagNumber" gives
					// "TT_TAGNO", and a name with no twin gives an empty string.
					string columnName = this.GetColumnDBName(name);
					
					// Invoking the getter builds a new OleDbParameter, so reading its metadata
					// never touches a parameter already added to a command.
					System.Data.OleDb.OleDbParameter oleProp = (System.Data.OleDb.OleDbParameter)properties[x].GetValue(null, null);
					
		            // The type recorded is the DbType that OLE DB derives from the OleDbType, for
		            // example Integer gives "Int32", not the provider-specific name.
		            string type = oleProp.DbType.ToString();
					// Size is 60 for AllowCrossReference and 0 for the integer columns, which were
					// created without a size.
					int size = oleProp.Size;
					// The Parameters getters never set Precision or Scale, so both come through as
					// 0.
					int precision = oleProp.Precision;
					int scale = oleProp.Scale;
					
					// With CodeColumns false, as the constructor sets it, codes is empty for every
					// column.
					Dictionary<string, string> codes = this.GetCodeColumn(name);
						
					// Always a brand new code values
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
					// The database name comes first and the friendly name second, which is the
					// order SetCodeColumns relies on when it reads FriendlyName.
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(columnName, name, type, size, precision, scale, codes, codeValues);
					columns.Add(col);
			   }					
			}
			
			// The display name, table and database are given here as literals rather than read
			// from Table, so they must be kept equal to the constructor settings by hand. The
			// false is passed as a literal as well.
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("TagDefinitions", "TAG_TAGDEF", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}
		
		/// <summary>
		/// This matches GetTable except that each column's code values are loaded through
		/// GetCodeColumnData using the four connection strings, instead of an empty CodeValues.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS) 
		{		
			// Built the same way as in GetTable, but each column also gets loaded code values.
			List<Talratix.Data.Core.Column> columns = new List<Talratix.Data.Core.Column>();
			
			// The same reflection over Parameters as GetTable, with the same unspecified property
			// order.
			System.Reflection.PropertyInfo[] properties = typeof(Parameters).GetProperties();
			if (properties.Length > 0)
			{
			   for (int x = 0; x < properties.Length; x++)
			   {
					string name = properties[x].Name;
					string columnName = this.GetColumnDBName(name);
					
					// A new OleDbParameter per column, used only for its type and size.
					System.Data.OleDb.OleDbParameter oleProp = (System.Data.OleDb.OleDbParameter)properties[x].GetValue(null, null);
					
		            string type = oleProp.DbType.ToString();
					int size = oleProp.Size;
					int precision = oleProp.Precision;
					int scale = oleProp.Scale;
					
					// Empty while CodeColumns is false, which makes the next call return an empty
					// CodeValues.
					Dictionary<string, string> codes = this.GetCodeColumn(name);
					// Each call builds its own _TagDefinitionsCodeValues when codes is non-empty,
					// so the four connection strings are passed down unchanged for every column.
					Talratix.Data.Core.CodeValues codeValues = GetCodeColumnData(name, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Talratix.Data.Core.Column col = new Talratix.Data.Core.Column(columnName, name, type, size, precision, scale, codes, codeValues);
					columns.Add(col);
					
			   }					
			}
			
			// Identical in name, table and database to the Table that GetTable returns.
			Talratix.Data.Core.Table table = new Talratix.Data.Core.Table("TagDefinitions", "TAG_TAGDEF", Talratix.Data.Core.DataEntity.TalratixDatabase.LIB.ToString(), false, columns);
			return table;
		}

        /// <summary>
        /// The method returns the number of rows in DataTable. Its columns are renamed to friendly
        /// names first, so the code-description passes below can match on the FriendlyName values
        /// held by the Table columns.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            // Replace the friendly names first for easier code readibility
            string NameFriendly = string.Empty;

            // The loop works on the base DataTable in place, so the renaming persists after the
            // method returns.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // For a column named "TT_TAGDESC" this gives "Description"; a column already
                // renamed to "Description" has no entry and gives an empty string.
                NameFriendly = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

                // Columns with no mapping keep their current name, because GetColumnFriendlyName
                // returns an empty string for them.
                if (!(string.IsNullOrEmpty(NameFriendly)))
                    this.DataTable.Columns[i].ColumnName = NameFriendly;
            }
            
            // With CodeColumns as the constructor leaves it, this block is skipped and the method
            // only renames columns and returns the row count.
            if (this.CodeColumns && addCodes == true)
            {
                // When no table is passed in, the code values are loaded here, which needs the
                // four connection strings.
                if (seletedTable == null)
                   seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                // Pass 1:  Add new Code columns
                List<Talratix.Data.Core.CodeValues> list = new List<Talratix.Data.Core.CodeValues>();
                // Each Table column is checked once; only those passing both tests below produce a
                // description column.
                for (int x = 0; x < seletedTable.Columns.Count; x++)
                {
                    // col.FriendlyName matches the renamed DataTable column, because the loop
                    // above has already replaced database names with friendly ones.
                    Talratix.Data.Core.Column col = seletedTable.Columns[x];
                    bool add = false;

                    // Only columns that have code values and are present in DataTable under their
                    // friendly name get a description column.
                    if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[x].FriendlyName))
                    {
                        // Check if any mappings are different
                        add = false;
                        // If every code maps to itself, a description column would only repeat the
                        // code, so none is added.
                        foreach (var v in col.CodeValues.Codes)
                        {
                            // Comparison is by string Equals, so "A" mapped to "a" counts as
                            // different and causes a description column to be added.
                            if (v.Key.Equals(v.Value) == false)
                            {
                                add = true;
                                break;
                            }
                        }

                        // add is true only when at least one code maps to something other than
                        // itself.
                        if (add == true)
                        {
                            // Add description of code
                            System.Data.DataColumn colCodeDesc = new System.Data.DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                            // DataColumnCollection rejects a duplicate name with an exception, so
                            // the method must run only once on a given DataTable.
                            this.DataTable.Columns.Add(colCodeDesc);

                            // Add code for later lookup
                            Talratix.Data.Core.CodeValues colCode = new Talratix.Data.Core.CodeValues();
                            // The lookup entry uses the same "Desc" name as the new column, so the
                            // second pass can find it again by column name.
                            colCode.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                            list.Add(colCode);
                        }
                    }
                }

                // Pass 2: Plugin descriptions
                if (list.Count > 0)
                {
                    // col holds the source column name derived from each description column.
                    string col = string.Empty;
                    string code = string.Empty, codeDesc = string.Empty;

                    // Every row is visited, and for each row every column is scanned, so the cost
                    // grows with rows times columns.
                    for (int x = 0; x < this.DataTable.Rows.Count; x++)
                    {
                        System.Data.DataRow dr = this.DataTable.Rows[x];
                        // The column count now includes the description columns added in the first
                        // pass.
                        for (int y = 0; y < this.DataTable.Columns.Count; y++)
                        {
                            codeDesc = this.DataTable.Columns[y].ColumnName;
                            // Every column ending in "Desc" is a candidate, but only those found
                            // in list (compared case-insensitively) are filled. Other columns that
                            // happen to end in "Desc" are left alone.
                            if (codeDesc.EndsWith("Desc"))
                            {
                                // Both names are upper-cased before comparing, so
                                // "KeywordCodeDesc" and "KEYWORDCODEDESC" match the same entry.
                                var colCode = list.Find(c => c.CodeColumn.ToUpper().Equals(codeDesc.ToUpper()));
                                if (colCode != null)
                                {
                                    // Removing the last 4 characters strips "Desc" to recover the
                                    // source column: "KeywordCodeDesc" becomes "KeywordCode".
                                    col = codeDesc.Remove(codeDesc.Length - 4);
                                    try
                                    {
                                        // The cast requires the source cell to hold a string. An
                                        // integer code column would go to the catch block and copy
                                        // its raw value.
                                        code = (string)dr[col];
                                        dr[codeDesc] = colCode.Codes[code];
                                    }
                                    catch (Exception)
                                    {
                                        // If the source value is not a string (DBNull included) or
                                        // has no entry in the code map, the description falls back
                                        // to the raw code value.
                                        dr[codeDesc] = dr[col];
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The count is returned whether or not descriptions were added, so a caller gets the
            // row total either way.
            return this.DataTable.Rows.Count;
        }
		
		/// <summary>
		/// Code values are loaded only when CodeColumns is set and codes is not empty; otherwise an
		/// empty CodeValues is returned. The nested _TagDefinitionsCodeValues type is built through
		/// its four-string constructor so that it receives the connection strings.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Starts empty, which is what callers get whenever the guard below fails.
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
			
			// Both conditions must hold; with CodeColumns false, as set in the constructor,
			// reflection is never attempted.
			if (this.CodeColumns && codes.Count > 0)
			{				
				// Reflection starts from _TagDefinitions itself, not from a derived class, so the
				// nested type is found by this exact declaring class.
				var t = typeof(_TagDefinitions);
				// The lookup is by name string. GetNestedType returns null if the class is
				// renamed, and the GetConstructor call below would then throw
				// NullReferenceException.
				var codeType = t.GetNestedType("_TagDefinitionsCodeValues");
				object[] args = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS }; 
				Type[] argsType = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
				// Invokes the four-string constructor, which stores the connection strings on the
				// new object before any property is read.
				var obj = codeType.GetConstructor(argsType).Invoke(args); 
				           
				// colName is a friendly name such as "KeywordCode" and must match a public
				// property of _TagDefinitionsCodeValues.
				var prop = typeof(_TagDefinitionsCodeValues).GetProperty(colName);
				// The property value must be a Dictionary<object, object>, a different dictionary
				// type from the string dictionary that GetCodeColumn returns.
				var codeData = (Dictionary<object, object>)prop.GetValue(obj, null);
				
				// An empty lookup result adds nothing, so the returned CodeValues stays empty for
				// that column.
				if (codeData.Count > 0)
				{
					// The entry is keyed by the friendly column name.
					codeValues.Add(colName, codeData);
				}
			}
			
			// Returned empty or holding a single entry for colName.
			return codeValues;
		}
		#endregion
		
        #region Insert, Update, Delete Procedure
           
        /// <summary>
        /// OLE DB uses "?" markers that are matched by position, not by name. The order of the
        /// Parameters.Add calls below must follow the column list in the INSERT text exactly.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            // No connection or transaction is set here; the command carries only text and
            // parameters.
            System.Data.OleDb.OleDbCommand insert = new System.Data.OleDb.OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            // this.Table is "TAG_TAGDEF" from the constructor. The name is concatenated into the
            // SQL, not bound as a parameter.
            sql.AppendLine("Insert Into " + this.Table );
            // Twelve columns; TT_TAGNO is included, so the key value comes from the row and not
            // from the database.
            sql.AppendLine("(TT_ALLOW_CROSSREF, TT_AUTHTAGNO, TT_KD_CODE, TT_KEEPTAG, TT_REPEATABLE, TT_SFFORMAT, TT_TAGDESC, TT_TAGFORMAT, TT_TAGIND1, TT_TAGIND2, TT_TAGNO, TT_UNIQUE_AUTH)");
            sql.AppendLine("Values");
            // Twelve markers, one for each column listed above.
            sql.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");

            insert.CommandText = sql.ToString();

            System.Data.OleDb.OleDbParameter param = null;

            // Parameters.Add returns the parameter it was given, so param can be configured after
            // adding.
            param = insert.Parameters.Add(Parameters.AllowCrossReference);
            // SourceColumn is the database name from ColumnNames, so a data adapter fills this
            // parameter from a DataRow column called TT_ALLOW_CROSSREF.
            param.SourceColumn = ColumnNames.AllowCrossReference;
            // Current is the row's edited value, which is what an insert writes.
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = insert.Parameters.Add(Parameters.AuthorityTagNumber);
            param.SourceColumn = ColumnNames.AuthorityTagNumber;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = insert.Parameters.Add(Parameters.KeywordCode);
            param.SourceColumn = ColumnNames.KeywordCode;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            // Position four, TT_KEEPTAG, filled from the Sequence parameter.
            param = insert.Parameters.Add(Parameters.Sequence);
            param.SourceColumn = ColumnNames.Sequence;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = insert.Parameters.Add(Parameters.IsRepeatable);
            param.SourceColumn = ColumnNames.IsRepeatable;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = insert.Parameters.Add(Parameters.ImportExportFormat);
            param.SourceColumn = ColumnNames.ImportExportFormat;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = insert.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = insert.Parameters.Add(Parameters.StandardFormat);
            param.SourceColumn = ColumnNames.StandardFormat;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = insert.Parameters.Add(Parameters.DefaultIndicator1);
            param.SourceColumn = ColumnNames.DefaultIndicator1;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = insert.Parameters.Add(Parameters.DefaultIndicator2);
            param.SourceColumn = ColumnNames.DefaultIndicator2;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            // Position eleven supplies the TT_TAGNO key for the new row.
            param = insert.Parameters.Add(Parameters.TagNumber);
            param.SourceColumn = ColumnNames.TagNumber;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            // The twelfth and last parameter, matching the last marker.
            param = insert.Parameters.Add(Parameters.UniqueAuthority);
            param.SourceColumn = ColumnNames.UniqueAuthority;
            param.SourceVersion = System.Data.DataRowVersion.Current;


            // Returned with twelve parameters for twelve markers.
            return insert;
        }

        /// <summary>
        /// The update command binds its parameters by position, so they must be added in the same
        /// order as the "?" markers in the SQL. That is the twelve SET columns first, then the key
        /// in the WHERE clause: 13 parameters for 13 markers.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            System.Data.OleDb.OleDbCommand update = new System.Data.OleDb.OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            // The table name is concatenated here in the same way as in the insert.
            sql.AppendLine("Update " + this.Table );
            sql.AppendLine("Set ");
			sql.AppendLine("TT_ALLOW_CROSSREF = ?,");
			sql.AppendLine("TT_AUTHTAGNO = ?,");
			sql.AppendLine("TT_KD_CODE = ?,");
			sql.AppendLine("TT_KEEPTAG = ?,");
			sql.AppendLine("TT_REPEATABLE = ?,");
			sql.AppendLine("TT_SFFORMAT = ?,");
			sql.AppendLine("TT_TAGDESC = ?,");
			sql.AppendLine("TT_TAGFORMAT = ?,");
			sql.AppendLine("TT_TAGIND1 = ?,");
			sql.AppendLine("TT_TAGIND2 = ?,");
			sql.AppendLine("TT_TAGNO = ?,");
			// The last SET item has no trailing comma, so the WHERE keyword follows directly.
			sql.AppendLine("TT_UNIQUE_AUTH = ?");
			sql.AppendLine("Where");
			// The thirteenth marker, bound to the Original TagNumber added last below.
			sql.AppendLine("TT_TAGNO = ?");

            update.CommandText = sql.ToString();

            System.Data.OleDb.OleDbParameter param = null;

            // The first twelve parameters follow the SET order exactly, all reading Current
            // values.
            param = update.Parameters.Add(Parameters.AllowCrossReference);
            param.SourceColumn = ColumnNames.AllowCrossReference;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = update.Parameters.Add(Parameters.AuthorityTagNumber);
            param.SourceColumn = ColumnNames.AuthorityTagNumber;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = update.Parameters.Add(Parameters.KeywordCode);
            param.SourceColumn = ColumnNames.KeywordCode;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = update.Parameters.Add(Parameters.Sequence);
            param.SourceColumn = ColumnNames.Sequence;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = update.Parameters.Add(Parameters.IsRepeatable);
            param.SourceColumn = ColumnNames.IsRepeatable;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = update.Parameters.Add(Parameters.ImportExportFormat);
            param.SourceColumn = ColumnNames.ImportExportFormat;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = update.Parameters.Add(Parameters.Description);
            param.SourceColumn = ColumnNames.Description;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = update.Parameters.Add(Parameters.StandardFormat);
            param.SourceColumn = ColumnNames.StandardFormat;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = update.Parameters.Add(Parameters.DefaultIndicator1);
            param.SourceColumn = ColumnNames.DefaultIndicator1;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = update.Parameters.Add(Parameters.DefaultIndicator2);
            param.SourceColumn = ColumnNames.DefaultIndicator2;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            // This TagNumber fills the SET at position eleven and writes the Current key.
            param = update.Parameters.Add(Parameters.TagNumber);
            param.SourceColumn = ColumnNames.TagNumber;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            param = update.Parameters.Add(Parameters.UniqueAuthority);
            param.SourceColumn = ColumnNames.UniqueAuthority;
            param.SourceVersion = System.Data.DataRowVersion.Current;

            // TagNumber is bound a second time for the WHERE clause, this time from the Original
            // row version. A row whose TT_TAGNO was changed in memory is then still found by its
            // old key, and the first TagNumber parameter writes the new value.
            param = update.Parameters.Add(Parameters.TagNumber);
            param.SourceColumn = ColumnNames.TagNumber;
            param.SourceVersion = System.Data.DataRowVersion.Original;

            // Returned with thirteen parameters.
            return update;
        }

        /// <summary>
        /// Rows are deleted by their Original TT_TAGNO, so a row whose key was edited before
        /// deletion is still matched by the value it was loaded with.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            System.Data.OleDb.OleDbCommand delete = new System.Data.OleDb.OleDbCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            // Deletes from the same table that the constructor set.
            sql.AppendLine("Delete From " + this.Table );
            sql.AppendLine("Where");
            // Only the key is matched; no other column takes part in the delete.
            sql.AppendLine("TT_TAGNO = ?");

            delete.CommandText = sql.ToString();

            System.Data.OleDb.OleDbParameter param = null;

            // Only one parameter is needed, for the single marker.
            param = delete.Parameters.Add(Parameters.TagNumber);
            param.SourceColumn = ColumnNames.TagNumber;
            // The Original version is used because a deleted DataRow has no Current version to
            // read from.
            param.SourceVersion = System.Data.DataRowVersion.Original;

            return delete;
        }


        /// <summary>
        /// The Oracle insert uses positional binds :1 to :12. Each ParametersOracle entry is added
        /// in the same order as the column list, so entry N fills :N.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            // As with the OLE DB commands, no connection is set here.
            Oracle.ManagedDataAccess.Client.OracleCommand insert = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Insert Into " + this.Table );
            sql.AppendLine("(TT_ALLOW_CROSSREF, TT_AUTHTAGNO, TT_KD_CODE, TT_KEEPTAG, TT_REPEATABLE, TT_SFFORMAT, TT_TAGDESC, TT_TAGFORMAT, TT_TAGIND1, TT_TAGIND2, TT_TAGNO, TT_UNIQUE_AUTH)");
            sql.AppendLine("Values");
            // Twelve numbered binds, one for each listed column.
            sql.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12)");

            insert.CommandText = sql.ToString();

            // The array only keeps references to the added parameters for configuration; the
            // command's own Parameters collection is what executes.
            Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[12];

            // ODP.NET binds by position unless BindByName is set, and it is not set here, so the
            // "@" name does not decide which bind it fills.
            param[0] = insert.Parameters.Add(ParametersOracle.AllowCrossReference);
            param[0].SourceColumn = ColumnNames.AllowCrossReference;
            param[0].SourceVersion = System.Data.DataRowVersion.Current;

            param[1] = insert.Parameters.Add(ParametersOracle.AuthorityTagNumber);
            param[1].SourceColumn = ColumnNames.AuthorityTagNumber;
            param[1].SourceVersion = System.Data.DataRowVersion.Current;

            param[2] = insert.Parameters.Add(ParametersOracle.KeywordCode);
            param[2].SourceColumn = ColumnNames.KeywordCode;
            param[2].SourceVersion = System.Data.DataRowVersion.Current;

            // Position :4 is TT_KEEPTAG, filled from the Sequence parameter.
            param[3] = insert.Parameters.Add(ParametersOracle.Sequence);
            param[3].SourceColumn = ColumnNames.Sequence;
            param[3].SourceVersion = System.Data.DataRowVersion.Current;

            param[4] = insert.Parameters.Add(ParametersOracle.IsRepeatable);
            param[4].SourceColumn = ColumnNames.IsRepeatable;
            param[4].SourceVersion = System.Data.DataRowVersion.Current;

            param[5] = insert.Parameters.Add(ParametersOracle.ImportExportFormat);
            param[5].SourceColumn = ColumnNames.ImportExportFormat;
            param[5].SourceVersion = System.Data.DataRowVersion.Current;

            param[6] = insert.Parameters.Add(ParametersOracle.Description);
            param[6].SourceColumn = ColumnNames.Description;
            param[6].SourceVersion = System.Data.DataRowVersion.Current;

            param[7] = insert.Parameters.Add(ParametersOracle.StandardFormat);
            param[7].SourceColumn = ColumnNames.StandardFormat;
            param[7].SourceVersion = System.Data.DataRowVersion.Current;

            param[8] = insert.Parameters.Add(ParametersOracle.DefaultIndicator1);
            param[8].SourceColumn = ColumnNames.DefaultIndicator1;
            param[8].SourceVersion = System.Data.DataRowVersion.Current;

            param[9] = insert.Parameters.Add(ParametersOracle.DefaultIndicator2);
            param[9].SourceColumn = ColumnNames.DefaultIndicator2;
            param[9].SourceVersion = System.Data.DataRowVersion.Current;

            // Fills :11 with the Current TT_TAGNO for the new row.
            param[10] = insert.Parameters.Add(ParametersOracle.TagNumber);
            param[10].SourceColumn = ColumnNames.TagNumber;
            param[10].SourceVersion = System.Data.DataRowVersion.Current;

            param[11] = insert.Parameters.Add(ParametersOracle.UniqueAuthority);
            param[11].SourceColumn = ColumnNames.UniqueAuthority;
            param[11].SourceVersion = System.Data.DataRowVersion.Current;


            // Returned with twelve parameters for :1 to :12.
            return insert;
        }

        /// <summary>
        /// The thirteen binds follow the SET list and then the key. Position 13 is the TT_TAGNO
        /// value from the Original row version, so a changed key still updates the row it was
        /// loaded from.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand update = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            // Same table concatenation as the OLE DB update.
            sql.AppendLine("Update " + this.Table );
            sql.AppendLine("Set ");
			sql.AppendLine("TT_ALLOW_CROSSREF = :1,");
			sql.AppendLine("TT_AUTHTAGNO = :2,");
			sql.AppendLine("TT_KD_CODE = :3,");
			sql.AppendLine("TT_KEEPTAG = :4,");
			sql.AppendLine("TT_REPEATABLE = :5,");
			sql.AppendLine("TT_SFFORMAT = :6,");
			sql.AppendLine("TT_TAGDESC = :7,");
			sql.AppendLine("TT_TAGFORMAT = :8,");
			sql.AppendLine("TT_TAGIND1 = :9,");
			sql.AppendLine("TT_TAGIND2 = :10,");
			// TT_TAGNO is both written here at :11 and matched in the WHERE clause at :13.
			sql.AppendLine("TT_TAGNO = :11,");
			sql.AppendLine("TT_UNIQUE_AUTH = :12");
			sql.AppendLine("Where");
			sql.AppendLine("TT_TAGNO = :13");

            update.CommandText = sql.ToString();

            // Thirteen slots for the twelve SET values plus the key.
            Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[13];

            param[0] = update.Parameters.Add(ParametersOracle.AllowCrossReference);
            param[0].SourceColumn = ColumnNames.AllowCrossReference;
            param[0].SourceVersion = System.Data.DataRowVersion.Current;

            param[1] = update.Parameters.Add(ParametersOracle.AuthorityTagNumber);
            param[1].SourceColumn = ColumnNames.AuthorityTagNumber;
            param[1].SourceVersion = System.Data.DataRowVersion.Current;

            param[2] = update.Parameters.Add(ParametersOracle.KeywordCode);
            param[2].SourceColumn = ColumnNames.KeywordCode;
            param[2].SourceVersion = System.Data.DataRowVersion.Current;

            param[3] = update.Parameters.Add(ParametersOracle.Sequence);
            param[3].SourceColumn = ColumnNames.Sequence;
            param[3].SourceVersion = System.Data.DataRowVersion.Current;

            param[4] = update.Parameters.Add(ParametersOracle.IsRepeatable);
            param[4].SourceColumn = ColumnNames.IsRepeatable;
            param[4].SourceVersion = System.Data.DataRowVersion.Current;

            param[5] = update.Parameters.Add(ParametersOracle.ImportExportFormat);
            param[5].SourceColumn = ColumnNames.ImportExportFormat;
            param[5].SourceVersion = System.Data.DataRowVersion.Current;

            param[6] = update.Parameters.Add(ParametersOracle.Description);
            param[6].SourceColumn = ColumnNames.Description;
            param[6].SourceVersion = System.Data.DataRowVersion.Current;

            param[7] = update.Parameters.Add(ParametersOracle.StandardFormat);
            param[7].SourceColumn = ColumnNames.StandardFormat;
            param[7].SourceVersion = System.Data.DataRowVersion.Current;

            param[8] = update.Parameters.Add(ParametersOracle.DefaultIndicator1);
            param[8].SourceColumn = ColumnNames.DefaultIndicator1;
            param[8].SourceVersion = System.Data.DataRowVersion.Current;

            param[9] = update.Parameters.Add(ParametersOracle.DefaultIndicator2);
            param[9].SourceColumn = ColumnNames.DefaultIndicator2;
            param[9].SourceVersion = System.Data.DataRowVersion.Current;

            // Position :11 writes the Current key value.
            param[10] = update.Parameters.Add(ParametersOracle.TagNumber);
            param[10].SourceColumn = ColumnNames.TagNumber;
            param[10].SourceVersion = System.Data.DataRowVersion.Current;

            param[11] = update.Parameters.Add(ParametersOracle.UniqueAuthority);
            param[11].SourceColumn = ColumnNames.UniqueAuthority;
            param[11].SourceVersion = System.Data.DataRowVersion.Current;

            // The second TagNumber bind reads the Original version for the WHERE clause, while
            // param[10] carries the Current value being written.
            param[12] = update.Parameters.Add(ParametersOracle.TagNumber);
            param[12].SourceColumn = ColumnNames.TagNumber;
            param[12].SourceVersion = System.Data.DataRowVersion.Original;

            return update;
        }

        /// <summary>
        /// Oracle counterpart of CreateDeleteCommand, with a single numbered bind.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand delete = new Oracle.ManagedDataAccess.Client.OracleCommand();

            System.Text.StringBuilder sql = new System.Text.StringBuilder();
            sql.AppendLine("Delete From " + this.Table );
            sql.AppendLine("Where");
            // The key is bound through :1, the only bind in the statement.
            sql.AppendLine("TT_TAGNO = :1");

            delete.CommandText = sql.ToString();

            // A one-element array for the single bind.
            Oracle.ManagedDataAccess.Client.OracleParameter[] param = new Oracle.ManagedDataAccess.Client.OracleParameter[1];

            // Like the OLE DB delete, the key comes from the Original version, because a deleted
            // row has no Current values.
            param[0] = delete.Parameters.Add(ParametersOracle.TagNumber);
            param[0].SourceColumn = ColumnNames.TagNumber;
            param[0].SourceVersion = System.Data.DataRowVersion.Original;

            // Returned with one parameter, reading the Original key.
            return delete;
        }
        #endregion
		
		
		#region ParametersOracle
		/// <summary>
		/// These mirror the OLE DB Parameters class for the Oracle commands. Each read returns a
		/// new instance so the same column can be bound in several commands, or twice in one.
		/// </summary>
		protected class ParametersOracle 
		{
			/// <summary>
			/// Each getter is read separately for every command, and twice for the Oracle update,
			/// so the same column can be bound more than once.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter AllowCrossReference
			{
				get
				{
					// NVarchar2 with size 60 matches the OLE DB VarWChar size, so both providers
					// send the same length.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_ALLOW_CROSSREF", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 60);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter AuthorityTagNumber
			{
				get
				{
					// Int32 is the Oracle counterpart of OleDbType.Integer used for the same
					// column.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_AUTHTAGNO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter KeywordCode
			{
				get
				{
					// One character, as in the OLE DB parameter.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_KD_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter Sequence
			{
				get
				{
					// Int32 for TT_KEEPTAG, the column behind Sequence.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_KEEPTAG", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter IsRepeatable
			{
				get
				{
					// One-character NVarchar2 for TT_REPEATABLE.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_REPEATABLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter ImportExportFormat
			{
				get
				{
					// 200 characters, as in the OLE DB class.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_SFFORMAT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter Description
			{
				get
				{
					// 100 characters, matching the OLE DB size for TT_TAGDESC.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_TAGDESC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter StandardFormat
			{
				get
				{
					// 200 characters for TT_TAGFORMAT.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_TAGFORMAT", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter DefaultIndicator1
			{
				get
				{
					// Int32 with no size, like its OLE DB twin.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_TAGIND1", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter DefaultIndicator2
			{
				get
				{
					// Same as DefaultIndicator1 apart from the column.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_TAGIND2", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter TagNumber
			{
				get
				{
					// Read twice by the Oracle update and once by the Oracle delete; each read is
					// a separate instance.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_TAGNO", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
				}
			}
		
			public static Oracle.ManagedDataAccess.Client.OracleParameter UniqueAuthority
			{
				get
				{
					// One-character NVarchar2, the same size as in the OLE DB class.
					return new Oracle.ManagedDataAccess.Client.OracleParameter("@TT_UNIQUE_AUTH", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
				}
			}
			
		}
		#endregion
		
	}
}
