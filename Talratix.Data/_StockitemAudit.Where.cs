/*
 * Produces WhereParameter objects for queries on _StockitemAudit: WhereClause hands them out, and
 * a lazily created WhereParameterTearOff builds them. Each tear-off property pairs a ColumnNames
 * entry with a parameter definition. It takes that definition from ParametersOracle when the
 * owning entity's connection string contains "CONNECT_DATA=", and from Parameters otherwise. It
 * then registers the new parameter with the entity's Query through AddWhereParameter before
 * returning it. The WhereClause properties keep the first parameter they receive, so repeated
 * reads through them register a column only once, while every read on the tear-off adds another
 * parameter to the query.
 */
using System;
using Talratix.Data;
using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'StockitemAudit' table
	/// </summary>
	abstract public partial class _StockitemAudit : DataEntity
	{
		#region WhereClause

		#region WhereClause Inner Class

		public partial class WhereClause
		{
			/// <summary>
			/// Returns the TimesBorrowed filter, fetching it from the tear-off on first read and
			/// reusing it after that. Because the tear-off getter registers a fresh parameter with
			/// the query each time it runs, this cache keeps repeated reads from stacking up
			/// conditions. Example: reading TimesBorrowed three times here adds one parameter to
			/// Query, while reading TearOff.TimesBorrowed three times adds three.
			/// </summary>
			public Talratix.Data.Core.WhereParameter TimesBorrowed 
			{
				get 
                {
                    // The null check is the only thing standing between a caller and a second
                    // AddWhereParameter call, so the cached field must not be cleared unless
                    // re-registration is intended.
                    if(timesBorrowed == null) 
                    {
                        // This goes through the TearOff property rather than the tear-off field,
                        // so the tear-off is created on demand if this is the first filter
                        // requested.
                        timesBorrowed = TearOff.TimesBorrowed;
                    }
                    return timesBorrowed;
				}
			}

            /// <summary>
            /// Same lazy, register-once pattern as TimesBorrowed, applied to the TimesRenewed
            /// column; the first read decides whether the Oracle or the other parameter definition
            /// is used, based on the connection string at that moment.
            /// </summary>
            public Talratix.Data.Core.WhereParameter TimesRenewed 
			{
				get 
                {
                    // If the connection string changes after this first read, the cached parameter
                    // keeps the definition chosen at the time it was built.
                    if(timesRenewed == null) 
                    {
                        timesRenewed = TearOff.TimesRenewed;
                    }
                    return timesRenewed;
				}
			}

            /// <summary>
            /// Cached TimesReserved filter: the tear-off getter runs at most once per WhereClause,
            /// so the query holds a single TimesReserved parameter no matter how often this is
            /// read.
            /// </summary>
            public Talratix.Data.Core.WhereParameter TimesReserved 
			{
				get 
                {
                    if(timesReserved == null) 
                    {
                        timesReserved = TearOff.TimesReserved;
                    }
                    return timesReserved;
				}
			}

            /// <summary>
            /// Cached Volume filter, following the same first-read-builds, later-reads-reuse rule
            /// as the other cached properties.
            /// </summary>
            public Talratix.Data.Core.WhereParameter Volume 
			{
				get 
                {
                    // A null field means the tear-off has not yet been asked for Volume through
                    // this property; only then is a parameter built and added to the query.
                    if(volume == null) 
                    {
                        volume = TearOff.Volume;
                    }
                    return volume;
				}
			}

            /// <summary>
            /// Cached StockitemId filter; the returned object is the same one that was added to the
            /// entity's Query, so values set on it later apply to the registered condition.
            /// </summary>
            public Talratix.Data.Core.WhereParameter StockitemId 
			{
				get 
                {
                    if(stockitemId == null) 
                    {
                        stockitemId = TearOff.StockitemId;
                    }
                    return stockitemId;
				}
			}

			/// <summary>
			/// Lazily creates the single WhereParameterTearOff for this WhereClause and returns the
			/// same instance on later reads. Unlike the column properties of the tear-off, reading
			/// this property has no effect on the query by itself.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						// The tear-off is given this WhereClause so its getters can reach the
						// entity's connection string and Query through it.
						tearOff = new WhereClause.WhereParameterTearOff(this);
					}
					return tearOff;
				}
			}

			#region WhereParameterTearOff Class

			/// <summary>
			/// Builds one WhereParameter per column on demand. Each getter creates a new parameter,
			/// picks the Oracle or the other definition from the connection string, adds it to the
			/// entity's Query, and returns it. Because nothing is cached here, each read adds one
			/// more parameter, so callers wanting a single condition per column should go through
			/// the cached WhereClause properties where they exist.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// Stores the owning WhereClause; every getter dereferences whereClause.entity, so
				/// a null argument makes the first column read throw rather than this constructor.
				/// </summary>
				public WhereParameterTearOff(_StockitemAudit.WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

				/// <summary>
				/// Parameter for the Type column. Like every getter below, it produces and
				/// registers a brand-new WhereParameter on each read.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Type
				{
					get
					{
                        // Declared as null and always assigned by one branch of the if/else below,
                        // so it is never null when it reaches AddWhereParameter.
                        Talratix.Data.Core.WhereParameter parameter = null;
						// String.Contains is ordinal and case-sensitive: a descriptor like
						// "(DESCRIPTION=(CONNECT_DATA=(SERVICE_NAME=x)))" selects
						// ParametersOracle, but "connect_data=" in lower case, or "CONNECT_DATA ="
						// with a space, falls to Parameters. A null connection string throws here
						// before any parameter is built or registered.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Both branches use the same ColumnNames entry; only the parameter
							// definition differs between the Oracle and non-Oracle cases.
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Type, ParametersOracle.Type);
						}
						else
						{
							// Any connection string without the exact substring lands here,
							// including an empty one.
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Type, Parameters.Type);
						}
                        
                        // Registration happens before the caller sets an operator or value, so a
                        // parameter read but never configured is still part of the query.
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        // The caller gets the registered instance itself, so changes made to it
                        // affect the condition held by Query.
                        return parameter;
					}
				}

				/// <summary>
				/// CatalogueId filter; a second read adds a second CatalogueId parameter to the
				/// query rather than returning the first.
				/// </summary>
				public Talratix.Data.Core.WhereParameter CatalogueId
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.CatalogueId, ParametersOracle.CatalogueId);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.CatalogueId, Parameters.CatalogueId);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// ConvertValue filter, built from ColumnNames.ConvertValue with the definition
				/// picked by the CONNECT_DATA= test.
				/// </summary>
				public Talratix.Data.Core.WhereParameter ConvertValue
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.ConvertValue, ParametersOracle.ConvertValue);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.ConvertValue, Parameters.ConvertValue);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Cost filter; it has no caching wrapper on WhereClause shown here, so each read
				/// registers a fresh parameter.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Cost
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Cost, ParametersOracle.Cost);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Cost, Parameters.Cost);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// DateAccessioned filter, chosen and registered the same way as the other columns;
				/// only the column name and definition names differ.
				/// </summary>
				public Talratix.Data.Core.WhereParameter DateAccessioned
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.DateAccessioned, ParametersOracle.DateAccessioned);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.DateAccessioned, Parameters.DateAccessioned);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// DateDue filter; the Oracle-or-not choice is made again on every read, from
				/// whatever the connection string holds at that moment.
				/// </summary>
				public Talratix.Data.Core.WhereParameter DateDue
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.DateDue, ParametersOracle.DateDue);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.DateDue, Parameters.DateDue);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// DateReceived filter, registered with the entity's Query before being returned.
				/// </summary>
				public Talratix.Data.Core.WhereParameter DateReceived
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.DateReceived, ParametersOracle.DateReceived);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.DateReceived, Parameters.DateReceived);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Date filter, paired with ColumnNames.Date and the matching Date definition from
				/// ParametersOracle or Parameters.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Date
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Date, ParametersOracle.Date);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Date, Parameters.Date);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Description filter; reading it twice to set two conditions yields two
				/// independent parameters, both added to the query.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Description
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Description, ParametersOracle.Description);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Description, Parameters.Description);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Edition filter built on each read and added to the query immediately.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Edition
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Edition, ParametersOracle.Edition);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Edition, Parameters.Edition);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// ForLoan filter; the definition comes from ParametersOracle only when the
				/// connection string holds the exact CONNECT_DATA= text.
				/// </summary>
				public Talratix.Data.Core.WhereParameter ForLoan
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.ForLoan, ParametersOracle.ForLoan);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.ForLoan, Parameters.ForLoan);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// FormCode filter, registered via AddWhereParameter before the caller can
				/// configure it.
				/// </summary>
				public Talratix.Data.Core.WhereParameter FormCode
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.FormCode, ParametersOracle.FormCode);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.FormCode, Parameters.FormCode);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// IsOnLoan filter; each access contributes another parameter, so read it once and
				/// keep the reference when one condition is wanted.
				/// </summary>
				public Talratix.Data.Core.WhereParameter IsOnLoan
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.IsOnLoan, ParametersOracle.IsOnLoan);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.IsOnLoan, Parameters.IsOnLoan);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// IsOnOrder filter, following the shared create, choose, register, return
				/// sequence.
				/// </summary>
				public Talratix.Data.Core.WhereParameter IsOnOrder
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.IsOnOrder, ParametersOracle.IsOnOrder);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.IsOnOrder, Parameters.IsOnOrder);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// IsReserved filter; the column name is identical in both branches, only the
				/// definition source changes.
				/// </summary>
				public Talratix.Data.Core.WhereParameter IsReserved
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.IsReserved, ParametersOracle.IsReserved);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.IsReserved, Parameters.IsReserved);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// StockitemBarcode filter, newly created and added to the entity's Query on every
				/// read.
				/// </summary>
				public Talratix.Data.Core.WhereParameter StockitemBarcode
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.StockitemBarcode, ParametersOracle.StockitemBarcode);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.StockitemBarcode, Parameters.StockitemBarcode);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Key1 filter; it and Key2 through Key6 below differ only in which ColumnNames and
				/// definition members they use.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Key1
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key1, ParametersOracle.Key1);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key1, Parameters.Key1);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Key2 filter, built and registered like Key1.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Key2
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key2, ParametersOracle.Key2);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key2, Parameters.Key2);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Key3 filter, built and registered like Key1.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Key3
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key3, ParametersOracle.Key3);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key3, Parameters.Key3);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Key4 filter, built and registered like Key1.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Key4
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key4, ParametersOracle.Key4);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key4, Parameters.Key4);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Key5 filter, built and registered like Key1.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Key5
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key5, ParametersOracle.Key5);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key5, Parameters.Key5);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Key6 filter, built and registered like Key1.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Key6
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key6, ParametersOracle.Key6);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Key6, Parameters.Key6);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// LastReservationId filter; a null connection string on the entity makes this read
				/// throw before anything is added to the query.
				/// </summary>
				public Talratix.Data.Core.WhereParameter LastReservationId
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LastReservationId, ParametersOracle.LastReservationId);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LastReservationId, Parameters.LastReservationId);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// LastStockTake filter, distinct from the StockTake filter further down, since
				/// each uses its own ColumnNames entry.
				/// </summary>
				public Talratix.Data.Core.WhereParameter LastStockTake
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LastStockTake, ParametersOracle.LastStockTake);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LastStockTake, Parameters.LastStockTake);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// LastActive filter, created per read and registered immediately.
				/// </summary>
				public Talratix.Data.Core.WhereParameter LastActive
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LastActive, ParametersOracle.LastActive);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LastActive, Parameters.LastActive);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// LibraryGroupCode filter, with the definition picked by the same case-sensitive
				/// substring test.
				/// </summary>
				public Talratix.Data.Core.WhereParameter LibraryGroupCode
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LibraryGroupCode, ParametersOracle.LibraryGroupCode);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.LibraryGroupCode, Parameters.LibraryGroupCode);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Line1 filter; it and Line2 through Line6 below follow the same pattern, with
				/// only the member names changed.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Line1
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line1, ParametersOracle.Line1);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line1, Parameters.Line1);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Line2 filter, built and registered like Line1.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Line2
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line2, ParametersOracle.Line2);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line2, Parameters.Line2);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Line3 filter, built and registered like Line1.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Line3
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line3, ParametersOracle.Line3);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line3, Parameters.Line3);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Line4 filter, built and registered like Line1.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Line4
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line4, ParametersOracle.Line4);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line4, Parameters.Line4);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Line5 filter, built and registered like Line1.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Line5
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line5, ParametersOracle.Line5);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line5, Parameters.Line5);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Line6 filter, built and registered like Line1.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Line6
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line6, ParametersOracle.Line6);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Line6, Parameters.Line6);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// FloorLocationCode filter; it is separate from the permanent and temporary
				/// location code filters that follow.
				/// </summary>
				public Talratix.Data.Core.WhereParameter FloorLocationCode
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.FloorLocationCode, ParametersOracle.FloorLocationCode);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.FloorLocationCode, Parameters.FloorLocationCode);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// PermanentLocationCode filter, newly registered on each read.
				/// </summary>
				public Talratix.Data.Core.WhereParameter PermanentLocationCode
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.PermanentLocationCode, ParametersOracle.PermanentLocationCode);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.PermanentLocationCode, Parameters.PermanentLocationCode);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// TemporaryLocationCode filter, newly registered on each read.
				/// </summary>
				public Talratix.Data.Core.WhereParameter TemporaryLocationCode
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TemporaryLocationCode, ParametersOracle.TemporaryLocationCode);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TemporaryLocationCode, Parameters.TemporaryLocationCode);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// User filter, paired with ColumnNames.User and the User definition.
				/// </summary>
				public Talratix.Data.Core.WhereParameter User
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.User, ParametersOracle.User);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.User, Parameters.User);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// OriginalCost filter, separate from the Cost filter above; each maps to its own
				/// ColumnNames entry.
				/// </summary>
				public Talratix.Data.Core.WhereParameter OriginalCost
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.OriginalCost, ParametersOracle.OriginalCost);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.OriginalCost, Parameters.OriginalCost);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// StatsCode filter, created and added to the query on each access.
				/// </summary>
				public Talratix.Data.Core.WhereParameter StatsCode
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.StatsCode, ParametersOracle.StatsCode);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.StatsCode, Parameters.StatsCode);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// StockTake filter, paired with ColumnNames.StockTake.
				/// </summary>
				public Talratix.Data.Core.WhereParameter StockTake
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.StockTake, ParametersOracle.StockTake);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.StockTake, Parameters.StockTake);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// TimesBorrowed filter. WhereClause.TimesBorrowed calls this once and caches the
				/// result; reading it here directly bypasses that cache and adds another parameter.
				/// </summary>
				public Talratix.Data.Core.WhereParameter TimesBorrowed
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TimesBorrowed, ParametersOracle.TimesBorrowed);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TimesBorrowed, Parameters.TimesBorrowed);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// TimesRenewed filter. Through WhereClause.TimesRenewed it runs once per
				/// WhereClause; direct reads here add a parameter each time.
				/// </summary>
				public Talratix.Data.Core.WhereParameter TimesRenewed
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TimesRenewed, ParametersOracle.TimesRenewed);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TimesRenewed, Parameters.TimesRenewed);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// TimesReserved filter, with the same relationship to the cached
				/// WhereClause.TimesReserved property as TimesBorrowed.
				/// </summary>
				public Talratix.Data.Core.WhereParameter TimesReserved
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TimesReserved, ParametersOracle.TimesReserved);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.TimesReserved, Parameters.TimesReserved);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// Volume filter. WhereClause.Volume stores the first result of this getter, so
				/// only that first parameter is reused through the wrapper.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Volume
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Volume, ParametersOracle.Volume);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.Volume, Parameters.Volume);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// StockitemId filter. Mixing reads of WhereClause.StockitemId and
				/// TearOff.StockitemId leaves one parameter from the wrapper plus one for each
				/// direct read.
				/// </summary>
				public Talratix.Data.Core.WhereParameter StockitemId
				{
					get
					{
                        Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.StockitemId, ParametersOracle.StockitemId);
						}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(ColumnNames.StockitemId, Parameters.StockitemId);
						}
                        
                        whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
					}
				}

				/// <summary>
				/// The owning WhereClause, set by the constructor and read by every getter to reach
				/// the entity. Since it is a public, writable field, reassigning it sends later
				/// parameters to a different entity's Query.
				/// </summary>
				public _StockitemAudit.WhereClause whereClause;
			}

			#endregion
		}
		#endregion

        #endregion
    }
}
