/*
 * Maps rows of the CAT_ALLWORDS table onto typed properties and, as overrides of the DataEntity
 * base, builds the insert, update and delete commands in two forms: positional "?" commands for
 * OLE DB and ":n" commands for ODP.NET. Query building goes through three lazily created clause
 * objects, Where, Aggregate and Having, whose tear-off classes create a parameter for a column and
 * register it with the entity's Query; Where chooses an Oracle or OLE DB parameter by looking for
 * "CONNECT_DATA=" in the connection string. The nested ColumnNames and ColumnDBNames classes
 * translate between property names and database column names, and reflection over them and over
 * Parameters drives GetTable, GetTableAndCodeValues and SetCodeColumns. SetCodeColumns renames the
 * loaded DataTable's columns to property names and, when code columns are on, appends "Desc"
 * columns filled from code lookups. FlushData discards the cached clause objects so that later
 * queries register fresh parameters.
 */
using System;
using System.Text;
using System.Reflection;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;

namespace Talratix.Data
{

	/// <summary>
	/// Encapsulates the 'CAT_ALLWORDS' table
	/// </summary>

	public abstract class _CatalogueAllWords : DataEntity
	{
		#region "Constructors"
		/// <summary>
		/// Fixes the table and database for every instance. Table is concatenated straight into
		/// each generated SQL statement below. CodeColumns set to false turns off the code lookups
		/// in GetCodeColumn and GetCodeColumnData and the description step of SetCodeColumns,
		/// unless it is switched on later.
		/// </summary>
		public _CatalogueAllWords() : base()
		{
			this.Table = "CAT_ALLWORDS";
			this.IsView = false;
			// LIB is also the database that GetTable and GetTableAndCodeValues report, through
			// TalratixDatabase.LIB.ToString(), so the two places must agree.
			this.DatabaseValue = TalratixDatabase.LIB;
			this.CodeColumns = false;
		}
		#endregion

		#region "Public Properties"

		/// <summary>
		/// Each typed property reads and writes its column through the base GetInt/SetInt or
		/// GetString/SetString, keyed by the matching ColumnNames entry. The SQL text and parameter
		/// names further down spell the column names out separately, so renaming a column touches
		/// ColumnNames, ColumnDBNames, Parameters, ParametersOracle and every command string.
		/// </summary>
		public System.Nullable<int> AuthorityId
		{
			get
			{
				return base.GetInt(ColumnNames.AuthorityId);
			}

			set
			{
				base.SetInt(ColumnNames.AuthorityId, value);
			}
		}

		public System.Nullable<int> CatalogueId
		{
			get
			{
				return base.GetInt(ColumnNames.CatalogueId);
			}

			set
			{
				base.SetInt(ColumnNames.CatalogueId, value);
			}
		}

		public System.Nullable<int> CatalogueTagId
		{
			get
			{
				return base.GetInt(ColumnNames.CatalogueTagId);
			}

			set
			{
				base.SetInt(ColumnNames.CatalogueTagId, value);
			}
		}

		/// <summary>
		/// Both parameter classes size this column at 100 characters.
		/// </summary>
		public string Keyword
		{
			get
			{
				return base.GetString(ColumnNames.Keyword);
			}

			set
			{
				base.SetString(ColumnNames.Keyword, value);
			}
		}

		public System.Nullable<int> Position
		{
			get
			{
				return base.GetInt(ColumnNames.Position);
			}

			set
			{
				base.SetInt(ColumnNames.Position, value);
			}
		}

		/// <summary>
		/// Tag is written by insert and update, but unlike CatalogueTagId it is not among the six
		/// columns the update and delete commands use to find the row.
		/// </summary>
		public System.Nullable<int> Tag
		{
			get
			{
				return base.GetInt(ColumnNames.Tag);
			}

			set
			{
				base.SetInt(ColumnNames.Tag, value);
			}
		}

		/// <summary>
		/// Both Parameters and ParametersOracle bind this column with a size of 1.
		/// </summary>
		public string TitleKey
		{
			get
			{
				return base.GetString(ColumnNames.TitleKey);
			}

			set
			{
				base.SetString(ColumnNames.TitleKey, value);
			}
		}

		public string Type
		{
			get
			{
				return base.GetString(ColumnNames.Type);
			}

			set
			{
				base.SetString(ColumnNames.Type, value);
			}
		}

		/// <summary>
		/// Maps to CA_UNIQUE_SF_NO, one of the six columns the update and delete commands match on.
		/// </summary>
		public System.Nullable<int> SubfieldId
		{
			get
			{
				return base.GetInt(ColumnNames.SubfieldId);
			}

			set
			{
				base.SetInt(ColumnNames.SubfieldId, value);
			}
		}
		#endregion

		#region "Where Clause"
		/// <summary>
		/// Holds one cached WhereParameter per column for a single entity. The first read of a
		/// column property creates the parameter through TearOff, which also registers it with the
		/// entity's Query. Later reads return that same object, so reading Where.Keyword twice
		/// registers a single condition.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// The nested tear-off class reads this private field, which C# allows for nested
			/// types, to reach the connection string and the Query.
			/// </summary>
			private DataEntity entity;

			public WhereParameter AuthorityId
			{
				get
				{
					// The field is null only before the first read, so within one clause this
					// branch runs at most once per column; FlushData replaces the whole clause
					// instead of resetting these fields.
					if(authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}

					return authorityId;
				}
			}

			public WhereParameter CatalogueId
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

			public WhereParameter CatalogueTagId
			{
				get
				{
					if(catalogueTagId == null)
					{
						catalogueTagId = TearOff.CatalogueTagId;
					}

					return catalogueTagId;
				}
			}

			public WhereParameter Keyword
			{
				get
				{
					if(keyword == null)
					{
						keyword = TearOff.Keyword;
					}

					return keyword;
				}
			}

			public WhereParameter Position
			{
				get
				{
					if(position == null)
					{
						position = TearOff.Position;
					}

					return position;
				}
			}

			public WhereParameter Tag
			{
				get
				{
					if(tag == null)
					{
						tag = TearOff.Tag;
					}

					return tag;
				}
			}

