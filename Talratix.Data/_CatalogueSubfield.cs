/*
 * Maps rows of the CAT_SF table onto typed properties and builds the queries and commands that
 * read and write them, for both OLE DB and Oracle connections. Reading Where, Aggregate or Having
 * lazily creates a clause object. Each of its column properties builds a parameter once, adds it
 * to the entity's Query and caches it, and FlushData drops those caches. The static name tables
 * ColumnNames, ColumnDBNames, Parameters and ParametersOracle are read by reflection and by the
 * command builders, so their property names must stay in step. SetCodeColumns renames the entity's
 * DataTable columns to friendly names and can add Desc columns filled from lookups described in
 * _CatalogueSubfieldCodes and loaded by _CatalogueSubfieldCodeValues.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

using Talratix.Data.Core;

using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
    /// <summary>
    /// Abstract entity for the CAT_SF table. The constructor sets base DataEntity settings.
    /// CodeColumns = true is the switch that GetCodeColumn, GetCodeColumnData and SetCodeColumns
    /// test before doing any code work.
    /// </summary>
    public abstract class _CatalogueSubfield : DataEntity
    {
        public _CatalogueSubfield()
        {
            // Table is spliced into the INSERT, UPDATE and DELETE text of every Create...Command
            // method, so it must name the real table; the statements insert it unquoted.
            this.Table = "CAT_SF";
            this.IsView = false;
            this.DatabaseValue = TalratixDatabase.LOCAL;
            // With this false, GetCodeColumn and GetCodeColumnData return empty results and
            // SetCodeColumns only renames columns, adding no Desc columns.
            this.CodeColumns = true;


            // Same column as ColumnNames.Id, which the update and delete commands use as their
            // WHERE key.
            this.UniqueIdColumn = "CAT_SF_UNIQUE_NO";
            this.SystabTable = "SF_SYSTAB";
            this.SystabColumn = "SF_UNIQUE_NO";
        }

        /// <summary>
        /// Each property reads or writes one column of the entity's current row through the base
        /// Get/Set helpers. It is keyed by the database name from ColumnNames (here CAT_SF), not by
        /// the property name.
        /// </summary>
        public string Subfield
        {
            get { return GetString(ColumnNames.Subfield); }
            set { SetString(ColumnNames.Subfield, value); }
        }
        /// <summary>
        /// CAT_SF_DATA; its OLE DB and Oracle parameters declare a size of 250, while Subfield and
        /// Diacritic are declared with size 1.
        /// </summary>
        public string Data
        {
            get { return GetString(ColumnNames.Data); }
            set { SetString(ColumnNames.Data, value); }
        }
        public string Diacritic
        {
            get { return GetString(ColumnNames.Diacritic); }
            set { SetString(ColumnNames.Diacritic, value); }
        }
        /// <summary>
        /// Integer columns are exposed as int?, so the type leaves room for a row with no value;
        /// LongId is CAT_SF_LONG_NO.
        /// </summary>
        public int? LongId
        {
            get { return GetInt(ColumnNames.LongId); }
            set { SetInt(ColumnNames.LongId, value); }
        }
        public int? Sequence
        {
            get { return GetInt(ColumnNames.Sequence); }
            set { SetInt(ColumnNames.Sequence, value); }
        }
        /// <summary>
        /// Id is CAT_SF_UNIQUE_NO, the key named in UniqueIdColumn. Update and delete commands
        /// locate rows by its original value, and insert writes it like any other column.
        /// </summary>
        public int? Id
        {
            get { return GetInt(ColumnNames.Id); }
            set { SetInt(ColumnNames.Id, value); }
        }
        /// <summary>
        /// TagNumber is CAT_TAG_NO. With Subfield and Diacritic, it is one of the three columns
        /// that have a code entry in _CatalogueSubfieldCodes.
        /// </summary>
        public int? TagNumber
        {
            get { return GetInt(ColumnNames.TagNumber); }
            set { SetInt(ColumnNames.TagNumber, value); }
        }
        /// <summary>
        /// CatalogueTagId is CAT_TAG_UNIQUE_NO. It has no code entry, so SetCodeColumns never adds
        /// a description column for it.
        /// </summary>
        public int? CatalogueTagId
        {
            get { return GetInt(ColumnNames.CatalogueTagId); }
            set { SetInt(ColumnNames.CatalogueTagId, value); }
        }

        #region Where Clause
        /// <summary>
        /// Filter builder reached through Where. Each column property hands out one WhereParameter
        /// per WhereClause. The first read creates it through TearOff, which also adds it to the
        /// entity's Query, and later reads return the same object. For example, reading Where.Id
        /// twice adds one parameter, while reading Where.TearOff.Id twice adds two.
        /// </summary>
        public class WhereClause
        {
            public WhereClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Back-reference the tear-off uses to read the entity's ConnectionString and reach its
            /// Query.
            /// </summary>
            private DataEntity entity;

            /// <summary>
            /// Lazy and cached: the null check keeps a second read from registering another
            /// Subfield parameter with the query.
            /// </summary>
            public WhereParameter Subfield
            {
                get
                {
                    if (null == subfield)
                    {
                        // Going through TearOff rather than constructing here is what puts the
                        // parameter on entity.Query; the cached copy is the same object that was
                        // registered.
                        subfield = TearOff.Subfield;
                    }

                    return subfield;
                }
            }
            /// <summary>
            /// Same lazy pattern for CAT_SF_DATA. The cache lives as long as this WhereClause,
            /// which FlushData discards.
            /// </summary>
            public WhereParameter Data
            {
                get
                {
                    if (null == data)
                    {
                        data = TearOff.Data;
                    }

                    return data;
                }
            }
            /// <summary>
            /// CAT_SF_DIACRITIC filter, created and registered on first read only.
            /// </summary>
            public WhereParameter Diacritic
            {
                get
                {
                    if (null == diacritic)
                    {
                        diacritic = TearOff.Diacritic;
                    }

                    return diacritic;
                }
            }
            /// <summary>
            /// The parameter type (OLE DB Integer or Oracle Int32) is chosen in the tear-off from
            /// the connection string at first read. It stays as chosen while the cache is held,
            /// even if the connection string changes later.
            /// </summary>
            public WhereParameter LongId
            {
                get
                {
                    if (null == longId)
                    {
                        longId = TearOff.LongId;
                    }

                    return longId;
                }
            }
            /// <summary>
            /// CAT_SF_SEQUENCE filter, one per WhereClause.
            /// </summary>
            public WhereParameter Sequence
            {
                get
                {
                    if (null == sequence)
                    {
                        sequence = TearOff.Sequence;
                    }

                    return sequence;
                }
            }
            /// <summary>
            /// Filters on the key column CAT_SF_UNIQUE_NO. A second condition on Id must come from
            /// TearOff.Id, because this property returns the cached one.
            /// </summary>
            public WhereParameter Id
            {
                get
                {
                    if (null == id)
                    {
                        id = TearOff.Id;
                    }

                    return id;
                }
            }
            /// <summary>
            /// CAT_TAG_NO filter, cached like the rest.
            /// </summary>
            public WhereParameter TagNumber
            {
                get
                {
                    if (null == tagNumber)
                    {
                        tagNumber = TearOff.TagNumber;
                    }

                    return tagNumber;
                }
            }
            /// <summary>
            /// CAT_TAG_UNIQUE_NO filter, the last of the eight cached where properties.
            /// </summary>
            public WhereParameter CatalogueTagId
            {
                get
                {
                    if (null == catalogueTagId)
                    {
                        catalogueTagId = TearOff.CatalogueTagId;
                    }

                    return catalogueTagId;
                }
            }

            /// <summary>
            /// Created once per WhereClause and kept, so every tear-off parameter built through it
            /// reaches this clause and its entity.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    if (null == tearOff)
                    {
                        tearOff = new WhereParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region WhereParameterTearOff Class

            /// <summary>
            /// Uncached parameter factory. Every getter read builds a new WhereParameter and
            /// appends it to the entity's Query, so repeated reads add repeated conditions on the
            /// same column. The WhereClause properties call it once each and cache the result.
            /// </summary>
            public class WhereParameterTearOff
            {
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }

                /// <summary>
                /// The parameter definition is chosen per read from the entity's connection string
                /// at that moment.
                /// </summary>
                public WhereParameter Subfield
                {
                    get
                    {
                        WhereParameter param;

                        // A connection string containing the substring CONNECT_DATA=, as a
                        // TNS-style Oracle descriptor does, selects the Oracle parameter
                        // definition; any other string selects OLE DB. String.Contains is ordinal
                        // and case-sensitive, so connect_data= in lower case takes the OLE DB
                        // branch.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.Subfield, _CatalogueSubfield.ParametersOracle.Subfield);
                        }
                        else
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.Subfield, _CatalogueSubfield.Parameters.Subfield);
                        }

                        // Every read of this getter calls AddWhereParameter, so reading it only to
                        // inspect the parameter also adds one to the query.
                        this.whereClause.entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }
                /// <summary>
                /// CAT_SF_DATA with the 250-length definition from Parameters or ParametersOracle.
                /// </summary>
                public WhereParameter Data
                {
                    get
                    {
                        WhereParameter param;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.Data, _CatalogueSubfield.ParametersOracle.Data);
                        }
                        else
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.Data, _CatalogueSubfield.Parameters.Data);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }
                /// <summary>
                /// CAT_SF_DIACRITIC. Its codes are listed as Y and N in _CatalogueSubfieldCodes,
                /// but nothing here checks the value.
                /// </summary>
                public WhereParameter Diacritic
                {
                    get
                    {
                        WhereParameter param;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.Diacritic, _CatalogueSubfield.ParametersOracle.Diacritic);
                        }
                        else
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.Diacritic, _CatalogueSubfield.Parameters.Diacritic);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }
                /// <summary>
                /// From here on the columns are integers: OleDbType.Integer on OLE DB,
                /// OracleDbType.Int32 on Oracle.
                /// </summary>
                public WhereParameter LongId
                {
                    get
                    {
                        WhereParameter param;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.LongId, _CatalogueSubfield.ParametersOracle.LongId);
                        }
                        else
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.LongId, _CatalogueSubfield.Parameters.LongId);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }
                public WhereParameter Sequence
                {
                    get
                    {
                        WhereParameter param;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.Sequence, _CatalogueSubfield.ParametersOracle.Sequence);
                        }
                        else
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.Sequence, _CatalogueSubfield.Parameters.Sequence);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }
                /// <summary>
                /// Key column CAT_SF_UNIQUE_NO, the same column the update and delete commands
                /// filter on.
                /// </summary>
                public WhereParameter Id
                {
                    get
                    {
                        WhereParameter param;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.Id, _CatalogueSubfield.ParametersOracle.Id);
                        }
                        else
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.Id, _CatalogueSubfield.Parameters.Id);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }
                public WhereParameter TagNumber
                {
                    get
                    {
                        WhereParameter param;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.TagNumber, _CatalogueSubfield.ParametersOracle.TagNumber);
                        }
                        else
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.TagNumber, _CatalogueSubfield.Parameters.TagNumber);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }
                /// <summary>
                /// CAT_TAG_UNIQUE_NO; each WhereClause property has exactly one getter here.
                /// </summary>
                public WhereParameter CatalogueTagId
                {
                    get
                    {
                        WhereParameter param;

                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.CatalogueTagId, _CatalogueSubfield.ParametersOracle.CatalogueTagId);
                        }
                        else
                        {
                            param = new WhereParameter(_CatalogueSubfield.ColumnNames.CatalogueTagId, _CatalogueSubfield.Parameters.CatalogueTagId);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(param);

                        return param;
                    }
                }
                /// <summary>
                /// Public back-reference to the owning clause. The getters reach the private entity
                /// field through it, which C# allows because this class is nested inside
                /// WhereClause.
                /// </summary>
                public WhereClause whereClause;
            }
            #endregion

            /// <summary>
            /// Per-column caches for the WhereClause properties. Each is null until its property is
            /// first read and is never reset, except when FlushData discards the whole clause.
            /// </summary>
            private WhereParameter subfield;
            private WhereParameter data;
            private WhereParameter diacritic;
            private WhereParameter longId;
            private WhereParameter sequence;
            private WhereParameter id;
            private WhereParameter tagNumber;
            private WhereParameter catalogueTagId;


            /// <summary>
            /// Single tear-off instance, created by the TearOff property on first use.
            /// </summary>
            private WhereParameterTearOff tearOff;
        }

        /// <summary>
        /// Same lazy, cached pattern as WhereClause, for aggregate parameters. AggregateParameter
        /// takes only the column name, so unlike the where tear-off it makes no OLE DB or Oracle
        /// choice and never reads the connection string.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Reached by the tear-off to add parameters to entity.Query.
            /// </summary>
            private DataEntity entity;


            /// <summary>
            /// The first read creates the parameter through TearOff, which registers it with
            /// AddAggregateParameter; later reads return that same object.
            /// </summary>
            public AggregateParameter Subfield
            {
                get
                {
                    if (null == subfield)
                    {
                        subfield = TearOff.Subfield;
                    }

                    return subfield;
                }
            }
            /// <summary>
            /// CAT_SF_DATA aggregate, registered once per AggregateClause.
            /// </summary>
            public AggregateParameter Data
            {
                get
                {
                    if (null == data)
                    {
                        data = TearOff.Data;
                    }

                    return data;
                }
            }
            public AggregateParameter Diacritic
            {
                get
                {
                    if (null == diacritic)
                    {
                        diacritic = TearOff.Diacritic;
                    }

                    return diacritic;
                }
            }
            /// <summary>
            /// Integer column CAT_SF_LONG_NO; same caching as the string columns, since the
            /// aggregate needs no type.
            /// </summary>
            public AggregateParameter LongId
            {
                get
                {
                    if (null == longId)
                    {
                        longId = TearOff.LongId;
                    }

                    return longId;
                }
            }
            public AggregateParameter Sequence
            {
                get
                {
                    if (null == sequence)
                    {
                        sequence = TearOff.Sequence;
                    }

                    return sequence;
                }
            }
            /// <summary>
            /// Aggregate on the key column CAT_SF_UNIQUE_NO; a second aggregate on it needs
            /// TearOff.Id.
            /// </summary>
            public AggregateParameter Id
            {
                get
                {
                    if (null == id)
                    {
                        id = TearOff.Id;
                    }

                    return id;
                }
            }
            public AggregateParameter TagNumber
            {
                get
                {
                    if (null == tagNumber)
                    {
                        tagNumber = TearOff.TagNumber;
                    }

                    return tagNumber;
                }
            }
            public AggregateParameter CatalogueTagId
            {
                get
                {
                    if (null == catalogueTagId)
                    {
                        catalogueTagId = TearOff.CatalogueTagId;
                    }

                    return catalogueTagId;
                }
            }

            /// <summary>
            /// One tear-off per AggregateClause, created on first use.
            /// </summary>
            public AggregateParameterTearOff TearOff
            {
                get
                {
                    if (null == tearOff)
                    {
                        tearOff = new AggregateParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region AggregateParameterTearOff Class

            /// <summary>
            /// Uncached. Every read of a getter makes a new AggregateParameter for the column and
            /// adds it to the entity's Query, so two reads add two aggregates on that column.
            /// </summary>
            public class AggregateParameterTearOff
            {
                private AggregateClause aggregateClause;

                public AggregateParameterTearOff(AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }


                public AggregateParameter Subfield
                {
                    get
                    {
                        // Built from the database column name (CAT_SF), not the property name.
                        AggregateParameter param = new AggregateParameter(_CatalogueSubfield.ColumnNames.Subfield);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter Data
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_CatalogueSubfield.ColumnNames.Data);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter Diacritic
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_CatalogueSubfield.ColumnNames.Diacritic);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter LongId
                {
                    get
                    {
                        // CAT_SF_LONG_NO aggregate, added on every read.
                        AggregateParameter param = new AggregateParameter(_CatalogueSubfield.ColumnNames.LongId);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter Sequence
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_CatalogueSubfield.ColumnNames.Sequence);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter Id
                {
                    get
                    {
                        // CAT_SF_UNIQUE_NO aggregate, added on every read.
                        AggregateParameter param = new AggregateParameter(_CatalogueSubfield.ColumnNames.Id);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter TagNumber
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_CatalogueSubfield.ColumnNames.TagNumber);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
                public AggregateParameter CatalogueTagId
                {
                    get
                    {
                        AggregateParameter param = new AggregateParameter(_CatalogueSubfield.ColumnNames.CatalogueTagId);
                        this.aggregateClause.entity.Query.AddAggregateParameter(param);

                        return param;
                    }
                }
            }
            #endregion

            /// <summary>
            /// Caches behind the AggregateClause properties; each is null until first read.
            /// </summary>
            private AggregateParameter subfield;
            private AggregateParameter data;
            private AggregateParameter diacritic;
            private AggregateParameter longId;
            private AggregateParameter sequence;
            private AggregateParameter id;
            private AggregateParameter tagNumber;
            private AggregateParameter catalogueTagId;

            private AggregateParameterTearOff tearOff;
        }

        /// <summary>
        /// Having builder with the same shape as AggregateClause. It keeps one cached
        /// HavingParameter per column, created and added through AddHavingParameter on first read,
        /// with no connection-string check.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Reached by the having tear-off to add parameters to entity.Query.
            /// </summary>
            private DataEntity entity;

            /// <summary>
            /// Returns the cached parameter after the first read, so only one having parameter for
            /// CAT_SF is registered per HavingClause.
            /// </summary>
            public HavingParameter Subfield
            {
                get
                {
                    if (null == subfield)
                    {
                        subfield = TearOff.Subfield;
                    }

                    return subfield;
                }
            }
            public HavingParameter Data
            {
                get
                {
                    if (null == data)
                    {
                        data = TearOff.Data;
                    }

                    return data;
                }
            }
            public HavingParameter Diacritic
            {
                get
                {
                    if (null == diacritic)
                    {
                        diacritic = TearOff.Diacritic;
                    }

                    return diacritic;
                }
            }
            public HavingParameter LongId
            {
                get
                {
                    if (null == longId)
                    {
                        longId = TearOff.LongId;
                    }

                    return longId;
                }
            }
            public HavingParameter Sequence
            {
                get
                {
                    if (null == sequence)
                    {
                        sequence = TearOff.Sequence;
                    }

                    return sequence;
                }
            }
            /// <summary>
            /// Having condition on CAT_SF_UNIQUE_NO; further ones on the same column come from
            /// TearOff.Id.
            /// </summary>
            public HavingParameter Id
            {
                get
                {
                    if (null == id)
                    {
                        id = TearOff.Id;
                    }

                    return id;
                }
            }
            public HavingParameter TagNumber
            {
                get
                {
                    if (null == tagNumber)
                    {
                        tagNumber = TearOff.TagNumber;
                    }

                    return tagNumber;
                }
            }
            public HavingParameter CatalogueTagId
            {
                get
                {
                    if (null == catalogueTagId)
                    {
                        catalogueTagId = TearOff.CatalogueTagId;
                    }

                    return catalogueTagId;
                }
            }

            /// <summary>
            /// One having tear-off per HavingClause, made on first use.
            /// </summary>
            public HavingParameterTearOff TearOff
            {
                get
                {
                    if (null == tearOff)
                    {
                        tearOff = new HavingParameterTearOff(this);
                    }

                    return tearOff;
                }
            }

            #region HavingParameterTearOff Class

            /// <summary>
            /// Uncached. Each getter read constructs a HavingParameter from the database column
            /// name and adds it to the entity's Query.
            /// </summary>
            public class HavingParameterTearOff
            {
                private HavingClause havingClause;

                public HavingParameterTearOff(HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }

                public HavingParameter Subfield
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_CatalogueSubfield.ColumnNames.Subfield);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                public HavingParameter Data
                {
                    get
                    {
                        // CAT_SF_DATA having parameter, added on every read.
                        HavingParameter param = new HavingParameter(_CatalogueSubfield.ColumnNames.Data);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                public HavingParameter Diacritic
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_CatalogueSubfield.ColumnNames.Diacritic);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                public HavingParameter LongId
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_CatalogueSubfield.ColumnNames.LongId);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                public HavingParameter Sequence
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_CatalogueSubfield.ColumnNames.Sequence);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                public HavingParameter Id
                {
                    get
                    {
                        // CAT_SF_UNIQUE_NO having parameter, added on every read.
                        HavingParameter param = new HavingParameter(_CatalogueSubfield.ColumnNames.Id);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                public HavingParameter TagNumber
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_CatalogueSubfield.ColumnNames.TagNumber);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
                public HavingParameter CatalogueTagId
                {
                    get
                    {
                        HavingParameter param = new HavingParameter(_CatalogueSubfield.ColumnNames.CatalogueTagId);
                        this.havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
            }
            #endregion

            /// <summary>
            /// Caches behind the HavingClause properties; each is null until first read.
            /// </summary>
            private HavingParameter subfield;
            private HavingParameter data;
            private HavingParameter diacritic;
            private HavingParameter longId;
            private HavingParameter sequence;
            private HavingParameter id;
            private HavingParameter tagNumber;
            private HavingParameter catalogueTagId;

            private HavingParameterTearOff tearOff;
        }

        /// <summary>
        /// Clause objects are created on first access to Where, Aggregate or Having and held until
        /// FlushData sets them back to null.
        /// </summary>
        private WhereClause whereClause;
        private AggregateClause aggregateClause;

        private HavingClause havingClause;

        /// <summary>
        /// Lazily builds the WhereClause bound to this entity. The same instance, and so the same
        /// cached parameters, is returned until FlushData.
        /// </summary>
        public WhereClause Where
        {
            get
            {
                if (null == whereClause)
                {
                    whereClause = new WhereClause(this);
                }

                return whereClause;
            }
        }

        /// <summary>
        /// Same lazy creation for the aggregate builder.
        /// </summary>
        public AggregateClause Aggregate
        {
            get
            {
                if (null == aggregateClause)
                {
                    aggregateClause = new AggregateClause(this);
                }

                return aggregateClause;
            }
        }

        /// <summary>
        /// Same lazy creation for the having builder.
        /// </summary>
        public HavingClause Having
        {
            get
            {
                if (null == havingClause)
                {
                    havingClause = new HavingClause(this);
                }

                return havingClause;
            }
        }


        /// <summary>
        /// Drops the three clause objects before the base flush. After that, the next read of
        /// Where, Aggregate or Having builds a new clause, and its column properties create and
        /// register new parameters instead of returning ones cached before the flush.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;

            base.FlushData();
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Reflection lookup from a database column name to its friendly name through
        /// ColumnDBNames: CAT_SF_LONG_NO returns LongId. A name with no matching property,
        /// including one already converted such as LongId, returns an empty string.
        /// Type.GetProperty is case-sensitive here, so cat_sf_data also returns empty, and a null
        /// name throws ArgumentNullException.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // GetProperty with only a name finds public properties, static ones included, which is
            // what ColumnDBNames declares.
            PropertyInfo pi = typeof(ColumnDBNames).GetProperty(colName);

            if (pi == null)
            {
                return string.Empty;
            }
            else
            {
                // Static property, so no instance is passed to GetValue.
                return (string)pi.GetValue(null, null);
            }
        }
        /// <summary>
        /// Reverse lookup through ColumnNames: LongId returns CAT_SF_LONG_NO, and an unknown or
        /// differently cased name returns an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            PropertyInfo pi = typeof(ColumnNames).GetProperty(colName);

            if (pi == null)
            {
                return string.Empty;
            }
            else
            {
                return (string)pi.GetValue(null, null);
            }
        }

        /// <summary>
        /// Returns the code descriptor for a friendly column name from _CatalogueSubfieldCodes, or
        /// an empty dictionary when CodeColumns is false or the column has no entry. Only Subfield,
        /// Diacritic and TagNumber have one. Diacritic yields the fixed pairs Y and N, while
        /// Subfield and TagNumber yield a description of a lookup table.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Empty by default, so callers can test Count instead of checking for null.
            Dictionary<string, string> dic = new Dictionary<string, string>();

            if (base.CodeColumns)
            {
                // Each getter on _CatalogueSubfieldCodes builds a new dictionary, so the caller
                // may change what it receives without affecting later calls.
                PropertyInfo pi = typeof(_CatalogueSubfieldCodes).GetProperty(colName);

                if (pi != null)
                {
                    // The cast holds because every property of _CatalogueSubfieldCodes returns
                    // Dictionary<string, string>.
                    dic = (Dictionary<string, string>)pi.GetValue(null, null);
                }
            }

            return dic;
        }

        /// <summary>
        /// Describes the table without touching the database. It builds one Column per property of
        /// Parameters, carrying the property name (the friendly name), the database name, type and
        /// size from a fresh OleDbParameter, the descriptor from GetCodeColumn, and an empty
        /// CodeValues. A new column therefore needs matching properties in Parameters, ColumnNames
        /// and ColumnDBNames.
        /// </summary>
        public Table GetTable()
        {
            List<Column> cols = new List<Column>();

            // The property names of Parameters are the keys passed to GetColumnDBName and
            // GetCodeColumn.
            PropertyInfo[] pisParameters = typeof(Parameters).GetProperties();

            if (pisParameters.Length > 0)
            {
                for (int i = 0; i < pisParameters.Length; i++)
                {
                    string colName = pisParameters[i].Name;
                    string dbName = GetColumnDBName(colName);

                    // Each read of a Parameters property builds a new OleDbParameter, so reading
                    // its metadata here leaves command parameters untouched.
                    OleDbParameter param = (OleDbParameter)pisParameters[i].GetValue(null, null);

                    // DbType comes from the OleDbType set in Parameters: VarWChar gives String and
                    // Integer gives Int32. Size is 1 for Subfield and Diacritic and 250 for Data,
                    // and stays 0 for the integer columns, which set no size; Precision and Scale
                    // are never set and stay 0.
                    string colType = param.DbType.ToString();
                    int colSize = param.Size;
                    int colPrecision = param.Precision;
                    int colScale = param.Scale;

                    Dictionary<string, string> codeDic = GetCodeColumn(colName);

                    CodeValues codeValues = new CodeValues();

                    Column col = new Column(dbName, colName, colType, colSize, colPrecision, colScale, codeDic, codeValues);
                    cols.Add(col);
                }
            }

            // Labelled CatalogueSubfield with database name CAT_SF, matching Table in the
            // constructor.
            Table table = new Table("CatalogueSubfield", "CAT_SF", TalratixDatabase.LOCAL.ToString(), true, cols);

            return table;
        }
        /// <summary>
        /// Same column walk as GetTable, except that each column's CodeValues comes from
        /// GetCodeColumnData. For Subfield and TagNumber this queries the lookup tables through the
        /// LOCAL connection string. The four connection strings are passed through unchanged to the
        /// code-values object.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            ////For generating of Full Table Structures, Code Dictionaries, and related Code Item Values
            List<Column> cols = new List<Column>();

            // Same column source as GetTable, so both methods list the same columns in the same
            // order.
            PropertyInfo[] pisParameters = typeof(Parameters).GetProperties();

            if (pisParameters.Length > 0)
            {
                for (int i = 0; i < pisParameters.Length; i++)
                {
                    string colName = pisParameters[i].Name;
                    string dbName = GetColumnDBName(colName);

                    OleDbParameter param = (OleDbParameter)pisParameters[i].GetValue(null, null);

                    string colType = param.DbType.ToString();
                    int colSize = param.Size;
                    int colPrecision = param.Precision;
                    int colScale = param.Scale;

                    Dictionary<string, string> codeDic = GetCodeColumn(colName);

                    // Only columns with a non-empty descriptor (Subfield, Diacritic, TagNumber)
                    // get values; the rest get an empty CodeValues.
                    CodeValues codeValues = GetCodeColumnData(colName, codeDic, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);

                    Column col = new Column(dbName, colName, colType, colSize, colPrecision, colScale, codeDic, codeValues);
                    cols.Add(col);
                }
            }

            Table table = new Table("CatalogueSubfield", "CAT_SF", TalratixDatabase.LOCAL.ToString(), true, cols);

            return table;
        }
        /// <summary>
        /// Builds the code-to-description values for one column. Unless CodeColumns is set and
        /// codes is non-empty it returns an empty CodeValues. Otherwise it creates
        /// _CatalogueSubfieldCodeValues by reflection, reads the property named colName and, if
        /// that dictionary has entries, adds it under colName.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            CodeValues codeValues = new CodeValues();

            if (base.CodeColumns)
            {
                // Precondition: when codes is non-empty, colName must name a property of
                // _CatalogueSubfieldCodeValues. Descriptors from GetCodeColumn meet this, since
                // Subfield, Diacritic and TagNumber exist on both classes.
                if (codes.Count > 0)
                {
                    Type t = typeof(_CatalogueSubfield);
                    // GetNestedType finds the public nested class by its exact name, so renaming
                    // the class means changing this string.
                    Type tCodeValues = t.GetNestedType("_CatalogueSubfieldCodeValues");

                    object[] constructorParameters = new object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    // This Type array must match the four-string constructor of
                    // _CatalogueSubfieldCodeValues, or GetConstructor finds nothing.
                    Type[] types = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };

                    // A new instance per call, so its lazy caches do not carry over: every call
                    // for Subfield or TagNumber runs its lookup again.
                    object objCodeValues = tCodeValues.GetConstructor(types).Invoke(constructorParameters);

                    // The property is looked up by friendly column name on the class, then read
                    // from the instance just built.
                    PropertyInfo pi = typeof(_CatalogueSubfieldCodeValues).GetProperty(colName);

                    // The property must return Dictionary<object, object>, as all three in
                    // _CatalogueSubfieldCodeValues do; any other type makes this cast throw
                    // InvalidCastException.
                    Dictionary<object, object> dic = (Dictionary<object, object>)pi.GetValue(objCodeValues, null);

                    // An empty lookup result leaves codeValues empty, which SetCodeColumns treats
                    // as a column without codes.
                    if (dic.Count > 0)
                    {
                        codeValues.Add(colName, dic);
                    }
                }
            }

            return codeValues;
        }

        /// <summary>
        /// Prepares the entity's DataTable for display and returns its row count. It first renames
        /// each column from its database name to its friendly name. Then, if CodeColumns and
        /// addCodes are both set, it adds a string column named after the friendly name plus Desc
        /// for each coded column present, and fills it row by row from the code values.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
        {
            string colDesc = string.Empty;

            // Renaming comes first because the later Contains check and the Desc lookups use
            // friendly names. Columns with no entry in ColumnDBNames keep their name, so repeating
            // the rename changes nothing.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                colDesc = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

                if (!string.IsNullOrEmpty(colDesc))
                {
                    // Renamed in place; the column keeps its data, so LongId now holds what
                    // CAT_SF_LONG_NO held.
                    this.DataTable.Columns[i].ColumnName = colDesc;
                }
            }

            if (base.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller may pass a Table already built by GetTableAndCodeValues to skip
                    // running the lookups again; with null, the lookups run here.
                    if (seletedTable == null)
                    {
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Holds one CodeValues per added Desc column, collected first so the rows are
                    // walked once after all new columns exist.
                    List<CodeValues> codes = new List<CodeValues>();

                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        Talratix.Data.Core.Column col = seletedTable.Columns[i];

                        bool addCode = false;

                        // A column is considered only if it has code values and its friendly-named
                        // column exists in the DataTable, so columns absent from the data get no
                        // Desc column.
                        if (col.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            addCode = false;

                            // A Desc column is added only if at least one code differs from its
                            // description. For Diacritic every pair is Y to Y and N to N, so the
                            // loop never sets addCode and no DiacriticDesc column appears.
                            foreach (KeyValuePair<string, string> code in col.CodeValues.Codes)
                            {
                                if (!code.Key.Equals(code.Value))
                                {
                                    addCode = true;
                                    break;
                                }
                            }

                            if (addCode)
                            {
                                // Call once per DataTable with addCodes. A second call tries to
                                // add a column name that already exists, which
                                // DataColumnCollection.Add rejects with an exception.
                                DataColumn dc = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                this.DataTable.Columns.Add(dc);

                                CodeValues cv = new CodeValues();
                                // Keyed by the new column name, for example SubfieldDesc, which is
                                // what the per-row search matches on.
                                cv.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                codes.Add(cv);
                            }
                        }
                    }

                    // Skipped when no column gained a Desc column, so only the renaming takes
                    // effect.
                    if (codes.Count > 0)
                    {
                        foreach (System.Data.DataRow row in this.DataTable.Rows)
                        {
                            string colName = string.Empty;
                            // colDesc is reused from the renaming loop and reset for each row.
                            colDesc = string.Empty;
                            string colValue = string.Empty;

                            for (int i = 0; i < this.DataTable.Columns.Count; i++)
                            {
                                // Every column ending in Desc is examined, including any not added
                                // here; only those whose name matches a collected CodeValues entry
                                // are filled.
                                colDesc = this.DataTable.Columns[i].ColumnName;

                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Matched case-insensitively by upper-casing both names; the
                                    // anonymous delegate reads colDesc from the current loop step.
                                    CodeValues cv = codes.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });

                                    if (cv != null)
                                    {
                                        // Strips the four-character Desc suffix to find the source
                                        // column: SubfieldDesc gives Subfield, whose row value is
                                        // the code looked up.
                                        colName = colDesc.Remove(colDesc.Length - 4);

                                        // A null or DBNull value, or a code missing from the
                                        // lookup, throws here. In each case the
                                        // description falls back to the raw value, so one bad row
                                        // does not stop the rest.
                                        try
                                        {
                                            colValue = Convert.ToString(row[colName]);
                                            row[colDesc] = cv.Codes[colValue];
                                        }
                                        catch
                                        {
                                            row[colDesc] = row[colName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The count is returned whether or not codes were added. It equals the row count
            // before the call, since nothing here adds or removes rows.
            return this.DataTable.Rows.Count;
        }
        #endregion

        #region Commands
        /// <summary>
        /// Adds one parameter and binds it to a DataRow column. SourceColumn names the column whose
        /// value a data adapter reads, and SourceVersion picks the current value or the value as
        /// loaded. Add returns the parameter it was given, so the settings land on the one in the
        /// command.
        /// </summary>
        private static void AddCommandParameter(OleDbCommand command, OleDbParameter parameter, string sourceColumn, DataRowVersion version)
        {
            OleDbParameter added = command.Parameters.Add(parameter);
            added.SourceColumn = sourceColumn;
            added.SourceVersion = version;
        }

        /// <summary>
        /// Oracle twin of the OLE DB overload, with the same binding.
        /// </summary>
        private static void AddCommandParameter(OracleCommand command, OracleParameter parameter, string sourceColumn, DataRowVersion version)
        {
            OracleParameter added = command.Parameters.Add(parameter);
            added.SourceColumn = sourceColumn;
            added.SourceVersion = version;
        }

        /// <summary>
        /// OLE DB binds ? placeholders by position, not by name. The eight AddCommandParameter
        /// calls must therefore follow the column list order exactly; the @ names in Parameters
        /// play no part in matching.
        /// </summary>
        protected override OleDbCommand CreateInsertCommand()
        {
            OleDbCommand command = new OleDbCommand();

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Insert Into " + this.Table);
            // The key CAT_SF_UNIQUE_NO is in the column list, so the insert writes the row's Id
            // value rather than leaving the key to the statement.
            sql.AppendLine("(CAT_SF, CAT_SF_DATA, CAT_SF_DIACRITIC, CAT_SF_LONG_NO, CAT_SF_SEQUENCE, CAT_SF_UNIQUE_NO, CAT_TAG_NO, CAT_TAG_UNIQUE_NO)");
            sql.AppendLine("Values");
            sql.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?)");
            command.CommandText = sql.ToString();

            // Each Parameters read returns a new object, so no parameter instance is shared
            // between commands or between two slots of one command.
            AddCommandParameter(command, Parameters.Subfield, ColumnNames.Subfield, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.Data, ColumnNames.Data, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.Diacritic, ColumnNames.Diacritic, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.LongId, ColumnNames.LongId, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.Sequence, ColumnNames.Sequence, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.Id, ColumnNames.Id, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.TagNumber, ColumnNames.TagNumber, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.CatalogueTagId, ColumnNames.CatalogueTagId, DataRowVersion.Current);

            return command;
        }

        /// <summary>
        /// Nine positional parameters: eight SET values from the current row, then the key for
        /// WHERE from the original row. If a row was loaded with Id 42 and its Id changed to 43,
        /// the statement sets CAT_SF_UNIQUE_NO to 43 where it equals 42.
        /// </summary>
        protected override OleDbCommand CreateUpdateCommand()
        {
            OleDbCommand command = new OleDbCommand();

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("CAT_SF = ?,");
            sql.AppendLine("CAT_SF_DATA = ?,");
            sql.AppendLine("CAT_SF_DIACRITIC = ?,");
            sql.AppendLine("CAT_SF_LONG_NO = ?,");
            sql.AppendLine("CAT_SF_SEQUENCE = ?,");
            sql.AppendLine("CAT_SF_UNIQUE_NO = ?,");
            sql.AppendLine("CAT_TAG_NO = ?,");
            sql.AppendLine("CAT_TAG_UNIQUE_NO = ?");
            sql.AppendLine("Where");
            sql.AppendLine("CAT_SF_UNIQUE_NO = ?");
            command.CommandText = sql.ToString();

            AddCommandParameter(command, Parameters.Subfield, ColumnNames.Subfield, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.Data, ColumnNames.Data, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.Diacritic, ColumnNames.Diacritic, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.LongId, ColumnNames.LongId, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.Sequence, ColumnNames.Sequence, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.Id, ColumnNames.Id, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.TagNumber, ColumnNames.TagNumber, DataRowVersion.Current);
            AddCommandParameter(command, Parameters.CatalogueTagId, ColumnNames.CatalogueTagId, DataRowVersion.Current);
            // Parameters.Id is read again to get a separate object bound to the original version;
            // it must stay last to fill the ninth ?.
            AddCommandParameter(command, Parameters.Id, ColumnNames.Id, DataRowVersion.Original);

            return command;
        }

        /// <summary>
        /// Deletes by key only. The original version is used because a deleted DataRow has no
        /// current version to read.
        /// </summary>
        protected override OleDbCommand CreateDeleteCommand()
        {
            OleDbCommand command = new OleDbCommand();

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("CAT_SF_UNIQUE_NO = ?");
            command.CommandText = sql.ToString();

            // The only parameter; it fills the single ? in the WHERE.
            AddCommandParameter(command, Parameters.Id, ColumnNames.Id, DataRowVersion.Original);

            return command;
        }

        /// <summary>
        /// Oracle form of the insert. :1 to :8 are matched by position to the calls below, since
        /// OracleCommand binds by position unless BindByName is set, which this code does not do.
        /// </summary>
        protected override OracleCommand CreateInsertCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Insert Into " + this.Table);
            sql.AppendLine("(CAT_SF, CAT_SF_DATA, CAT_SF_DIACRITIC, CAT_SF_LONG_NO, CAT_SF_SEQUENCE, CAT_SF_UNIQUE_NO, CAT_TAG_NO, CAT_TAG_UNIQUE_NO)");
            sql.AppendLine("Values");
            sql.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8)");
            command.CommandText = sql.ToString();

            AddCommandParameter(command, ParametersOracle.Subfield, ColumnNames.Subfield, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.Data, ColumnNames.Data, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.Diacritic, ColumnNames.Diacritic, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.LongId, ColumnNames.LongId, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.Sequence, ColumnNames.Sequence, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.Id, ColumnNames.Id, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.TagNumber, ColumnNames.TagNumber, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.CatalogueTagId, ColumnNames.CatalogueTagId, DataRowVersion.Current);

            return command;
        }

        /// <summary>
        /// Same layout as the OLE DB update: :1 to :8 take current values and :9 takes the original
        /// key, so the row is found even when its Id was edited.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Update " + this.Table);
            sql.AppendLine("Set ");
            sql.AppendLine("CAT_SF = :1,");
            sql.AppendLine("CAT_SF_DATA = :2,");
            sql.AppendLine("CAT_SF_DIACRITIC = :3,");
            sql.AppendLine("CAT_SF_LONG_NO = :4,");
            sql.AppendLine("CAT_SF_SEQUENCE = :5,");
            sql.AppendLine("CAT_SF_UNIQUE_NO = :6,");
            sql.AppendLine("CAT_TAG_NO = :7,");
            sql.AppendLine("CAT_TAG_UNIQUE_NO = :8");
            sql.AppendLine("Where");
            sql.AppendLine("CAT_SF_UNIQUE_NO = :9");
            command.CommandText = sql.ToString();

            AddCommandParameter(command, ParametersOracle.Subfield, ColumnNames.Subfield, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.Data, ColumnNames.Data, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.Diacritic, ColumnNames.Diacritic, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.LongId, ColumnNames.LongId, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.Sequence, ColumnNames.Sequence, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.Id, ColumnNames.Id, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.TagNumber, ColumnNames.TagNumber, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.CatalogueTagId, ColumnNames.CatalogueTagId, DataRowVersion.Current);
            AddCommandParameter(command, ParametersOracle.Id, ColumnNames.Id, DataRowVersion.Original);

            return command;
        }

        /// <summary>
        /// Oracle delete by the original key through :1.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand command = new OracleCommand();

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("Delete From " + this.Table);
            sql.AppendLine("Where");
            sql.AppendLine("CAT_SF_UNIQUE_NO = :1");
            command.CommandText = sql.ToString();

            AddCommandParameter(command, ParametersOracle.Id, ColumnNames.Id, DataRowVersion.Original);

            return command;
        }
        #endregion

        #region Structure Class

        /// <summary>
        /// Maps friendly names to database column names. These property names must equal those in
        /// Parameters and ParametersOracle and the values in ColumnDBNames, since GetTable,
        /// GetColumnDBName and the command builders pair them by name.
        /// </summary>
        public class ColumnNames
        {
            public static string Subfield
            {
                get { return "CAT_SF"; }
            }
            public static string Data
            {
                get { return "CAT_SF_DATA"; }
            }
            public static string Diacritic
            {
                get { return "CAT_SF_DIACRITIC"; }
            }
            public static string LongId
            {
                get { return "CAT_SF_LONG_NO"; }
            }
            public static string Sequence
            {
                get { return "CAT_SF_SEQUENCE"; }
            }
            public static string Id
            {
                get { return "CAT_SF_UNIQUE_NO"; }
            }
            public static string TagNumber
            {
                get { return "CAT_TAG_NO"; }
            }
            public static string CatalogueTagId
            {
                get { return "CAT_TAG_UNIQUE_NO"; }
            }
        }

        /// <summary>
        /// Reverse table: each property is named after a database column and returns the friendly
        /// name, so GetColumnFriendlyName can find it from a DataTable column name. Its values must
        /// match ColumnNames property names.
        /// </summary>
        public class ColumnDBNames
        {
            public static string CAT_SF
            {
                get { return "Subfield"; }
            }
            public static string CAT_SF_DATA
            {
                get { return "Data"; }
            }
            public static string CAT_SF_DIACRITIC
            {
                get { return "Diacritic"; }
            }
            public static string CAT_SF_LONG_NO
            {
                get { return "LongId"; }
            }
            public static string CAT_SF_SEQUENCE
            {
                get { return "Sequence"; }
            }
            public static string CAT_SF_UNIQUE_NO
            {
                get { return "Id"; }
            }
            public static string CAT_TAG_NO
            {
                get { return "TagNumber"; }
            }
            public static string CAT_TAG_UNIQUE_NO
            {
                get { return "CatalogueTagId"; }
            }
        }

        /// <summary>
        /// OLE DB parameter definitions, one per column. Each getter builds a new OleDbParameter,
        /// so callers can add it to a command without conflict. GetTable and GetTableAndCodeValues
        /// treat these properties as the list of table columns, so a column absent here is absent
        /// from the table description.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter Subfield
            {
                get
                {
                    OleDbParameter p = new OleDbParameter("@CAT_SF", System.Data.OleDb.OleDbType.VarWChar, 1);

                    return p;
                }
            }
            public static OleDbParameter Data
            {
                get
                {
                    OleDbParameter p = new OleDbParameter("@CAT_SF_DATA", System.Data.OleDb.OleDbType.VarWChar, 250);

                    return p;
                }
            }
            public static OleDbParameter Diacritic
            {
                get
                {
                    OleDbParameter p = new OleDbParameter("@CAT_SF_DIACRITIC", System.Data.OleDb.OleDbType.VarWChar, 1);

                    return p;
                }
            }
            public static OleDbParameter LongId
            {
                get
                {
                    OleDbParameter p = new OleDbParameter("@CAT_SF_LONG_NO", System.Data.OleDb.OleDbType.Integer);

                    return p;
                }
            }
            public static OleDbParameter Sequence
            {
                get
                {
                    OleDbParameter p = new OleDbParameter("@CAT_SF_SEQUENCE", System.Data.OleDb.OleDbType.Integer);

                    return p;
                }
            }
            public static OleDbParameter Id
            {
                get
                {
                    OleDbParameter p = new OleDbParameter("@CAT_SF_UNIQUE_NO", System.Data.OleDb.OleDbType.Integer);

                    return p;
                }
            }
            public static OleDbParameter TagNumber
            {
                get
                {
                    OleDbParameter p = new OleDbParameter("@CAT_TAG_NO", System.Data.OleDb.OleDbType.Integer);

                    return p;
                }
            }
            public static OleDbParameter CatalogueTagId
            {
                get
                {
                    OleDbParameter p = new OleDbParameter("@CAT_TAG_UNIQUE_NO", System.Data.OleDb.OleDbType.Integer);

                    return p;
                }
            }
        }

        /// <summary>
        /// Oracle counterparts with the same property names. The Oracle commands use them, as does
        /// the where tear-off when the connection string contains CONNECT_DATA=. The :n
        /// placeholders do not refer to the @ names.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter Subfield
            {
                get
                {
                    OracleParameter p = new OracleParameter("@CAT_SF", OracleDbType.NVarchar2, 1);

                    return p;
                }
            }
            public static OracleParameter Data
            {
                get
                {
                    OracleParameter p = new OracleParameter("@CAT_SF_DATA", OracleDbType.NVarchar2, 250);

                    return p;
                }
            }
            public static OracleParameter Diacritic
            {
                get
                {
                    OracleParameter p = new OracleParameter("@CAT_SF_DIACRITIC", OracleDbType.NVarchar2, 1);

                    return p;
                }
            }
            public static OracleParameter LongId
            {
                get
                {
                    OracleParameter p = new OracleParameter("@CAT_SF_LONG_NO", OracleDbType.Int32);

                    return p;
                }
            }
            public static OracleParameter Sequence
            {
                get
                {
                    OracleParameter p = new OracleParameter("@CAT_SF_SEQUENCE", OracleDbType.Int32);

                    return p;
                }
            }
            public static OracleParameter Id
            {
                get
                {
                    OracleParameter p = new OracleParameter("@CAT_SF_UNIQUE_NO", OracleDbType.Int32);

                    return p;
                }
            }
            public static OracleParameter TagNumber
            {
                get
                {
                    OracleParameter p = new OracleParameter("@CAT_TAG_NO", OracleDbType.Int32);

                    return p;
                }
            }
            public static OracleParameter CatalogueTagId
            {
                get
                {
                    OracleParameter p = new OracleParameter("@CAT_TAG_UNIQUE_NO", OracleDbType.Int32);

                    return p;
                }
            }
        }

        /// <summary>
        /// Code descriptors that GetCodeColumn reads by property name. Subfield and TagNumber
        /// describe a lookup table in the LOCAL database; Diacritic is a fixed list whose codes
        /// equal their descriptions. Only ColumnDb and ColumnDescDb are read by
        /// _CatalogueSubfieldCodeValues, whose table names are written at the call, so editing
        /// TableDb here alone does not change which table is read.
        /// </summary>
        public class _CatalogueSubfieldCodes
        {
            public static Dictionary<string, string> Subfield
            {
                get
                {
                    // A new dictionary on each read. The Subfield lookup takes ColumnDb (TS_TAGNO)
                    // as key and ColumnDescDb (TS_SF_DESC) as description from it.
                    Dictionary<string, string> dic = new Dictionary<string, string>()
                        {
                            {"Db", "LOCAL" },
                            {"Table", "TagSubfieldDefinitions" },
                            {"Column", "TagNumber" },
                            {"ColumnDesc", "Description" },
                            {"TableDb", "TAG_SFDEF" },
                            {"ColumnDb", "TS_TAGNO" },
                            {"ColumnDescDb", "TS_SF_DESC" },
                        };

                    return dic;
                }
            }
            public static Dictionary<string, string> Diacritic
            {
                get
                {
                    // Key and value are equal in both entries, which is why SetCodeColumns adds no
                    // description column for Diacritic.
                    Dictionary<string, string> dic = new Dictionary<string, string>()
                        {
                            {"Y", "Y"},
                            {"N", "N"},
                        };

                    return dic;
                }
            }
            public static Dictionary<string, string> TagNumber
            {
                get
                {
                    // The TagNumber lookup takes TT_TAGNO as key and TT_TAGDESC as description
                    // from this dictionary.
                    Dictionary<string, string> dic = new Dictionary<string, string>()
                        {
                            {"Db", "LOCAL" },
                            {"Table", "TagDefinitions" },
                            {"Column", "TagNumber" },
                            {"ColumnDesc", "Description" },
                            {"TableDb", "TAG_TAGDEF" },
                            {"ColumnDb", "TT_TAGNO" },
                            {"ColumnDescDb", "TT_TAGDESC" },
                        };

                    return dic;
                }
            }
        }

        /// <summary>
        /// Loads code-to-description dictionaries for coded columns. GetCodeColumnData creates it
        /// by reflection through the four-string constructor and reads one property by friendly
        /// column name, so property names must match those in _CatalogueSubfieldCodes. Each
        /// property loads once per instance and then returns the cached dictionary.
        /// </summary>
        public class _CatalogueSubfieldCodeValues : DataEntityCodes
        {
            private string db = string.Empty;
            public _CatalogueSubfieldCodeValues()
            {
                this.db = string.Empty;
            }

            /// <summary>
            /// The four connection strings go to the DataEntityCodes base; the lookups here only
            /// ask GetConnectString for LOCAL.
            /// </summary>
            public _CatalogueSubfieldCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                this.db = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

            /// <summary>
            /// Null until Subfield is first read, then kept for the lifetime of this instance.
            /// </summary>
            private Dictionary<object, object> subfieldValues;
            public Dictionary<object, object> Subfield
            {
                get
                {
                    if (subfieldValues == null)
                    {
                        // Reads TAG_SFDEF using the key and description columns from the Subfield
                        // descriptor; the table name is given here rather than taken from TableDb.
                        _CatalogueSubfield_CodesLookup lookup = new _CatalogueSubfield_CodesLookup("TAG_SFDEF");
                        subfieldValues = lookup.GetLookup(this.GetConnectString("LOCAL"), _CatalogueSubfield._CatalogueSubfieldCodes.Subfield["ColumnDb"], _CatalogueSubfield._CatalogueSubfieldCodes.Subfield["ColumnDescDb"]);
                    }

                    return subfieldValues;
                }
            }

            /// <summary>
            /// Cached after first read, like the other values.
            /// </summary>
            private Dictionary<object, object> diacriticValues;
            public Dictionary<object, object> Diacritic
            {
                get
                {
                    if (diacriticValues == null)
                    {
                        // No database access: the base turns the fixed Y and N pairs into the
                        // lookup dictionary.
                        diacriticValues = base.GetStaticLookup(_CatalogueSubfield._CatalogueSubfieldCodes.Diacritic);
                    }

                    return diacriticValues;
                }
            }

            private Dictionary<object, object> tagNumberValues;
            public Dictionary<object, object> TagNumber
            {
                get
                {
                    if (tagNumberValues == null)
                    {
                        // Reads TAG_TAGDEF through the LOCAL connection, with TT_TAGNO as key and
                        // TT_TAGDESC as description, both taken from the TagNumber descriptor.
                        _CatalogueSubfield_CodesLookup lookup = new _CatalogueSubfield_CodesLookup("TAG_TAGDEF");
                        tagNumberValues = lookup.GetLookup(this.GetConnectString("LOCAL"), _CatalogueSubfield._CatalogueSubfieldCodes.TagNumber["ColumnDb"], _CatalogueSubfield._CatalogueSubfieldCodes.TagNumber["ColumnDescDb"]);
                    }

                    return tagNumberValues;
                }
            }
        }

        #endregion
    }
}
