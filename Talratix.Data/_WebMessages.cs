/*
 * Maps the WEB_APP_MSG table's six columns to typed properties and supplies the insert, update and
 * delete commands, in both OLE DB and Oracle form, that override the base DataEntity's command
 * factories. Filters are built through the Where, Aggregate and Having properties: each creates a
 * clause object on first use, and the clause caches one parameter per column, which its tear-off
 * creates and registers on the entity's Query. FlushData drops all three clauses so the next query
 * starts without cached parameters. Reflection links friendly names such as ApplicationCode to
 * database names such as WAM_APP in both directions, and GetTable and GetTableAndCodeValues
 * describe the columns from the OLE DB parameter definitions. SetCodeColumns renames the loaded
 * DataTable's columns to friendly names and, when code columns are on, adds decoded description
 * columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Entity for the WEB_APP_MSG table in the LOCAL database. Rows are keyed by application code,
	/// message number, screen number and user, which the update and delete commands match on.
	/// </summary>
	public abstract class _WebMessages : Talratix.Data.Core.DataEntity
	{
		#region Constructor
        /// <summary>
        /// Sets the table, view flag, database and code-column switch that the rest of the class
        /// reads; every command builder and GetCodeColumn depends on these values being in place
        /// before first use.
        /// </summary>
        public _WebMessages()
        {
            // The command builders read this.Table as the target of Insert, Update and Delete, so
            // this string must be the real table name.
            this.Table = "WEB_APP_MSG";
            this.IsView = false;
            // GetTable and GetTableAndCodeValues report the database as TalratixDatabase.LOCAL on
            // their own, so changing the database here also means changing it there.
            this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
            // With this false, GetCodeColumn returns an empty dictionary, GetCodeColumnData
            // returns an empty CodeValues, and SetCodeColumns only renames columns. A caller has
            // to set CodeColumns to true before those methods do more.
            this.CodeColumns = false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Reads and writes the WAM_APP column through the base accessors. The column name comes
        /// from ColumnNames, so a renamed database column is changed there and not in each
        /// property.
        /// </summary>
        public string ApplicationCode
        {
            get
            {
                return this.GetString(ColumnNames.ApplicationCode);
            }
            set
            {
                this.SetString(ColumnNames.ApplicationCode, value);
            }
        }

        /// <summary>
        /// Maps WAM_DESC, which the parameter definitions limit to 254 characters; it is not part
        /// of the key that update and delete match on.
        /// </summary>
        public string Description
        {
            get
            {
                return this.GetString(ColumnNames.Description);
            }
            set
            {
                this.SetString(ColumnNames.Description, value);
            }
        }

        /// <summary>
        /// The nullable type lets the property report and accept null; what GetInt returns for a
        /// database null is decided by the base class.
        /// </summary>
        public int? MessageNumber
        {
            get
            {
                return this.GetInt(ColumnNames.MessageNumber);
            }
            set
            {
                this.SetInt(ColumnNames.MessageNumber, value);
            }
        }

        /// <summary>
        /// Maps WAM_SCREEN_NO, one of the four columns the update and delete commands use to find a
        /// row.
        /// </summary>
        public int? ScreenNumber
        {
            get
            {
                return this.GetInt(ColumnNames.ScreenNumber);
            }
            set
            {
                this.SetInt(ColumnNames.ScreenNumber, value);
            }
        }

        /// <summary>
        /// Maps WAM_TEXT, which is bound as a long text type without a length on both providers.
        /// </summary>
        public string Text
        {
            get
            {
                return this.GetString(ColumnNames.Text);
            }
            set
            {
                this.SetString(ColumnNames.Text, value);
            }
        }

        /// <summary>
        /// Maps WAM_USER, the fourth key column used by update and delete; the parameter
        /// definitions allow up to 25 characters.
        /// </summary>
        public string User
        {
            get
            {
                return this.GetString(ColumnNames.User);
            }
            set
            {
                this.SetString(ColumnNames.User, value);
            }
        }

        #endregion

        #region WhereParameter TearOff's
        /// <summary>
        /// Created by the entity's Where property with the entity itself, so every parameter it
        /// hands out is registered on that one entity's Query. It lives until FlushData sets the
        /// entity's reference to null.
        /// </summary>
        public class WhereClause
        {
            /// <summary>
            /// The tear-off reaches the entity and its connection string through this field, so
            /// entity must not be null before any column property is read.
            /// </summary>
            public WhereClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }
        	
            public Talratix.Data.Core.WhereParameter ApplicationCode
            {
                get 
                {
                    // The parameter is created and registered on the first read only; later reads
                    // return the same object, so setting a value twice on it changes one filter
                    // rather than adding a second.
                    if(null == applicationCode)
                    {
                        applicationCode = TearOff.ApplicationCode;
                    }
                    return applicationCode;
                }
            }

            /// <summary>
            /// Same pattern as ApplicationCode: the first read creates and registers the parameter
            /// through TearOff, and later reads return the cached one.
            /// </summary>
            public Talratix.Data.Core.WhereParameter Description
            {
                get 
                {
                    if(null == description)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }

            /// <summary>
            /// The cached parameter is built for WAM_MSG_NO with an integer type, Integer for OLE
            /// DB or Int32 for Oracle.
            /// </summary>
            public Talratix.Data.Core.WhereParameter MessageNumber
            {
                get 
                {
                    if(null == messageNumber)
                    {
                        messageNumber = TearOff.MessageNumber;
                    }
                    return messageNumber;
                }
            }

            /// <summary>
            /// Cached on first read like the other columns, so Where.ScreenNumber always refers to
            /// one parameter for the life of this clause.
            /// </summary>
            public Talratix.Data.Core.WhereParameter ScreenNumber
            {
                get 
                {
                    if(null == screenNumber)
                    {
                        screenNumber = TearOff.ScreenNumber;
                    }
                    return screenNumber;
                }
            }

            /// <summary>
            /// The first read registers a filter on WAM_TEXT, the long text column.
            /// </summary>
            public Talratix.Data.Core.WhereParameter Text
            {
                get 
                {
                    if(null == text)
                    {
                        text = TearOff.Text;
                    }
                    return text;
                }
            }

            /// <summary>
            /// The first read registers a filter on WAM_USER; repeated reads return that same
            /// filter.
            /// </summary>
            public Talratix.Data.Core.WhereParameter User
            {
                get 
                {
                    if(null == user)
                    {
                        user = TearOff.User;
                    }
                    return user;
                }
            }

            /// <summary>
            /// Built on first use and kept for the life of this WhereClause; FlushData drops the
            /// whole clause, so the next query starts with fresh filters.
            /// </summary>
            public _WebMessages.WhereClause.WhereParameterTearOff TearOff
            {
                get 
                {
                    if(tearOff == null)
                    {
                    	// The tear-off is given this clause, not the entity, and reaches the
                    	// entity through the clause's private entity field.
                    	tearOff = new _WebMessages.WhereClause.WhereParameterTearOff(this);
                    }
                    return tearOff;
                }
            }
        	
             #region WhereParameterTearOff Class
            /// <summary>
            /// Unlike WhereClause, this class does not cache: every property read adds another
            /// parameter to the entity's query.
            /// </summary>
            public class WhereParameterTearOff
            {
                /// <summary>
                /// Stores the owning clause; every property below goes through it to reach the
                /// entity's ConnectionString and Query.
                /// </summary>
                public WhereParameterTearOff(_WebMessages.WhereClause whereClause)
                {
                    this.whereClause = whereClause;
                }
        		
                public Talratix.Data.Core.WhereParameter ApplicationCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        //determine if using Oracle or OleDB parameters
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // The provider test is string.Contains, which is case-sensitive and
                            // ordinal. Only a connection string with CONNECT_DATA= in upper case,
                            // as in an Oracle descriptor such as
                            // (DESCRIPTION=(ADDRESS=...)(CONNECT_DATA=(SERVICE_NAME=x))), gets the
                            // OracleParameter.
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.ApplicationCode, _WebMessages.ParametersOracle.ApplicationCode);
                        }
                        else
                        {
                            // Any other connection string, including one that spells connect_data
                            // in lower case, gets the OLE DB parameter. The connection string is
                            // read again on every property read, so changing it between reads
                            // changes the parameter type.
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.ApplicationCode, _WebMessages.Parameters.ApplicationCode);
                        }
                        // Each read of this property adds a new parameter to the query;
                        // WhereClause caches the first one so that repeated reads of Where.X do
                        // not add duplicate filters.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        //determine if using Oracle or OleDB parameters
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // Only the parameter object differs between the two branches; the
                            // column name passed is WAM_DESC either way.
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.Description, _WebMessages.ParametersOracle.Description);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.Description, _WebMessages.Parameters.Description);
                        }
                        // Registration happens before the parameter is returned, so a filter
                        // exists on the query even if the caller never sets a value on it.
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter MessageNumber
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        //determine if using Oracle or OleDB parameters
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // The message number column is bound as Int32 for Oracle and as
                            // Integer in the OLE DB branch below, both without a size.
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.MessageNumber, _WebMessages.ParametersOracle.MessageNumber);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.MessageNumber, _WebMessages.Parameters.MessageNumber);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter ScreenNumber
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        //determine if using Oracle or OleDB parameters
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // Same provider choice as the other columns, here for WAM_SCREEN_NO
                            // with an integer type.
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.ScreenNumber, _WebMessages.ParametersOracle.ScreenNumber);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.ScreenNumber, _WebMessages.Parameters.ScreenNumber);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter Text
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        //determine if using Oracle or OleDB parameters
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // For Oracle the text column is bound as OracleDbType.Long; the OLE DB
                            // branch uses LongVarWChar.
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.Text, _WebMessages.ParametersOracle.Text);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.Text, _WebMessages.Parameters.Text);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }

                public Talratix.Data.Core.WhereParameter User
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter param;
                        //determine if using Oracle or OleDB parameters
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // The user column is bound as NVarchar2 of length 25 here, matching
                            // the VarWChar length 25 in the OLE DB branch.
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.User, _WebMessages.ParametersOracle.User);
                        }
                        else
                        {
                            param = new Talratix.Data.Core.WhereParameter(_WebMessages.ColumnNames.User, _WebMessages.Parameters.User);
                        }
                        whereClause.entity.Query.AddWhereParameter(param);
                        return param;
                    }
                }
        		
                /// <summary>
                /// Set once by the constructor and read by every property to reach
                /// whereClause.entity.
                /// </summary>
                public _WebMessages.WhereClause whereClause;
            }
            #endregion
        	
            /// <summary>
            /// Private to WhereClause, but the nested tear-off class can read it because a nested
            /// type has access to its containing type's private members.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;
            /// <summary>
            /// The cached per-column parameters are null until the matching property is first read.
            /// FlushData discards the whole clause, so these fields are never reset one by one.
            /// </summary>
            private Talratix.Data.Core.WhereParameter applicationCode;
            private Talratix.Data.Core.WhereParameter description;
            private Talratix.Data.Core.WhereParameter messageNumber;
            private Talratix.Data.Core.WhereParameter screenNumber;
            private Talratix.Data.Core.WhereParameter text;
            private Talratix.Data.Core.WhereParameter user;
            /// <summary>
            /// Created on first use by TearOff and kept for the life of this clause.
            /// </summary>
            private _WebMessages.WhereClause.WhereParameterTearOff tearOff;
        }
        #endregion
		
		#region AggregateParameter TearOff's
        /// <summary>
        /// Caches one aggregate parameter per column, the same way WhereClause does, so repeated
        /// reads of Aggregate.X add one aggregate to the query.
        /// </summary>
        public class AggregateClause
        {
            public AggregateClause(Talratix.Data.Core.DataEntity entity)
            {
                // The tear-off reaches the entity's Query through this field.
                this.entity = entity;
            }
        	
            /// <summary>
            /// The first read creates the aggregate for WAM_APP and registers it; later reads
            /// return the same object.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter ApplicationCode
            {
                get 
                {
                    if(null == applicationCode)
                    {
                        applicationCode = TearOff.ApplicationCode;
                    }
                    return applicationCode;
                }
            }

            /// <summary>
            /// Aggregate on WAM_DESC, cached after the first read.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter Description
            {
                get 
                {
                    if(null == description)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }

            /// <summary>
            /// Aggregate on WAM_MSG_NO, cached after the first read.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter MessageNumber
            {
                get 
                {
                    if(null == messageNumber)
                    {
                        messageNumber = TearOff.MessageNumber;
                    }
                    return messageNumber;
                }
            }

            /// <summary>
            /// Aggregate on WAM_SCREEN_NO, cached after the first read.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter ScreenNumber
            {
                get 
                {
                    if(null == screenNumber)
                    {
                        screenNumber = TearOff.ScreenNumber;
                    }
                    return screenNumber;
                }
            }

            /// <summary>
            /// Aggregate on WAM_TEXT, cached after the first read.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter Text
            {
                get 
                {
                    if(null == text)
                    {
                        text = TearOff.Text;
                    }
                    return text;
                }
            }

            /// <summary>
            /// Aggregate on WAM_USER, cached after the first read.
            /// </summary>
            public Talratix.Data.Core.AggregateParameter User
            {
                get 
                {
                    if(null == user)
                    {
                        user = TearOff.User;
                    }
                    return user;
                }
            }

            public _WebMessages.AggregateClause.AggregateParameterTearOff TearOff
            {
                get 
                {
                    if(tearOff == null)
                    {
                    	// The tear-off holds this clause and reaches the entity through its
                    	// private entity field.
                    	tearOff = new _WebMessages.AggregateClause.AggregateParameterTearOff(this);
                    }
                    return tearOff;
                }
            }
        	
            #region AggregateParameterTearOff Class
            /// <summary>
            /// Every property read adds another aggregate parameter to the query; AggregateClause
            /// caches the first one per column.
            /// </summary>
            public class AggregateParameterTearOff
            {
                /// <summary>
                /// Stores the owning clause so each property can reach
                /// aggregateClause.entity.Query.
                /// </summary>
                public AggregateParameterTearOff(_WebMessages.AggregateClause aggregateClause)
                {
                    this.aggregateClause = aggregateClause;
                }
        		
                public Talratix.Data.Core.AggregateParameter ApplicationCode
                {
                    get
                    {
                        // AggregateParameter takes only the database column name, so unlike the
                        // where tear-off this code does not look at the connection string to pick
                        // a provider.
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebMessages.ColumnNames.ApplicationCode);
                        // Registering here means each direct read of TearOff.ApplicationCode adds
                        // another aggregate; only the cached path in AggregateClause avoids
                        // duplicates.
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
        			
                public Talratix.Data.Core.AggregateParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebMessages.ColumnNames.Description);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
        			
                public Talratix.Data.Core.AggregateParameter MessageNumber
                {
                    get
                    {
                        // Built from WAM_MSG_NO alone and registered at once, like every aggregate
                        // tear-off property.
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebMessages.ColumnNames.MessageNumber);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
        			
                public Talratix.Data.Core.AggregateParameter ScreenNumber
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebMessages.ColumnNames.ScreenNumber);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
        			
                public Talratix.Data.Core.AggregateParameter Text
                {
                    get
                    {
                        // Same pattern for WAM_TEXT: a new aggregate each time this property is
                        // read.
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebMessages.ColumnNames.Text);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
        			
                public Talratix.Data.Core.AggregateParameter User
                {
                    get
                    {
                        Talratix.Data.Core.AggregateParameter param = new Talratix.Data.Core.AggregateParameter(_WebMessages.ColumnNames.User);
                        aggregateClause.entity.Query.AddAggregateParameter(param);
                        return param;
                    }
                }
        		
                /// <summary>
                /// The owning clause; it is private, and the properties above read
                /// aggregateClause.entity through it.
                /// </summary>
                private _WebMessages.AggregateClause aggregateClause;
            }
            #endregion
        	
            /// <summary>
            /// Private to AggregateClause but readable by the nested tear-off class, which is how
            /// the tear-off reaches the entity's Query.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;
            /// <summary>
            /// The cached aggregate parameters stay null until the matching property is read;
            /// FlushData discards the whole clause.
            /// </summary>
            private Talratix.Data.Core.AggregateParameter applicationCode;
            private Talratix.Data.Core.AggregateParameter description;
            private Talratix.Data.Core.AggregateParameter messageNumber;
            private Talratix.Data.Core.AggregateParameter screenNumber;
            private Talratix.Data.Core.AggregateParameter text;
            private Talratix.Data.Core.AggregateParameter user;
            /// <summary>
            /// Created on first use by TearOff.
            /// </summary>
            private _WebMessages.AggregateClause.AggregateParameterTearOff tearOff;
        }
        #endregion
		
		#region HavingParameter TearOff's
        /// <summary>
        /// Caches one having parameter per column, like WhereClause and AggregateClause, and is
        /// discarded by FlushData.
        /// </summary>
        public class HavingClause
        {
            public HavingClause(Talratix.Data.Core.DataEntity entity)
            {
                // The tear-off reaches the entity's Query through this field.
                this.entity = entity;
            }
        	
            /// <summary>
            /// The first read creates and registers a having parameter for WAM_APP; later reads
            /// return the same object.
            /// </summary>
            public Talratix.Data.Core.HavingParameter ApplicationCode
            {
                get 
                {
                    if(null == applicationCode)
                    {
                        applicationCode = TearOff.ApplicationCode;
                    }
                    return applicationCode;
                }
            }

            public Talratix.Data.Core.HavingParameter Description
            {
                get 
                {
                    if(null == description)
                    {
                        description = TearOff.Description;
                    }
                    return description;
                }
            }

            /// <summary>
            /// Having on WAM_MSG_NO, cached after the first read.
            /// </summary>
            public Talratix.Data.Core.HavingParameter MessageNumber
            {
                get 
                {
                    if(null == messageNumber)
                    {
                        messageNumber = TearOff.MessageNumber;
                    }
                    return messageNumber;
                }
            }

            public Talratix.Data.Core.HavingParameter ScreenNumber
            {
                get 
                {
                    if(null == screenNumber)
                    {
                        screenNumber = TearOff.ScreenNumber;
                    }
                    return screenNumber;
                }
            }

            /// <summary>
            /// Having on WAM_TEXT, cached after the first read.
            /// </summary>
            public Talratix.Data.Core.HavingParameter Text
            {
                get 
                {
                    if(null == text)
                    {
                        text = TearOff.Text;
                    }
                    return text;
                }
            }

            /// <summary>
            /// Having on WAM_USER, cached after the first read.
            /// </summary>
            public Talratix.Data.Core.HavingParameter User
            {
                get 
                {
                    if(null == user)
                    {
                        user = TearOff.User;
                    }
                    return user;
                }
            }

            public _WebMessages.HavingClause.HavingParameterTearOff TearOff
            {
                get 
                {
                    if(tearOff == null)
                    {
                    	// Passes this clause so the tear-off can reach entity through it.
                    	tearOff = new _WebMessages.HavingClause.HavingParameterTearOff(this);
                    }
                    return tearOff;
                }
            }
        	
            #region HavingParameterTearOff Class
            /// <summary>
            /// Every property read adds another having parameter to the query; HavingClause caches
            /// the first one per column.
            /// </summary>
            public class HavingParameterTearOff
            {
                /// <summary>
                /// The HavingClause that owns this tear-off.
                /// </summary>
                public HavingParameterTearOff(_WebMessages.HavingClause havingClause)
                {
                    this.havingClause = havingClause;
                }
        		
                public Talratix.Data.Core.HavingParameter ApplicationCode
                {
                    get
                    {
                        // HavingParameter takes only the column name, so no provider choice is
                        // made, and each read adds one more having parameter to the query.
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebMessages.ColumnNames.ApplicationCode);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
        			
                public Talratix.Data.Core.HavingParameter Description
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebMessages.ColumnNames.Description);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
        			
                public Talratix.Data.Core.HavingParameter MessageNumber
                {
                    get
                    {
                        // Built for WAM_MSG_NO and registered on the query before it is returned.
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebMessages.ColumnNames.MessageNumber);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
        			
                public Talratix.Data.Core.HavingParameter ScreenNumber
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebMessages.ColumnNames.ScreenNumber);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
        			
                public Talratix.Data.Core.HavingParameter Text
                {
                    get
                    {
                        // Built for WAM_TEXT; each direct read adds another having parameter.
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebMessages.ColumnNames.Text);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
        			
                public Talratix.Data.Core.HavingParameter User
                {
                    get
                    {
                        Talratix.Data.Core.HavingParameter param = new Talratix.Data.Core.HavingParameter(_WebMessages.ColumnNames.User);
                        havingClause.entity.Query.AddHavingParameter(param);
                        return param;
                    }
                }
        		
                /// <summary>
                /// The owning clause, read by every property above to reach
                /// havingClause.entity.Query.
                /// </summary>
                private _WebMessages.HavingClause havingClause;
            }
            #endregion
        	
            /// <summary>
            /// Private to HavingClause but visible to its nested tear-off class.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;
            /// <summary>
            /// The cached having parameters start as null and are dropped together with the clause.
            /// </summary>
            private Talratix.Data.Core.HavingParameter applicationCode;
            private Talratix.Data.Core.HavingParameter description;
            private Talratix.Data.Core.HavingParameter messageNumber;
            private Talratix.Data.Core.HavingParameter screenNumber;
            private Talratix.Data.Core.HavingParameter text;
            private Talratix.Data.Core.HavingParameter user;
            /// <summary>
            /// Created on first use by TearOff.
            /// </summary>
            private _WebMessages.HavingClause.HavingParameterTearOff tearOff;
        }
        #endregion
		
        /// <summary>
        /// Backing field for Where; it is null until the first read and again after FlushData.
        /// </summary>
        private _WebMessages.WhereClause whereClause;
	    /// <summary>
	    /// Creates the clause lazily and passes this entity, so all where parameters land on this
	    /// entity's Query.
	    /// </summary>
	    public _WebMessages.WhereClause Where 
		{
		    get
            {
                if(whereClause == null)
                {
                    // A new clause starts with no cached parameters, so the first read of each
                    // column registers a fresh filter.
                    whereClause = new _WebMessages.WhereClause(this);
                }
				
                return whereClause;
            }
        }
		
		/// <summary>
		/// Backing field for Aggregate; it is null until the first read and again after FlushData.
		/// </summary>
		private _WebMessages.AggregateClause aggregateClause;
	    /// <summary>
	    /// Creates the aggregate clause lazily for this entity.
	    /// </summary>
	    public _WebMessages.AggregateClause Aggregate
	    {
		    get
            {
                if(aggregateClause == null)
                {
                    aggregateClause = new _WebMessages.AggregateClause(this);
                }
				
                return aggregateClause;
            }
        }
		
		/// <summary>
		/// Backing field for Having; it is null until the first read and again after FlushData.
		/// </summary>
		private _WebMessages.HavingClause havingClause;
	    /// <summary>
	    /// Creates the having clause lazily for this entity.
	    /// </summary>
	    public _WebMessages.HavingClause Having
	    {
		    get
            {
                if(havingClause == null)
                {
                    havingClause = new _WebMessages.HavingClause(this);
                }
				
                return havingClause;
            }
        }
		
		
        /// <summary>
        /// The clause objects cache parameters that were already registered on the old query, so
        /// they are cleared before the base data is flushed; otherwise a cached parameter would be
        /// reused without being added to the new query.
        /// </summary>
        public override void FlushData()
        {
            this.whereClause = null;
            this.aggregateClause = null;
            this.havingClause = null;
		
            // The three clause fields are cleared first, so the next read of Where, Aggregate or
            // Having builds new clauses for whatever query the base leaves in place.
            base.FlushData();
        }

        /// <summary>
        /// Looks up a property of ColumnDBNames by the database column name, so "WAM_APP" gives
        /// "ApplicationCode"; any other name, including a friendly name, gives an empty string.
        /// </summary>
        public string GetColumnFriendlyName(string colName)
        {
            // Type.GetProperty with only a name matches public properties by exact, case-sensitive
            // name, so "wam_app" gives an empty string, while a null colName throws
            // ArgumentNullException.
            PropertyInfo p = typeof(_WebMessages.ColumnDBNames).GetProperty(colName);
            if (p == null)
            {
                return string.Empty;
            }
            // The properties are static, so null is passed as the target object and no instance is
            // needed.
            return (string)p.GetValue(null, null);
        }

        /// <summary>
        /// The reverse lookup through ColumnNames: "ApplicationCode" gives "WAM_APP"; an unknown
        /// name gives an empty string.
        /// </summary>
        public string GetColumnDBName(string colName)
        {
            // Also case-sensitive: "ApplicationCode" gives "WAM_APP", but "applicationcode" or
            // "WAM_APP" gives an empty string.
            PropertyInfo p = typeof(_WebMessages.ColumnNames).GetProperty(colName);
            if (p == null)
            {
                return string.Empty;
            }
            // The property value is the database name, such as "WAM_USER" for User.
            return (string)p.GetValue(null, null);
        }

        /// <summary>
        /// Returns an empty dictionary rather than null when code columns are off or no code list
        /// exists, so callers can test Count without a null check.
        /// </summary>
        public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starts empty, so every path that finds no code list returns this empty dictionary.
            Dictionary<string, string> d = new Dictionary<string, string>();
            // The constructor sets CodeColumns to false, so unless a caller changes it this always
            // returns an empty dictionary.
            if (this.CodeColumns)
            {
                // Code lists are looked up by friendly column name as a static property of
                // _WebMessagesCodes; the value is then cast to Dictionary<string, string>.
                PropertyInfo p = typeof(_WebMessages._WebMessagesCodes).GetProperty(colName);
                if (p != null)
                {
                    d = (Dictionary<string, string>)p.GetValue(null, null);
                }
            }
            return d;
        }

        /// <summary>
        /// Columns are described from the OLE DB parameter definitions, so their size, precision
        /// and scale come from the Parameters class; the Oracle definitions are not read here.
        /// </summary>
        public Talratix.Data.Core.Table GetTable()
        {
            // Collects one Column for each property of the OLE DB Parameters class.
            List<Column> columnList = new List<Column>();
            // GetProperties returns the public static properties of Parameters, here six of them.
            // .NET does not promise declaration order, so column order in the Table is not fixed
            // by the source order.
            PropertyInfo[] paramProperties = typeof(_WebMessages.Parameters).GetProperties();
            if (paramProperties.Length > 0)
            {
                for (int i = 0; i < paramProperties.Length; i++)
                {
                    // The friendly name is the property name of Parameters. Each name must also
                    // exist on ColumnNames, or GetColumnDBName gives an empty database name for
                    // that column.
                    string friendlyName = paramProperties[i].Name;
                    // For example, the property ApplicationCode gives dbName "WAM_APP".
                    string dbName = this.GetColumnDBName(friendlyName);
                    // Each GetValue runs the getter, which builds a new OleDbParameter, so reading
                    // it here changes nothing on any command.
                    OleDbParameter param = (OleDbParameter)paramProperties[i].GetValue(null, null);
                    // OleDbParameter maps its OleDbType to a DbType: VarWChar and LongVarWChar
                    // give "String", and Integer gives "Int32".
                    string dbType = param.DbType.ToString();
                    // Size is 0 for parameters declared without a length, here the two integer
                    // columns and the text column.
                    int maxLength = param.Size;
                    // Neither precision nor scale is set in Parameters, so both are 0 for every
                    // column.
                    int precision = param.Precision;
                    int scale = param.Scale;
                    // With CodeColumns false this is empty for every column.
                    Dictionary<string, string> codeColumn = this.GetCodeColumn(friendlyName);
                    // No code values are loaded here; GetTableAndCodeValues is the variant that
                    // reads them from the databases.
                    CodeValues cv = new CodeValues();
                    Column c = new Column(dbName, friendlyName, dbType, maxLength, precision, scale, codeColumn, cv);
                    columnList.Add(c);
                }
            }
            // The display name, table name and database are passed as literals here rather than
            // read from this.Table and DatabaseValue, so they must be kept in step with the
            // constructor by hand.
            Table t = new Table("WebMessages", "WEB_APP_MSG", TalratixDatabase.LOCAL.ToString(), false, columnList);

            return t;
        }

        /// <summary>
        /// Same as GetTable, but also loads the code values for each column using the four
        /// connection strings.
        /// </summary>
        public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {

            // Builds the same columns as GetTable, in the same loop order, but fills each column's
            // CodeValues from the databases.
            List<Column> columnList = new List<Column>();
            PropertyInfo[] paramProperties = typeof(_WebMessages.Parameters).GetProperties();
            if (paramProperties.Length > 0)
            {
                //create Codes Table and add Columns
                for (int i = 0; i < paramProperties.Length; i++)
                {
                    string friendlyName = paramProperties[i].Name;
                    string dbName = this.GetColumnDBName(friendlyName);
                    OleDbParameter param = (OleDbParameter)paramProperties[i].GetValue(null, null);
                    string dbType = param.DbType.ToString();
                    // For example, Description gives 254 and ApplicationCode gives 3.
                    int maxLength = param.Size;
                    int precision = param.Precision;
                    int scale = param.Scale;
                    // The code list found here decides below whether any code values are loaded
                    // for this column.
                    Dictionary<string, string> codeColumn = this.GetCodeColumn(friendlyName);
                    // A new code values object is built through reflection for each column that
                    // has codes, so the work grows with the number of code columns.
                    CodeValues cv = this.GetCodeColumnData(friendlyName, codeColumn, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column c = new Column(dbName, friendlyName, dbType, maxLength, precision, scale, codeColumn, cv);
                    columnList.Add(c);
                }
            }
            Table t = new Table("WebMessages", "WEB_APP_MSG", TalratixDatabase.LOCAL.ToString(), false, columnList);

            return t;
        }

        /// <summary>
        /// Returns an empty CodeValues when code columns are off, when the column has no codes, or
        /// when the loaded dictionary is empty.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Starts empty, and each early exit returns it unchanged.
            CodeValues cv = new CodeValues();
            if (this.CodeColumns)
            {
                // codes is expected to be non-null; GetCodeColumn never returns null, so passing
                // its result directly meets this.
                if (codes.Count > 0)
                {
                    //create instance of type _WebMessagesCodeValues
                    Type t = typeof(_WebMessages);
                    // The code values type is found by name through reflection, so renaming the
                    // nested class breaks this lookup at run time.
                    Type tCv = t.GetNestedType("_WebMessagesCodeValues");
                    // The arguments are passed in the order the constructor declares them: CAT,
                    // LIB, LOCAL, STATS.
                    Object[] args = new Object[] { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                    // GetConstructor needs an exact parameter-type match; four strings select the
                    // four-argument constructor, not the parameterless one.
                    Type[] argTypes = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                    // Invoke runs that constructor, which stores the four connection strings on
                    // the new object.
                    Object cvObject = tCv.GetConstructor(argTypes).Invoke(args);

                    //cast object to _WebMessagesCodeValues and get values for codes in colName
                    PropertyInfo p = typeof(_WebMessages._WebMessagesCodeValues).GetProperty(colName);
                    // The property is read on the new instance, since code values belong to an
                    // object built with these connection strings.
                    Dictionary<Object, Object> d = (Dictionary<Object, Object>)p.GetValue(cvObject, null);

                    // An empty dictionary is not added, so the caller sees the same empty
                    // CodeValues as when no codes exist.
                    if (d.Count > 0)
                    {
                        // The entry is keyed by the friendly column name, such as
                        // "ApplicationCode".
                        cv.Add(colName, d);
                    }
                }
            }
            return cv;
        }

        /// <summary>
        /// Renames the data columns to friendly names, then, when code columns are on and addCodes
        /// is set, adds a "&lt;Name&gt;Desc" column holding the decoded value of each code. Returns
        /// the number of rows.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
        {
            //if any column has a friendly column name, rename it
            string friendlyColumnName = string.Empty;
            // Runs over every column of the loaded DataTable, whether or not code columns are on.
            for (int i = 0; i < this.DataTable.Columns.Count; i++)
            {
                // Columns already carrying a friendly name are not found in ColumnDBNames and keep
                // their names, so running this twice leaves them unchanged.
                friendlyColumnName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyColumnName))
                {
                    // DataColumn renaming throws DuplicateNameException if another column already
                    // has the friendly name, so the table must not already contain both forms of a
                    // name.
                    this.DataTable.Columns[i].ColumnName = friendlyColumnName;
                }   
            }

            // The description step runs only when code columns are on and the caller asks for
            // codes; otherwise only the renaming above has happened.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    //if there is no passed in table ojbect, create it now
                    if (seletedTable == null)
                    {
                        // A table passed in by the caller skips reloading the code values from the
                        // databases.
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    //identify which columns already have codes for them
                    List<CodeValues> existCodeValues = new List<CodeValues>();
                    // Each column of the described table is checked against the renamed DataTable.
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        // c carries the code values loaded by GetTableAndCodeValues, or those of
                        // the caller's table.
                        Column c = seletedTable.Columns[i];
                        bool addCode = false;
                        // The check uses the friendly name, so the columns must already have been
                        // renamed by the loop above.
                        if (c.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                        {
                            // Reset for each column, so a decision for one column does not carry
                            // over to the next.
                            addCode = false;
                            foreach (KeyValuePair<string, string> kvp in c.CodeValues.Codes)
                            {
                                // A description column is added only when at least one code
                                // differs from its value; a list whose codes all map to themselves
                                // would add nothing new.
                                if (!kvp.Key.Equals(kvp.Value))
                                {
                                    // For example, codes {"A": "Active"} set this at the first
                                    // pair, while {"Y": "Y"} alone leaves it false.
                                    addCode = true;
                                    // One differing pair is enough, so the scan stops there.
                                    break;
                                }
                            }
                            if (addCode == true)
                            {
                                //create new column for table for descriptions
                                DataColumn descCol = new DataColumn(c.FriendlyName + "Desc", Type.GetType("System.String"));
                                // The new column must not exist yet; DataColumnCollection.Add
                                // throws DuplicateNameException for a repeated name.
                                this.DataTable.Columns.Add(descCol);
                                CodeValues cv = new CodeValues();
                                // The code list is stored under the description column's name,
                                // such as "ApplicationCodeDesc", so the row loop can find it from
                                // the column name.
                                cv.Add(c.FriendlyName + "Desc", c.CodeValues.Codes);
                                existCodeValues.Add(cv);
                            }
                        }
                    }

                    //loop through all rows in table
                    if (existCodeValues.Count > 0)
                    {
                        // These three hold the working names and code for the current row and
                        // column.
                        string colDescCodeValue = string.Empty;
                        string colDesc = string.Empty;
                        string valueCode = string.Empty;
                        // Every row is visited, and within it every column, including the
                        // description columns added above.
                        for (int i = 0; i < this.DataTable.Rows.Count; i++)
                        {
                            DataRow dr = this.DataTable.Rows[i];
                            //loop though all colums in the row
                            for (int j = 0; j < this.DataTable.Columns.Count; j++)
                            {
                                // The column's current name, after renaming and after description
                                // columns were added.
                                colDesc = this.DataTable.Columns[j].ColumnName;
                                // Only description columns created above are filled; the match
                                // below is case-insensitive on the column name.
                                if (colDesc.EndsWith("Desc"))
                                {
                                    CodeValues cv = existCodeValues.Find(delegate(CodeValues c) { return c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()); });
                                    if (cv != null)
                                    {
                                        // Removes the four characters of "Desc", so
                                        // "ApplicationCodeDesc" gives "ApplicationCode".
                                        colDescCodeValue = colDesc.Remove(colDesc.Length - 4); //remove "Desc" from descColumn name
                                        // Each cell is decoded on its own, so one bad value
                                        // affects only its own description cell.
                                        try
                                        {
                                            // A null value, a non-string value or a code missing
                                            // from the list throws here, and the catch then copies
                                            // the raw code into the description column.
                                            valueCode = (string)(dr[colDescCodeValue]);
                                            // For example, a row with ApplicationCode "A" and
                                            // codes {"A": "Active"} gets "Active" in
                                            // ApplicationCodeDesc.
                                            dr[colDesc] = cv.Codes[valueCode];
                                        }
                                        catch
                                        {
                                            // With a database null in the code column, the
                                            // description cell gets that null too.
                                            dr[colDesc] = dr[colDescCodeValue];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Renaming columns and adding description columns do not change the number of rows, so
            // this equals the number loaded before the call.
            return this.DataTable.Rows.Count;
        }

        #region Parameters

        /// <summary>
        /// Each getter builds a new parameter object. An OleDbParameterCollection rejects a
        /// parameter already held by another collection, so a new object per read lets every
        /// command, including the update that adds ApplicationCode twice, get its own.
        /// </summary>
        protected class Parameters
        {
            public static OleDbParameter ApplicationCode
            {
                get
                {
                    // The lengths here, 3, 254 and 25 characters, are also what GetTable reports
                    // as each column's maximum length.
                    return new OleDbParameter("@WAM_APP", OleDbType.VarWChar, 3);
                }
            }

            public static OleDbParameter Description
            {
                get
                {
                    // The description column is bound with a limit of 254 characters.
                    return new OleDbParameter("@WAM_DESC", OleDbType.VarWChar, 254);
                }
            }

            public static OleDbParameter MessageNumber
            {
                get
                {
                    // Integer parameters are declared without a size.
                    return new OleDbParameter("@WAM_MSG_NO", OleDbType.Integer);
                }
            }

            public static OleDbParameter ScreenNumber
            {
                get
                {
                    return new OleDbParameter("@WAM_SCREEN_NO", OleDbType.Integer);
                }
            }

            public static OleDbParameter Text
            {
                get
                {
                    // The long text column is declared without a size.
                    return new OleDbParameter("@WAM_TEXT", OleDbType.LongVarWChar);
                }
            }

            public static OleDbParameter User
            {
                get
                {
                    // The user column is bound with a limit of 25 characters.
                    return new OleDbParameter("@WAM_USER", OleDbType.VarWChar, 25);
                }
            }

        }

        /// <summary>
        /// The Oracle counterpart of Parameters; it also builds a new parameter on every read,
        /// which lets the update command add the same column twice.
        /// </summary>
        protected class ParametersOracle
        {
            public static OracleParameter ApplicationCode
            {
                get
                {
                    // The name, type and length mirror the OLE DB parameter so that both providers
                    // bind the same column the same way.
                    return new OracleParameter("@WAM_APP", OracleDbType.NVarchar2, 3);
                }
            }

            public static OracleParameter Description
            {
                get
                {
                    // NVarchar2 of length 254, matching the OLE DB description parameter.
                    return new OracleParameter("@WAM_DESC", OracleDbType.NVarchar2, 254);
                }
            }

            public static OracleParameter MessageNumber
            {
                get
                {
                    // Int32 matches the OLE DB Integer type for the message number.
                    return new OracleParameter("@WAM_MSG_NO", OracleDbType.Int32);
                }
            }

            public static OracleParameter ScreenNumber
            {
                get
                {
                    // Int32 matches the OLE DB Integer type for the screen number.
                    return new OracleParameter("@WAM_SCREEN_NO", OracleDbType.Int32);
                }
            }

            public static OracleParameter Text
            {
                get
                {
                    // OracleDbType.Long matches the long text column that the OLE DB side binds as
                    // LongVarWChar.
                    return new OracleParameter("@WAM_TEXT", OracleDbType.Long);
                }
            }

            public static OracleParameter User
            {
                get
                {
                    // NVarchar2 of length 25, matching the OLE DB user parameter.
                    return new OracleParameter("@WAM_USER", OracleDbType.NVarchar2, 25);
                }
            }

        }
        #endregion

        #region ColumnNames
        /// <summary>
        /// Static properties rather than constants, because GetColumnDBName finds these through
        /// Type.GetProperty, which does not see fields or constants.
        /// </summary>
        public class ColumnNames
        {
            public static string ApplicationCode
            {
                get
                {
                    // The same name is used as SourceColumn in every command and as the column key
                    // in every property getter and setter.
                    return "WAM_APP";
                }
            }

            public static string Description
            {
                get
                {
                    return "WAM_DESC";
                }
            }

            public static string MessageNumber
            {
                get
                {
                    // Used as the filter column for where, aggregate and having parameters on the
                    // message number.
                    return "WAM_MSG_NO";
                }
            }

            public static string ScreenNumber
            {
                get
                {
                    return "WAM_SCREEN_NO";
                }
            }

            public static string Text
            {
                get
                {
                    return "WAM_TEXT";
                }
            }

            public static string User
            {
                get
                {
                    // The fourth key column in the update and delete WHERE clauses.
                    return "WAM_USER";
                }
            }

        }
        #endregion

        #region ColumnDBNames
        /// <summary>
        /// The property names are database column names and the values are friendly names, the
        /// reverse of ColumnNames; GetColumnFriendlyName depends on these property names matching
        /// the database columns exactly.
        /// </summary>
        public class ColumnDBNames
        {
            /// <summary>
            /// The property name itself is the lookup key, so this must read exactly WAM_APP.
            /// </summary>
            public static string WAM_APP
            {
                get
                {
                    return "ApplicationCode";
                }
            }

            public static string WAM_DESC
            {
                get
                {
                    return "Description";
                }
            }

            public static string WAM_MSG_NO
            {
                get
                {
                    // "WAM_MSG_NO" maps to "MessageNumber", which SetCodeColumns uses as the new
                    // column name.
                    return "MessageNumber";
                }
            }

            public static string WAM_SCREEN_NO
            {
                get
                {
                    return "ScreenNumber";
                }
            }

            public static string WAM_TEXT
            {
                get
                {
                    return "Text";
                }
            }

            public static string WAM_USER
            {
                get
                {
                    // A column named WAM_USER is renamed to "User" by SetCodeColumns.
                    return "User";
                }
            }

        }
        #endregion

        #region Insert Methods

        /// <summary>
        /// Builds a command for new rows that takes every column from the row's current values.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateInsertCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            StringBuilder sb = new StringBuilder();
            // The target table comes from this.Table, set in the constructor.
            sb.AppendLine("Insert Into " + this.Table);
            // The column list names all six columns, so every inserted row supplies a value or
            // null for each.
            sb.AppendLine("(WAM_APP, WAM_DESC, WAM_MSG_NO, WAM_SCREEN_NO, WAM_TEXT, WAM_USER)");
            sb.AppendLine("Values");
            // OLE DB placeholders are positional, so the parameters below must be added in exactly
            // the column order listed above.
            sb.AppendLine("(?, ?, ?, ?, ?, ?)");

            // AppendLine puts line breaks between the parts; the command text is the six lines
            // joined.
            cmd.CommandText = sb.ToString();

            System.Data.OleDb.OleDbParameter p = null;
            // Add returns the parameter just added, so its source mapping can be set on the next
            // lines.
            p = cmd.Parameters.Add(Parameters.ApplicationCode);
            // SourceColumn names the DataTable column that supplies the value. It uses the
            // database name, so rows must carry database column names when this command runs.
            p.SourceColumn = ColumnNames.ApplicationCode;
            // Inserted rows have only a current version, which is the one read here.
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Description);
            p.SourceColumn = ColumnNames.Description;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.MessageNumber);
            p.SourceColumn = ColumnNames.MessageNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Text);
            p.SourceColumn = ColumnNames.Text;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.User);
            p.SourceColumn = ColumnNames.User;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        #endregion 

        #region Update Methods

        /// <summary>
        /// Builds an update that writes all six columns from current values and finds the row by
        /// the original values of its four key columns.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateUpdateCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            // The six SET placeholders take, in order, the first six parameters added below.
            sb.AppendLine("WAM_APP = ?,");
            sb.AppendLine("WAM_DESC = ?,");
            sb.AppendLine("WAM_MSG_NO = ?,");
            sb.AppendLine("WAM_SCREEN_NO = ?,");
            sb.AppendLine("WAM_TEXT = ?,");
            sb.AppendLine("WAM_USER = ?");
            sb.AppendLine("Where");
            // The WHERE matches on the original values of WAM_APP, WAM_MSG_NO, WAM_SCREEN_NO and
            // WAM_USER, so a row whose key columns were edited is still found by its old key;
            // WAM_DESC and WAM_TEXT are not part of the match.
            sb.AppendLine("WAM_APP = ? and");
            sb.AppendLine("WAM_MSG_NO = ? and");
            sb.AppendLine("WAM_SCREEN_NO = ? and");
            sb.AppendLine("WAM_USER = ?");

            cmd.CommandText = sb.ToString();

            OleDbParameter p = null;
            // The first six parameters carry the current values that are written to the row.
            p = cmd.Parameters.Add(Parameters.ApplicationCode);
            p.SourceColumn = ColumnNames.ApplicationCode;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Description);
            p.SourceColumn = ColumnNames.Description;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.MessageNumber);
            p.SourceColumn = ColumnNames.MessageNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.Text);
            p.SourceColumn = ColumnNames.Text;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(Parameters.User);
            p.SourceColumn = ColumnNames.User;
            p.SourceVersion = DataRowVersion.Current;

            // These four parameters fill the WHERE placeholders and must be added after the six
            // SET parameters and in the WHERE order, because OLE DB binds "?" markers by position
            // only.
            p = cmd.Parameters.Add(Parameters.ApplicationCode);
            p.SourceColumn = ColumnNames.ApplicationCode;
            // For example, a row read with WAM_USER "U1" and changed to "U2" is written with
            // WAM_USER = "U2" where WAM_USER = "U1".
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.MessageNumber);
            // The original message number, the second key in the WHERE order.
            p.SourceColumn = ColumnNames.MessageNumber;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.User);
            p.SourceColumn = ColumnNames.User;
            // The original user value fills the last placeholder.
            p.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        #endregion 

        #region Delete Methods

        /// <summary>
        /// Builds a delete that finds the row by its four key columns.
        /// </summary>
        protected override System.Data.OleDb.OleDbCommand CreateDeleteCommand()
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            // The WHERE names the same four key columns as the update, in the same order.
            sb.AppendLine("WAM_APP = ? and");
            sb.AppendLine("WAM_MSG_NO = ? and");
            sb.AppendLine("WAM_SCREEN_NO = ? and");
            sb.AppendLine("WAM_USER = ?");

            cmd.CommandText = sb.ToString();

            System.Data.OleDb.OleDbParameter p = null;
            // The four parameters follow the WHERE order: application code, message number, screen
            // number, user.
            p = cmd.Parameters.Add(Parameters.ApplicationCode);
            p.SourceColumn = ColumnNames.ApplicationCode;
            // Delete binds only original values, because a deleted row exposes no current version.
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.MessageNumber);
            p.SourceColumn = ColumnNames.MessageNumber;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(Parameters.User);
            p.SourceColumn = ColumnNames.User;
            p.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region Insert Methods - Oracle

        /// <summary>
        /// The Oracle form of the insert, with the same columns and the same current-value mapping
        /// as CreateInsertCommand.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateInsertCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder sb = new StringBuilder();
            // The target table comes from this.Table, as in the OLE DB insert.
            sb.AppendLine("Insert Into " + this.Table);
            sb.AppendLine("(WAM_APP, WAM_DESC, WAM_MSG_NO, WAM_SCREEN_NO, WAM_TEXT, WAM_USER)");
            sb.AppendLine("Values");
            // The Oracle command numbers its placeholders, but the parameters are still added in
            // the same order as the columns, so both lists must change together.
            sb.AppendLine("(:1, :2, :3, :4, :5, :6)");

            // OracleCommand binds by position unless BindByName is set, so the parameter names
            // starting with @ do not have to match :1 to :6.
            cmd.CommandText = sb.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter p = null;
            // The parameters come from ParametersOracle, so each column gets the Oracle type that
            // matches its OLE DB counterpart.
            p = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
            p.SourceColumn = ColumnNames.ApplicationCode;
            // Inserted rows expose only a current version.
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.Description);
            p.SourceColumn = ColumnNames.Description;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.MessageNumber);
            p.SourceColumn = ColumnNames.MessageNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.Text);
            p.SourceColumn = ColumnNames.Text;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.User);
            p.SourceColumn = ColumnNames.User;
            p.SourceVersion = DataRowVersion.Current;

            return cmd;
        }

        #endregion 

        #region Update Methods - Oracle

        /// <summary>
        /// The Oracle form of the update: six current values in the SET part, then four original
        /// key values in the WHERE part.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateUpdateCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Update " + this.Table);
            sb.AppendLine("Set ");
            // Placeholders :1 to :6 take the parameters in the order they are added, which follows
            // the SET list.
            sb.AppendLine("WAM_APP = :1,");
            sb.AppendLine("WAM_DESC = :2,");
            sb.AppendLine("WAM_MSG_NO = :3,");
            sb.AppendLine("WAM_SCREEN_NO = :4,");
            sb.AppendLine("WAM_TEXT = :5,");
            sb.AppendLine("WAM_USER = :6");
            sb.AppendLine("Where");
            // Placeholders 7 to 10 take the original key values, which are added after the six
            // current values.
            sb.AppendLine("WAM_APP = :7 and");
            sb.AppendLine("WAM_MSG_NO = :8 and");
            sb.AppendLine("WAM_SCREEN_NO = :9 and");
            sb.AppendLine("WAM_USER = :10");

            cmd.CommandText = sb.ToString();

            OracleParameter p = null;
            // The first six parameters carry the current values, in the SET order.
            p = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
            p.SourceColumn = ColumnNames.ApplicationCode;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.Description);
            p.SourceColumn = ColumnNames.Description;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.MessageNumber);
            p.SourceColumn = ColumnNames.MessageNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.Text);
            p.SourceColumn = ColumnNames.Text;
            p.SourceVersion = DataRowVersion.Current;

            p = cmd.Parameters.Add(ParametersOracle.User);
            p.SourceColumn = ColumnNames.User;
            p.SourceVersion = DataRowVersion.Current;

            // These take the original row version so the update finds the row by the key it had
            // when it was read.
            p = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
            p.SourceColumn = ColumnNames.ApplicationCode;
            // The original application code fills :7.
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.MessageNumber);
            p.SourceColumn = ColumnNames.MessageNumber;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.User);
            p.SourceColumn = ColumnNames.User;
            // The original user value fills :10, the last placeholder.
            p.SourceVersion = DataRowVersion.Original;

            return cmd;
        }

        #endregion 

        #region Delete Methods - Oracle

        /// <summary>
        /// The Oracle form of the delete, matching the row by the original values of the four key
        /// columns.
        /// </summary>
        protected override Oracle.ManagedDataAccess.Client.OracleCommand CreateDeleteCommandO()
        {
            Oracle.ManagedDataAccess.Client.OracleCommand cmd = new Oracle.ManagedDataAccess.Client.OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            // The key columns and their order must match the OLE DB delete so that both providers
            // remove the same row.
            sb.AppendLine("WAM_APP = :1 and");
            sb.AppendLine("WAM_MSG_NO = :2 and");
            sb.AppendLine("WAM_SCREEN_NO = :3 and");
            sb.AppendLine("WAM_USER = :4");

            // The four placeholders are bound by position to the parameters added below.
            cmd.CommandText = sb.ToString();

            Oracle.ManagedDataAccess.Client.OracleParameter p = null;
            // Added in the same order as :1 to :4.
            p = cmd.Parameters.Add(ParametersOracle.ApplicationCode);
            p.SourceColumn = ColumnNames.ApplicationCode;
            // Original values are used because a deleted row exposes no current version.
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.MessageNumber);
            p.SourceColumn = ColumnNames.MessageNumber;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.ScreenNumber);
            p.SourceColumn = ColumnNames.ScreenNumber;
            p.SourceVersion = DataRowVersion.Original;

            p = cmd.Parameters.Add(ParametersOracle.User);
            p.SourceColumn = ColumnNames.User;
            p.SourceVersion = DataRowVersion.Original;

            return cmd;
        }
        #endregion

        #region _WebMessagesCodes Class
        /// <summary>
        /// Holds no code lists, so reflection over it finds no property for any column and
        /// GetCodeColumn returns an empty dictionary.
        /// </summary>
        [Serializable]
        public class _WebMessagesCodes
        {
        }
        #endregion

        #region _WebMessagesCodeValues Class
        /// <summary>
        /// Derived from DataEntityCodes, which supplies the connection string properties set below
        /// and, through GetProperty, any code list properties that GetCodeColumnData reads.
        /// </summary>
        [Serializable]
        public class _WebMessagesCodeValues : Talratix.Data.Core.DataEntityCodes
        {
            string _codeType = string.Empty;
            
            /// <summary>
            /// Leaves the four connection strings unset.
            /// </summary>
            public _WebMessagesCodeValues()
            {
                _codeType = string.Empty;
            }

            /// <summary>
            /// GetCodeColumnData calls this four-string constructor through reflection, so its
            /// signature must stay as it is.
            /// </summary>
            public _WebMessagesCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                // Then stores the four connection strings on the inherited properties, in the same
                // order as the arguments.
                _codeType = string.Empty;
                this.ConnectStringCAT = connectionStringCAT;
                this.ConnectStringLIB = connectionStringLIB;
                this.ConnectStringLOCAL = connectionStringLOCAL;
                this.ConnectStringSTATS = connectionStringSTATS;
            }

        }
        #endregion
    }
}