			public WhereParameter TitleKey
			{
				get
				{
					if(titleKey == null)
					{
						titleKey = TearOff.TitleKey;
					}

					return titleKey;
				}
			}

			public WhereParameter Type
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}

					return type;
				}
			}
			public WhereParameter SubfieldId
			{
				get
				{
					if(subfieldId == null)
					{
						subfieldId = TearOff.SubfieldId;
					}

					return subfieldId;
				}
			}
			/// <summary>
			/// Null until the matching column property is first read.
			/// </summary>
			private WhereParameter authorityId = null;
			private WhereParameter catalogueId = null;
			private WhereParameter catalogueTagId = null;
			private WhereParameter keyword = null;
			private WhereParameter position = null;
			private WhereParameter tag = null;
			private WhereParameter titleKey = null;
			private WhereParameter type = null;
			private WhereParameter subfieldId = null;

			/// <summary>
			/// Created once per clause. Unlike the cached column properties above, every read of a
			/// tear-off property builds and registers another parameter: Where.TearOff.Keyword read
			/// twice adds two conditions, while Where.Keyword read twice adds one.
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

			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				/// <summary>
				/// A connection string containing the substring "CONNECT_DATA=" gets an
				/// OracleParameter and any other string gets an OLE DB one. String.Contains
				/// compares ordinally, so the test is case-sensitive. The new WhereParameter is
				/// added to the entity's Query before it is returned, so merely reading this getter
				/// adds a condition.
				/// </summary>
				public WhereParameter AuthorityId
				{
					get
					{
            WhereParameter param;
            // The same test is repeated in all nine column properties of this class, so any change
            // in how Oracle connections are recognised must be made in each of them.
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                param = new WhereParameter(ColumnNames.AuthorityId, ParametersOracle.AuthorityId);
            }
            else {
                param = new WhereParameter(ColumnNames.AuthorityId, Parameters.AuthorityId);
            }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter CatalogueId
				{
					get
					{
            WhereParameter param;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                param = new WhereParameter(ColumnNames.CatalogueId, ParametersOracle.CatalogueId);
            }
            else {
                param = new WhereParameter(ColumnNames.CatalogueId, Parameters.CatalogueId);
            }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter CatalogueTagId
				{
					get
					{
            WhereParameter param;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                param = new WhereParameter(ColumnNames.CatalogueTagId, ParametersOracle.CatalogueTagId);
            }
            else {
                param = new WhereParameter(ColumnNames.CatalogueTagId, Parameters.CatalogueTagId);
            }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				/// <summary>
				/// The value parameter comes from Parameters.Keyword or ParametersOracle.Keyword,
				/// both sized at 100, so the WHERE binding carries the same width as the insert and
				/// update bindings.
				/// </summary>
				public WhereParameter Keyword
				{
					get
					{
            WhereParameter param;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                param = new WhereParameter(ColumnNames.Keyword, ParametersOracle.Keyword);
            }
            else {
                param = new WhereParameter(ColumnNames.Keyword, Parameters.Keyword);
            }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Position
				{
					get
					{
            WhereParameter param;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                param = new WhereParameter(ColumnNames.Position, ParametersOracle.Position);
            }
            else {
                param = new WhereParameter(ColumnNames.Position, Parameters.Position);
            }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Tag
				{
					get
					{
            WhereParameter param;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                param = new WhereParameter(ColumnNames.Tag, ParametersOracle.Tag);
            }
            else {
                param = new WhereParameter(ColumnNames.Tag, Parameters.Tag);
            }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter TitleKey
				{
					get
					{
            WhereParameter param;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                param = new WhereParameter(ColumnNames.TitleKey, ParametersOracle.TitleKey);
            }
            else {
                param = new WhereParameter(ColumnNames.TitleKey, Parameters.TitleKey);
            }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Type
				{
					get
					{
            WhereParameter param;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                param = new WhereParameter(ColumnNames.Type, ParametersOracle.Type);
            }
            else {
                param = new WhereParameter(ColumnNames.Type, Parameters.Type);
            }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}
				public WhereParameter SubfieldId
				{
					get
					{
            WhereParameter param;
            if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {
                param = new WhereParameter(ColumnNames.SubfieldId, ParametersOracle.SubfieldId);
            }
            else {
                param = new WhereParameter(ColumnNames.SubfieldId, Parameters.SubfieldId);
            }
						whereClause.entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				/// <summary>
				/// Back-reference to the owning clause; through it each getter reaches the clause's
				/// entity and so decides where the parameter is registered.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion

			/// <summary>
			/// Created on the first read of TearOff and kept for the life of the clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
		}

		/// <summary>
		/// Created on first use and reused until FlushData clears it. A new WhereClause starts with
		/// empty caches, so column properties read after a flush register new parameters.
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

		#region "Aggregate Clause"
		/// <summary>
		/// Uses the same caching scheme as WhereClause, for aggregate columns. Its parameters are
		/// built from the column name alone, with no OLE DB or Oracle variant, and are registered
		/// through Query.AddAggregateParameter.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;

			public AggregateParameter AuthorityId
			{
				get
				{
					if(authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}

					return authorityId;
				}
			}

			public AggregateParameter CatalogueId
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

			public AggregateParameter CatalogueTagId
			{
				get
				{
					if(catalogueTagId == null)
					{
						catalogueTagId = TearOff.CatalogueTagId;
					}

					return catalogueTagId;
				}
			}

			public AggregateParameter Keyword
			{
				get
				{
					if(keyword == null)
					{
						keyword = TearOff.Keyword;
					}

					return keyword;
				}
			}

			public AggregateParameter Position
			{
				get
				{
					if(position == null)
					{
						position = TearOff.Position;
					}

					return position;
				}
			}

			public AggregateParameter Tag
			{
				get
				{
					if(tag == null)
					{
						tag = TearOff.Tag;
					}

					return tag;
				}
			}

			public AggregateParameter TitleKey
			{
				get
				{
					if(titleKey == null)
					{
						titleKey = TearOff.TitleKey;
					}

					return titleKey;
				}
			}

			public AggregateParameter Type
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}

					return type;
				}
			}
			public AggregateParameter SubfieldId
			{
				get
				{
					if(subfieldId == null)
					{
						subfieldId = TearOff.SubfieldId;
					}

					return subfieldId;
				}
			}
			private AggregateParameter authorityId = null;
			private AggregateParameter catalogueId = null;
			private AggregateParameter catalogueTagId = null;
			private AggregateParameter keyword = null;
			private AggregateParameter position = null;
			private AggregateParameter tag = null;
			private AggregateParameter titleKey = null;
			private AggregateParameter type = null;
			private AggregateParameter subfieldId = null;

			/// <summary>
			/// Each read of a tear-off property adds another aggregate parameter; the cached
			/// properties above read it at most once per column.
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
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				/// <summary>
				/// Only ColumnNames.AuthorityId goes into the parameter; the connection type plays
				/// no part in aggregate parameters.
				/// </summary>
				public AggregateParameter AuthorityId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.AuthorityId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter CatalogueId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.CatalogueId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter CatalogueTagId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.CatalogueTagId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Keyword
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Keyword);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Position
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Position);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Tag
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Tag);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter TitleKey
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.TitleKey);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				public AggregateParameter Type
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.Type);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}
				public AggregateParameter SubfieldId
				{
					get
					{
						AggregateParameter param = new AggregateParameter(ColumnNames.SubfieldId);
						aggregateClause.entity.Query.AddAggregateParameter(param);
						return param;
					}
				}

				private AggregateClause aggregateClause;
			}
			#endregion

			private AggregateParameterTearOff tearOff;
		}

		/// <summary>
		/// Lazily created and kept until FlushData, like Where.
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

		#region "Having Clause"

		/// <summary>
		/// Mirrors AggregateClause for HAVING conditions: one cached HavingParameter per column,
		/// created through TearOff and registered through Query.AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}

			private DataEntity entity;

			public HavingParameter AuthorityId
			{
				get
				{
					if(authorityId == null)
					{
						authorityId = TearOff.AuthorityId;
					}

					return authorityId;
				}
			}

			public HavingParameter CatalogueId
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

			public HavingParameter CatalogueTagId
			{
				get
				{
					if(catalogueTagId == null)
					{
						catalogueTagId = TearOff.CatalogueTagId;
					}

					return catalogueTagId;
				}
			}

			public HavingParameter Keyword
			{
				get
				{
					if(keyword == null)
					{
						keyword = TearOff.Keyword;
					}

					return keyword;
				}
			}

			public HavingParameter Position
			{
				get
				{
					if(position == null)
					{
						position = TearOff.Position;
					}

					return position;
				}
			}

			public HavingParameter Tag
			{
				get
				{
					if(tag == null)
					{
						tag = TearOff.Tag;
					}

					return tag;
				}
			}

			public HavingParameter TitleKey
			{
				get
				{
					if(titleKey == null)
					{
						titleKey = TearOff.TitleKey;
					}

					return titleKey;
				}
			}

			public HavingParameter Type
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}

					return type;
				}
			}
			public HavingParameter SubfieldId
			{
				get
				{
					if(subfieldId == null)
					{
						subfieldId = TearOff.SubfieldId;
					}

					return subfieldId;
				}
			}
			private HavingParameter authorityId = null;
			private HavingParameter catalogueId = null;
			private HavingParameter catalogueTagId = null;
			private HavingParameter keyword = null;
			private HavingParameter position = null;
			private HavingParameter tag = null;
			private HavingParameter titleKey = null;
			private HavingParameter type = null;
			private HavingParameter subfieldId = null;

			/// <summary>
			/// As with the other clauses, reading a tear-off property directly registers a new
			/// parameter each time, bypassing the per-column cache.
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
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				/// <summary>
				/// The parameter is built from the column name only and registered at once, so
				/// reading this property has a side effect on the query.
				/// </summary>
				public HavingParameter AuthorityId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.AuthorityId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter CatalogueId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.CatalogueId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter CatalogueTagId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.CatalogueTagId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Keyword
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Keyword);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Position
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Position);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Tag
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Tag);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter TitleKey
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.TitleKey);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				public HavingParameter Type
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.Type);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}
				public HavingParameter SubfieldId
				{
					get
					{
						HavingParameter param = new HavingParameter(ColumnNames.SubfieldId);
						havingClause.entity.Query.AddHavingParameter(param);
						return param;
					}
				}

				private HavingClause havingClause;
			}
			#endregion

			private HavingParameterTearOff tearOff;
		}

		/// <summary>
		/// Lazily created and kept until FlushData, like Where and Aggregate.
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
		/// Drops the three cached clause objects before delegating to the base. The next read of
		/// Where, Aggregate or Having then builds a new clause with empty column caches, which
		/// registers parameters afresh. What happens to parameters already registered with Query is
		/// left to the base.
		/// </summary>
		public override void FlushData() {
			whereClause = null;
			aggregateClause = null;
			havingClause = null;
			base.FlushData();
		}

		/// <summary>
		/// Turns a database column name into its property name by looking up a static property of
		/// that name on ColumnDBNames; for example, "CA_CAT_NO" yields "CatalogueId". GetProperty
		/// matches names case-sensitively by default, so "ca_cat_no", or any column not listed,
		/// yields an empty string. SetCodeColumns treats an empty result as "keep the current
		/// name".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			PropertyInfo p = typeof(_CatalogueAllWords.ColumnDBNames).GetProperty(colName);
			if (p == null)
				return string.Empty;
			else
				return (string)p.GetValue(null, null);
		}

		/// <summary>
		/// This is the inverse lookup, on ColumnNames: "CatalogueId" yields "CA_CAT_NO", and an
		/// unknown or differently cased name yields an empty string. GetTable depends on the
		/// Parameters property names matching the ColumnNames property names for this lookup to
		/// find each column.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			PropertyInfo p = typeof(_CatalogueAllWords.ColumnNames).GetProperty(colName);
			if (p == null)
				return string.Empty;
			else
				return (string)p.GetValue(null, null);
		}

		/// <summary>
		/// Reads a static property named after the column on _CatalogueAllWordsCodes and casts it
		/// to Dictionary&lt;string, string&gt;. When CodeColumns is false, or no such property
		/// exists (that class declares none), the result is a new empty dictionary rather than
		/// null, so callers can test Count without a null check.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			Dictionary<string, string> codeValues = new Dictionary<string, string>();
			if (this.CodeColumns)
			{
				PropertyInfo p = typeof(_CatalogueAllWords._CatalogueAllWordsCodes).GetProperty(colName);
				if (p != null)
					codeValues = (Dictionary<string, string>)p.GetValue(null, null);
			}

			return codeValues;
		}

		/// <summary>
		/// Describes the table's columns without reading any rows. For each static property of
		/// Parameters, it takes the property name as the friendly name, maps it to the database
		/// name through GetColumnDBName, and reads the type, size, precision and scale from a
		/// freshly built OleDbParameter. Code values stay empty here; GetTableAndCodeValues is the
		/// variant that fills them.
		/// </summary>
		public Table GetTable()
		{
			List<Column> columns = new List<Column>();
			// Column order follows the order in which reflection returns the properties, which
			// .NET does not promise to be declaration order.
			PropertyInfo[] parms = typeof(_CatalogueAllWords.Parameters).GetProperties();
			if (parms.Length > 0)
			{
				for (int i = 0; i < parms.Length; i++)
				{
					string propName = parms[i].Name;
					string dbName = this.GetColumnDBName(propName);
					// Each GetValue runs the getter and so builds a new OleDbParameter. Keyword
					// gives DbType String with Size 100, and the integer columns give Int32 with
					// Size 0. Precision and Scale are 0 for all, since none set them.
					OleDbParameter oleDBparm = (OleDbParameter)parms[i].GetValue(null, null);
					string dataType = oleDBparm.DbType.ToString();
					int size = oleDBparm.Size;
					int precision = oleDBparm.Precision;
					int scale = oleDBparm.Scale;
					// The Column still carries the codes from GetCodeColumn even though its
					// CodeValues stays empty.
					Dictionary<string, string> codes = this.GetCodeColumn(propName);
					CodeValues codeValues = new CodeValues();

					Column col = new Column(dbName, propName, dataType, size, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}

			Table tbl = new Table("CatalogueAllWords", "CAT_ALLWORDS", TalratixDatabase.LIB.ToString(), false, columns);
			return tbl;
		}

		/// <summary>
		/// Performs the same walk as GetTable, but passes the four connection strings to
		/// GetCodeColumnData so each Column gets its looked-up code values. With CodeColumns false,
		/// every column gets an empty CodeValues, as in GetTable.
		/// </summary>
		public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			List<Column> columns = new List<Column>();
			PropertyInfo[] parms = typeof(Parameters).GetProperties();
			if (parms.Length > 0)
			{
				for (int i = 0; i < parms.Length; i++)
				{
					string propName = parms[i].Name;
					string dbName = this.GetColumnDBName(propName);
					OleDbParameter oleDBparm = (OleDbParameter)parms[i].GetValue(null, null);
					string dataType = oleDBparm.DbType.ToString();
					int size = oleDBparm.Size;
					int precision = oleDBparm.Precision;
					int scale = oleDBparm.Scale;
					Dictionary<string, string> codes = this.GetCodeColumn(propName);
					// The codes from GetCodeColumn gate the lookup: an empty dictionary leaves
					// this column's CodeValues empty.
					CodeValues codeValues = GetCodeColumnData(propName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

					Column col = new Column(dbName, propName, dataType, size, precision, scale, codes, codeValues);
					columns.Add(col);
				}
			}

			Table tbl = new Table("CatalogueAllWords", "CAT_ALLWORDS", TalratixDatabase.LIB.ToString(), false, columns);
			return tbl;
		}

		/// <summary>
		/// Returns an empty CodeValues unless CodeColumns is on and the column has codes. Otherwise
		/// it builds a _CatalogueAllWordsCodeValues through its four-string constructor, found by
		/// reflection, reads the instance property named after the column as a
		/// Dictionary&lt;object, object&gt;, and adds that dictionary under the column name only if
		/// it holds entries.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			CodeValues retCodeValues = new CodeValues();
			if (this.CodeColumns && codes.Count > 0)
			{
				Type t = typeof(_CatalogueAllWords);
				// The nested type and its constructor are found by name and signature, so renaming
				// _CatalogueAllWordsCodeValues or changing its four string parameters breaks this
				// lookup at run time, not at compile time.
				Type nestedType = t.GetNestedType("_CatalogueAllWordsCodeValues");
				Object[] constructorParms = new Object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
				Type[] ctorTypes = new Type[] { typeof(String), typeof(String), typeof(String), typeof(String) };
				object myinstance = nestedType.GetConstructor(ctorTypes).Invoke(constructorParms);

				PropertyInfo p = typeof(_CatalogueAllWords._CatalogueAllWordsCodeValues).GetProperty(colName);
				// The cast needs the property to return exactly Dictionary<object, object>; any
				// other dictionary type throws InvalidCastException here.
				Dictionary<object, object> codeDictionary = (Dictionary<Object, Object>)p.GetValue(myinstance, null);
				if (codeDictionary.Count > 0)
					retCodeValues.Add(colName, codeDictionary);
			}

			return retCodeValues;
		}

		/// <summary>
		/// Prepares the loaded DataTable for display and returns its row count. First, every column
		/// whose name ColumnDBNames knows is renamed to its property name. Then, if CodeColumns and
		/// addCodes are both set, each coded column gets a companion string column, named with a
		/// "Desc" suffix, that holds the decoded value. A caller-supplied table description is used
		/// as given; null makes the method build one.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{
			string newColName = string.Empty;
			for (int colCounter = 0; colCounter < this.DataTable.Columns.Count; colCounter++)
			{
				// For example, a column loaded as "CA_POSITION" becomes "Position". A column
				// already named "Position", or any name not in ColumnDBNames, yields an empty
				// string and keeps its name, so a second call does not rename anything.
				newColName = this.GetColumnFriendlyName(this.DataTable.Columns[colCounter].ColumnName);
				if (!string.IsNullOrEmpty(newColName))
					this.DataTable.Columns[colCounter].ColumnName = newColName;
			}
			
			if (this.CodeColumns)
			{
				if (addCodes)
				{
					// Building the description calls GetCodeColumnData for every column, so
					// passing a table built earlier saves that work on repeated calls.
					if (seletedTable == null)
						seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					List<CodeValues> codedValues = new List<CodeValues>();

					// The loop walks the table description, not the DataTable, so the Contains
					// test below skips any described column the DataTable lacks.
					for(int colCounter = 0; colCounter < seletedTable.Columns.Count; colCounter++)
					{
						Column selectedColumn = seletedTable.Columns[colCounter];
						bool needCodes = false;

						// A column is considered only if it has codes and the DataTable, after the
						// renaming above, holds a column with its friendly name; this is why the
						// renaming must come first.
						if (selectedColumn.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[colCounter].FriendlyName))
						{
							needCodes = false;
							// Decoding is skipped when every code maps to itself, since the
							// description would only repeat the value: {"A":"A","B":"B"} adds
							// nothing, while {"A":"Alpha"} adds a column.
							foreach (KeyValuePair<string, string> kvp in selectedColumn.CodeValues.Codes)
							{
								if (!kvp.Key.Equals(kvp.Value))
								{
									needCodes = true;
									break;
								}
							}

							if (needCodes)
							{
								// The new column is named after the friendly name plus "Desc", so
								// Type gets "TypeDesc". The fill loop recovers the source column
								// by cutting off four characters, so the suffix and that
								// hard-coded length must change together.
								DataColumn codeDescCol = new DataColumn(selectedColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								this.DataTable.Columns.Add(codeDescCol);

								// Records the code set under the description column's name, which
								// is the name the fill loop searches for.
								CodeValues cv = new CodeValues();
								cv.Add(selectedColumn.FriendlyName + "Desc", selectedColumn.CodeValues.Codes);
								codedValues.Add(cv);
							}
						}
					}
						
					//	Set the code values
					if (codedValues.Count > 0)
					{
						DataRow tmpRow;
						string colName = string.Empty;
						string colDesc = string.Empty;
						string codeValue = string.Empty;
						// Visits every row and every column whose name ends in "Desc". A column is
						// filled only if a recorded code set has that name, compared after ToUpper
						// on both sides; a column that merely ends in "Desc" without a recorded
						// set is left alone.
						for (int rowCounter = 0; rowCounter < this.DataTable.Rows.Count; rowCounter++)
						{
							tmpRow = this.DataTable.Rows[rowCounter];
							for (int colCounter = 0; colCounter < this.DataTable.Columns.Count; colCounter++)
							{
								colDesc = this.DataTable.Columns[colCounter].ColumnName;
								if (colDesc.EndsWith("Desc"))
								{
									CodeValues codedColumn = codedValues.Find(c => (c.CodeColumn.ToUpper().Equals(colDesc.ToUpper())));
									if (codedColumn != null)
									{
										// Strips the four-character suffix: "TypeDesc" gives
										// "Type", the column holding the raw code.
										colName = colDesc.Remove(colDesc.Length - 4);
										// The raw value must be a string and a key in the code
										// set. A non-string value, a database null or an unknown
										// code throws, and the catch then copies the raw value
										// into the description column instead. For example, code
										// "Z" missing from {"A":"Alpha"} shows as "Z".
										try
										{
											codeValue = (string)tmpRow[colName];
											tmpRow[colDesc] = codedColumn.Codes[codeValue];
										}
										catch
										{
											tmpRow[colDesc] = tmpRow[colName];
										}
									}
								}
							}
						}
					}
				}
			}

			// Returns the DataTable's row count, which is the same whether or not description
			// columns were added.
			return this.DataTable.Rows.Count;
		}

		#region OLE DB
		/// <summary>
		/// Builds an OLE DB insert of all nine columns. OLE DB binds "?" markers by position, so
		/// parameters must be added in exactly the column-list order; the "@" names from Parameters
		/// play no part in binding. Each value comes from the row's Current version through
		/// SourceColumn.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{

			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlCmdText = new StringBuilder();
			sqlCmdText.AppendLine("Insert Into " + this.Table);
			sqlCmdText.AppendLine("(CA_AUTH_NO, CA_CAT_NO, CA_CATTAG_NO, CA_KEYWORD, CA_POSITION, CA_TAG_NO, CA_TITLE_KEY, CA_TYPE, CA_UNIQUE_SF_NO)");
			sqlCmdText.AppendLine("Values");
			sqlCmdText.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
			
			cmd.CommandText = sqlCmdText.ToString();

			//	Set Parameters
			
			OleDbParameter param = null;
			// Each Parameters getter returns a new OleDbParameter. This matters because one
			// parameter object cannot belong to two parameter collections, and the update command
			// adds several columns twice.
			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Keyword);
			param.SourceColumn = ColumnNames.Keyword;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Position);
			param.SourceColumn = ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Tag);
			param.SourceColumn = ColumnNames.Tag;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.TitleKey);
			param.SourceColumn = ColumnNames.TitleKey;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.SubfieldId);
			param.SourceColumn = ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Sets all nine columns from the row's Current values and finds the row by six columns
		/// taken from its Original values, so a row whose key fields were edited in memory is still
		/// located by the values as loaded. Tag, TitleKey and Type are written but not matched on.
		/// There are fifteen positional markers: the nine Set parameters first, then the six Where
		/// parameters.
		/// </summary>
		protected override OleDbCommand CreateUpdateCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlCmdText = new StringBuilder();
			
			sqlCmdText.AppendLine("Update " + this.Table);
			sqlCmdText.AppendLine("Set ");
			sqlCmdText.AppendLine("CA_AUTH_NO = ?,");
			sqlCmdText.AppendLine("CA_CAT_NO = ?,");
			sqlCmdText.AppendLine("CA_CATTAG_NO = ?,");
			sqlCmdText.AppendLine("CA_KEYWORD = ?,");
			sqlCmdText.AppendLine("CA_POSITION = ?,");
			sqlCmdText.AppendLine("CA_TAG_NO = ?,");
			sqlCmdText.AppendLine("CA_TITLE_KEY = ?,");
			sqlCmdText.AppendLine("CA_TYPE = ?,");
			sqlCmdText.AppendLine("CA_UNIQUE_SF_NO = ?");
			sqlCmdText.AppendLine("Where");
			sqlCmdText.AppendLine("CA_AUTH_NO = ? and");
			sqlCmdText.AppendLine("CA_CAT_NO = ? and");
			sqlCmdText.AppendLine("CA_CATTAG_NO = ? and");
			sqlCmdText.AppendLine("CA_KEYWORD = ? and");
			sqlCmdText.AppendLine("CA_POSITION = ? and");
			sqlCmdText.AppendLine("CA_UNIQUE_SF_NO = ?");

			cmd.CommandText = sqlCmdText.ToString();

			//	Set Parameters
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Keyword);
			param.SourceColumn = ColumnNames.Keyword;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Position);
			param.SourceColumn = ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Tag);
			param.SourceColumn = ColumnNames.Tag;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.TitleKey);
			param.SourceColumn = ColumnNames.TitleKey;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.SubfieldId);
			param.SourceColumn = ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Current;

			// From here on, Original values feed the Where clause, in the order AUTH, CAT, CATTAG,
			// KEYWORD, POSITION, UNIQUE_SF_NO used by the text above; the two orders must stay the
			// same.
			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Keyword);
			param.SourceColumn = ColumnNames.Keyword;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Position);
			param.SourceColumn = ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.SubfieldId);
			param.SourceColumn = ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Removes the row matched on the same six columns as the update. Each value comes from the
		/// Original version, which is the version a deleted DataRow still holds.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlCmdText = new StringBuilder();
			sqlCmdText.AppendLine("Delete From " + this.Table);
			sqlCmdText.AppendLine("Where");
			sqlCmdText.AppendLine("CA_AUTH_NO = ? and");
			sqlCmdText.AppendLine("CA_CAT_NO = ? and");
			sqlCmdText.AppendLine("CA_CATTAG_NO = ? and");
			sqlCmdText.AppendLine("CA_KEYWORD = ? and");
			sqlCmdText.AppendLine("CA_POSITION = ? and");
			sqlCmdText.AppendLine("CA_UNIQUE_SF_NO = ?");
			
			cmd.CommandText = sqlCmdText.ToString();

			//	Set Parameters
			
			OleDbParameter param = null;
			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.CatalogueId);
			param.SourceColumn = ColumnNames.CatalogueId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.CatalogueTagId);
			param.SourceColumn = ColumnNames.CatalogueTagId;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Keyword);
			param.SourceColumn = ColumnNames.Keyword;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.Position);
			param.SourceColumn = ColumnNames.Position;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(_CatalogueAllWords.Parameters.SubfieldId);
			param.SourceColumn = ColumnNames.SubfieldId;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion

		#region ODP.NET
		/// <summary>
		/// Builds the ODP.NET insert with markers :1 to :9. ODP.NET binds by position unless
		/// BindByName is set on the command, and it is not set here, so the add order must follow
		/// the numbers; the "@" parameter names are not matched to the markers.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{

			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlCmdText = new StringBuilder();
			sqlCmdText.AppendLine("Insert Into " + this.Table);
			sqlCmdText.AppendLine("(CA_AUTH_NO, CA_CAT_NO, CA_CATTAG_NO, CA_KEYWORD, CA_POSITION, CA_TAG_NO, CA_TITLE_KEY, CA_TYPE, CA_UNIQUE_SF_NO)");
			sqlCmdText.AppendLine("Values");
			sqlCmdText.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
			
			cmd.CommandText = sqlCmdText.ToString();

			//	Set Parameters
			
			OracleParameter param01 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.AuthorityId);
			param01.SourceColumn = ColumnNames.AuthorityId;
			param01.SourceVersion = DataRowVersion.Current;

			OracleParameter param02 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.CatalogueId);
			param02.SourceColumn = ColumnNames.CatalogueId;
			param02.SourceVersion = DataRowVersion.Current;

			OracleParameter param03 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.CatalogueTagId);
			param03.SourceColumn = ColumnNames.CatalogueTagId;
			param03.SourceVersion = DataRowVersion.Current;

			OracleParameter param04 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Keyword);
			param04.SourceColumn = ColumnNames.Keyword;
			param04.SourceVersion = DataRowVersion.Current;

			OracleParameter param05 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Position);
			param05.SourceColumn = ColumnNames.Position;
			param05.SourceVersion = DataRowVersion.Current;

			OracleParameter param06 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Tag);
			param06.SourceColumn = ColumnNames.Tag;
			param06.SourceVersion = DataRowVersion.Current;

			OracleParameter param07 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.TitleKey);
			param07.SourceColumn = ColumnNames.TitleKey;
			param07.SourceVersion = DataRowVersion.Current;

			OracleParameter param08 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Type);
			param08.SourceColumn = ColumnNames.Type;
			param08.SourceVersion = DataRowVersion.Current;

			OracleParameter param09 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.SubfieldId);
			param09.SourceColumn = ColumnNames.SubfieldId;
			param09.SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Mirrors the OLE DB update: param01 to param09 bind the Set values from Current, and
		/// param10 to param15 bind the six Where columns from Original.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlCmdText = new StringBuilder();
			
			sqlCmdText.AppendLine("Update " + this.Table);
			sqlCmdText.AppendLine("Set ");
			sqlCmdText.AppendLine("CA_AUTH_NO = :1,");
			sqlCmdText.AppendLine("CA_CAT_NO = :2,");
			sqlCmdText.AppendLine("CA_CATTAG_NO = :3,");
			sqlCmdText.AppendLine("CA_KEYWORD = :4,");
			sqlCmdText.AppendLine("CA_POSITION = :5,");
			sqlCmdText.AppendLine("CA_TAG_NO = :6,");
			sqlCmdText.AppendLine("CA_TITLE_KEY = :7,");
			sqlCmdText.AppendLine("CA_TYPE = :8,");
			sqlCmdText.AppendLine("CA_UNIQUE_SF_NO = :9");
			sqlCmdText.AppendLine("Where");
			sqlCmdText.AppendLine("CA_AUTH_NO = :10 and");
			sqlCmdText.AppendLine("CA_CAT_NO = :11 and");
			sqlCmdText.AppendLine("CA_CATTAG_NO = :12 and");
			sqlCmdText.AppendLine("CA_KEYWORD = :13 and");
			sqlCmdText.AppendLine("CA_POSITION = :14 and");
			sqlCmdText.AppendLine("CA_UNIQUE_SF_NO = :15");

			cmd.CommandText = sqlCmdText.ToString();

			//	Set Parameters

			OracleParameter param01 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.AuthorityId);
			param01.SourceColumn = ColumnNames.AuthorityId;
			param01.SourceVersion = DataRowVersion.Current;

			OracleParameter param02 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.CatalogueId);
			param02.SourceColumn = ColumnNames.CatalogueId;
			param02.SourceVersion = DataRowVersion.Current;

			OracleParameter param03 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.CatalogueTagId);
			param03.SourceColumn = ColumnNames.CatalogueTagId;
			param03.SourceVersion = DataRowVersion.Current;

			OracleParameter param04 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Keyword);
			param04.SourceColumn = ColumnNames.Keyword;
			param04.SourceVersion = DataRowVersion.Current;

			OracleParameter param05 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Position);
			param05.SourceColumn = ColumnNames.Position;
			param05.SourceVersion = DataRowVersion.Current;

			OracleParameter param06 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Tag);
			param06.SourceColumn = ColumnNames.Tag;
			param06.SourceVersion = DataRowVersion.Current;

			OracleParameter param07 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.TitleKey);
			param07.SourceColumn = ColumnNames.TitleKey;
			param07.SourceVersion = DataRowVersion.Current;

			OracleParameter param08 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Type);
			param08.SourceColumn = ColumnNames.Type;
			param08.SourceVersion = DataRowVersion.Current;

			OracleParameter param09 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.SubfieldId);
			param09.SourceColumn = ColumnNames.SubfieldId;
			param09.SourceVersion = DataRowVersion.Current;

			// This is the first of the Original-version parameters, bound to :10 in the Where
			// text.
			OracleParameter param10 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.AuthorityId);
			param10.SourceColumn = ColumnNames.AuthorityId;
			param10.SourceVersion = DataRowVersion.Original;

			OracleParameter param11 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.CatalogueId);
			param11.SourceColumn = ColumnNames.CatalogueId;
			param11.SourceVersion = DataRowVersion.Original;

			OracleParameter param12 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.CatalogueTagId);
			param12.SourceColumn = ColumnNames.CatalogueTagId;
			param12.SourceVersion = DataRowVersion.Original;

			OracleParameter param13 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Keyword);
			param13.SourceColumn = ColumnNames.Keyword;
			param13.SourceVersion = DataRowVersion.Original;

			OracleParameter param14 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Position);
			param14.SourceColumn = ColumnNames.Position;
			param14.SourceVersion = DataRowVersion.Original;

			OracleParameter param15 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.SubfieldId);
			param15.SourceColumn = ColumnNames.SubfieldId;
			param15.SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Mirrors the OLE DB delete, with :1 to :6 bound in order from the row's Original values.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlCmdText = new StringBuilder();
			sqlCmdText.AppendLine("Delete From " + this.Table);
			sqlCmdText.AppendLine("Where");
			sqlCmdText.AppendLine("CA_AUTH_NO = :1 and");
			sqlCmdText.AppendLine("CA_CAT_NO = :2 and");
			sqlCmdText.AppendLine("CA_CATTAG_NO = :3 and");
			sqlCmdText.AppendLine("CA_KEYWORD = :4 and");
			sqlCmdText.AppendLine("CA_POSITION = :5 and");
			sqlCmdText.AppendLine("CA_UNIQUE_SF_NO = :6");
			
			cmd.CommandText = sqlCmdText.ToString();

			//	Set Parameters
			
			OracleParameter param01 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.AuthorityId);
			param01.SourceColumn = ColumnNames.AuthorityId;
			param01.SourceVersion = DataRowVersion.Original;

			OracleParameter param02 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.CatalogueId);
			param02.SourceColumn = ColumnNames.CatalogueId;
			param02.SourceVersion = DataRowVersion.Original;

			OracleParameter param03 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.CatalogueTagId);
			param03.SourceColumn = ColumnNames.CatalogueTagId;
			param03.SourceVersion = DataRowVersion.Original;

			OracleParameter param04 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Keyword);
			param04.SourceColumn = ColumnNames.Keyword;
			param04.SourceVersion = DataRowVersion.Original;

			OracleParameter param05 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.Position);
			param05.SourceColumn = ColumnNames.Position;
			param05.SourceVersion = DataRowVersion.Original;

			OracleParameter param06 = cmd.Parameters.Add(_CatalogueAllWords.ParametersOracle.SubfieldId);
			param06.SourceColumn = ColumnNames.SubfieldId;
			param06.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		#endregion

		/// <summary>
		/// Factory properties for the OLE DB parameters. Each read returns a fresh OleDbParameter
		/// typed and sized for one column: Keyword up to 100 wide characters, TitleKey and Type 1,
		/// the rest Integer. GetTable also reads this class by reflection, so any property added
		/// here becomes a column in the table description and needs a matching ColumnNames entry.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter AuthorityId
			{
				get
				{
					return new OleDbParameter("@CA_AUTH_NO", OleDbType.Integer);
				}
			}

			public static OleDbParameter CatalogueId
			{
				get
				{
					return new OleDbParameter("@CA_CAT_NO", OleDbType.Integer);
				}
			}

			public static OleDbParameter CatalogueTagId
			{
				get
				{
					return new OleDbParameter("@CA_CATTAG_NO", OleDbType.Integer);
				}
			}

			public static OleDbParameter Keyword
			{
				get
				{
					return new OleDbParameter("@CA_KEYWORD", OleDbType.VarWChar, 100);
				}
			}

			public static OleDbParameter Position
			{
				get
				{
					return new OleDbParameter("@CA_POSITION", OleDbType.Integer);
				}
			}

			public static OleDbParameter Tag
			{
				get
				{
					return new OleDbParameter("@CA_TAG_NO", OleDbType.Integer);
				}
			}

			public static OleDbParameter TitleKey
			{
				get
				{
					return new OleDbParameter("@CA_TITLE_KEY", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter Type
			{
				get
				{
					return new OleDbParameter("@CA_TYPE", OleDbType.VarWChar, 1);
				}
			}

			public static OleDbParameter SubfieldId
			{
				get
				{
					return new OleDbParameter("@CA_UNIQUE_SF_NO", OleDbType.Integer);
				}
			}
		}

		/// <summary>
		/// Oracle counterparts of Parameters, used by the ODP.NET commands and by WhereClause when
		/// the connection string marks an Oracle connection, with Int32 and NVarchar2 types and the
		/// same sizes. GetTable and GetTableAndCodeValues read Parameters, not this class, so a
		/// size changed only here does not appear in the table description.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter AuthorityId
			{
				get
				{
					return new OracleParameter("@CA_AUTH_NO", OracleDbType.Int32);
				}
			}

			public static OracleParameter CatalogueId
			{
				get
				{
					return new OracleParameter("@CA_CAT_NO", OracleDbType.Int32);
				}
			}

			public static OracleParameter CatalogueTagId
			{
				get
				{
					return new OracleParameter("@CA_CATTAG_NO", OracleDbType.Int32);
				}
			}

			public static OracleParameter Keyword
			{
				get
				{
					return new OracleParameter("@CA_KEYWORD", OracleDbType.NVarchar2, 100);
				}
			}

			public static OracleParameter Position
			{
				get
				{
					return new OracleParameter("@CA_POSITION", OracleDbType.Int32);
				}
			}

			public static OracleParameter Tag
			{
				get
				{
					return new OracleParameter("@CA_TAG_NO", OracleDbType.Int32);
				}
			}

			public static OracleParameter TitleKey
			{
				get
				{
					return new OracleParameter("@CA_TITLE_KEY", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter Type
			{
				get
				{
					return new OracleParameter("@CA_TYPE", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter SubfieldId
			{
				get
				{
					return new OracleParameter("@CA_UNIQUE_SF_NO", OracleDbType.Int32);
				}
			}
		}
		/// <summary>
		/// Maps each property name to its database column. GetColumnDBName reads this class by
		/// reflection, and the typed properties, clauses and commands use it as the source column,
		/// so it must stay the exact inverse of ColumnDBNames.
		/// </summary>
		public class ColumnNames
		{

			public static string AuthorityId
			{
				get
				{
					return "CA_AUTH_NO";
				}
			}

			public static string CatalogueId
			{
				get
				{
					return "CA_CAT_NO";
				}
			}

			public static string CatalogueTagId
			{
				get
				{
					return "CA_CATTAG_NO";
				}
			}

			public static string Keyword
			{
				get
				{
					return "CA_KEYWORD";
				}
			}

			public static string Position
			{
				get
				{
					return "CA_POSITION";
				}
			}

			public static string Tag
			{
				get
				{
					return "CA_TAG_NO";
				}
			}

			public static string TitleKey
			{
				get
				{
					return "CA_TITLE_KEY";
				}
			}

			public static string Type
			{
				get
				{
					return "CA_TYPE";
				}
			}

			public static string SubfieldId
			{
				get
				{
					return "CA_UNIQUE_SF_NO";
				}
			}
		}

		/// <summary>
		/// Inverse map: each property is named after a database column and returns the property
		/// name. GetColumnFriendlyName reads it when SetCodeColumns renames DataTable columns, so a
		/// column missing here keeps its database name.
		/// </summary>
		public class ColumnDBNames
		{
			public static string CA_AUTH_NO
			{
				get
				{
					return "AuthorityId";
				}
			}

			public static string CA_CAT_NO
			{
				get
				{
					return "CatalogueId";
				}
			}

			public static string CA_CATTAG_NO
			{
				get
				{
					return "CatalogueTagId";
				}
			}

			public static string CA_KEYWORD
			{
				get
				{
					return "Keyword";
				}
			}

			public static string CA_POSITION
			{
				get
				{
					return "Position";
				}
			}

			public static string CA_TAG_NO
			{
				get
				{
					return "Tag";
				}
			}

			public static string CA_TITLE_KEY
			{
				get
				{
					return "TitleKey";
				}
			}

			public static string CA_TYPE
			{
				get
				{
					return "Type";
				}
			}

			public static string CA_UNIQUE_SF_NO
			{
				get
				{
					return "SubfieldId";
				}
			}
		}

		#region Code Columns
		/// <summary>
		/// GetCodeColumn looks here for a static property named after the column and casts it to
		/// Dictionary&lt;string, string&gt;. Because the class declares none, every lookup finds
		/// nothing and returns the empty dictionary.
		/// </summary>
		public class _CatalogueAllWordsCodes
		{

		}

		/// <summary>
		/// GetCodeColumnData creates this class through its four-string constructor and reads an
		/// instance property named after the column, so that constructor's signature is part of a
		/// reflection contract.
		/// </summary>
		public class _CatalogueAllWordsCodeValues : DataEntityCodes
		{
			string db = string.Empty;
			public _CatalogueAllWordsCodeValues()
			{
				db = string.Empty;
			}

			/// <summary>
			/// Copies the four connection strings into the base class's ConnectString properties,
			/// in the same CAT, LIB, LOCAL, STATS order in which GetCodeColumnData passes them.
			/// </summary>
			public _CatalogueAllWordsCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

		}
		#endregion
	}
}
