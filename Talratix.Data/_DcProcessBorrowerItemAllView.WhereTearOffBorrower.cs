/*
 * Builds WHERE filters for the DC_PROCESS_BORROWER_ITEM_ALL_VIEW entity, one read-only property
 * per column, covering borrower fields and financial-transaction fields. Each getter reaches the
 * owning entity through whereClause.entity and checks whether its connection string contains the
 * text CONNECT_DATA=. It then pairs the column's ColumnNames entry with the matching definition
 * from ParametersOracle or from Parameters. The new WhereParameter is added to entity.Query before
 * it is returned. Reading a property is therefore an action: each access appends one more filter
 * to the query that the entity will run.
 */
using System;
using System.Data.Common;


using System.Runtime;


using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'DC_PROCESS_BORROWER_ITEM_ALL_VIEW' table
	/// </summary>
	public abstract partial class _DcProcessBorrowerItemAllView : DataEntity
	{
		#region WhereParameter TearOff's
			
		public partial class WhereClause
		{
			public partial class WhereParameterTearOff
			{
                /// <summary>
                /// Each read builds a filter on the BorrowerDateOfBirth column and appends it to
                /// the entity's query, so this getter changes the query rather than just returning
                /// a stored value.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerDateOfBirth
                {
                    get
                    {
                        // Declared without a value; both branches below assign it, and C# definite
                        // assignment needs that before the return will compile.
                        Talratix.Data.Core.WhereParameter where;
                        // An ordinal, case-sensitive substring test on the owning entity's
                        // connection string. For example, (DESCRIPTION=(CONNECT_DATA=(SID=X)))
                        // matches and selects the ParametersOracle entry, while Data
                        // Source=X;Initial Catalog=Y does not match and selects Parameters.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerDateOfBirth, ParametersOracle.BorrowerDateOfBirth);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerDateOfBirth, Parameters.BorrowerDateOfBirth);
                        }
                        // The filter is registered before it is returned, so it is already part of
                        // the query when the caller gets it; reading the property twice adds two
                        // BorrowerDateOfBirth filters.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// The BorrowerEmail column name is fixed; only the parameter definition changes
                /// with the connection string.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerEmail
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The connection string is read on every access, so a filter built after
                        // the entity's connection string changes may come from the other parameter
                        // set. If ConnectionString were null, this call would throw before
                        // anything is added.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerEmail, ParametersOracle.BorrowerEmail);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerEmail, Parameters.BorrowerEmail);
                        }
                        // Appends to the query's existing filters and does not replace them; an
                        // earlier BorrowerEmail filter stays in place.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Adds a BorrowerGiven filter each time it is read.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerGiven
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The test is exact text: connect_data= in lower case, or CONNECT_DATA =
                        // with a space before the equals sign, does not match and falls through to
                        // Parameters.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerGiven, ParametersOracle.BorrowerGiven);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerGiven, Parameters.BorrowerGiven);
                        }
                        // Without this call the returned filter would exist but would not be part
                        // of entity.Query, so it would not restrict the results.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerGroupCode filter; ColumnNames.BorrowerGroupCode is the same in both
                /// branches.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerGroupCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Both Parameters and ParametersOracle must define a BorrowerGroupCode
                        // member, or this getter does not compile.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerGroupCode, ParametersOracle.BorrowerGroupCode);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerGroupCode, Parameters.BorrowerGroupCode);
                        }
                        // Side effect of the read: the query gains one more condition on
                        // BorrowerGroupCode.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerMiddle filter, created fresh on every access.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerMiddle
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // A match selects ParametersOracle.BorrowerMiddle; any other connection
                        // string, including an empty one, selects Parameters.BorrowerMiddle.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerMiddle, ParametersOracle.BorrowerMiddle);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerMiddle, Parameters.BorrowerMiddle);
                        }
                        // Evaluating this getter anywhere, including a debugger watch, runs this
                        // line and adds a filter.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerLastActiveDate filter; the getter pairs the column with whichever
                /// parameter set the connection string selects.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerLastActiveDate
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Only the parameter object differs between the branches; the column is
                        // the same either way.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerLastActiveDate, ParametersOracle.BorrowerLastActiveDate);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerLastActiveDate, Parameters.BorrowerLastActiveDate);
                        }
                        // Registered with the entity's Query, which is reached through the
                        // whereClause link that the tear-off holds.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Builds and registers a BorrowerLibGroupCode filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerLibGroupCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // This check is evaluated once per read and is not cached, so it costs one
                        // substring search each time.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerLibGroupCode, ParametersOracle.BorrowerLibGroupCode);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerLibGroupCode, Parameters.BorrowerLibGroupCode);
                        }
                        // A second read in the same query adds a second BorrowerLibGroupCode
                        // condition, not a shared one.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerLocationCode filter, appended to the query on each get.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerLocationCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // For example, a connection string holding (CONNECT_DATA=(SERVICE_NAME=X))
                        // selects ParametersOracle.BorrowerLocationCode.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerLocationCode, ParametersOracle.BorrowerLocationCode);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerLocationCode, Parameters.BorrowerLocationCode);
                        }
                        // Added before the return, so the query already holds the filter the
                        // caller receives.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerUseMobile filter, created and registered per access.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerUseMobile
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Anything without the exact CONNECT_DATA= text takes the else branch and
                        // the Parameters definition.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerUseMobile, ParametersOracle.BorrowerUseMobile);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerUseMobile, Parameters.BorrowerUseMobile);
                        }
                        // Each call appends; nothing here checks for an existing BorrowerUseMobile
                        // filter.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerMobile filter on the view.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerMobile
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The selection rests only on the connection string text, not on the type
                        // of the connection object.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerMobile, ParametersOracle.BorrowerMobile);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerMobile, Parameters.BorrowerMobile);
                        }
                        // After this call the query holds one more BorrowerMobile condition.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerNumberLoans filter, rebuilt on each read.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerNumberLoans
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Both branches build the WhereParameter the same way and differ only in
                        // the parameter source.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerNumberLoans, ParametersOracle.BorrowerNumberLoans);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerNumberLoans, Parameters.BorrowerNumberLoans);
                        }
                        // Repeated reads stack extra conditions on BorrowerNumberLoans in the
                        // query.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerNumberOpacs filter, registered with the entity's query when read.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerNumberOpacs
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Matching is case-sensitive, so the connection string must contain
                        // CONNECT_DATA= in capitals.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerNumberOpacs, ParametersOracle.BorrowerNumberOpacs);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerNumberOpacs, Parameters.BorrowerNumberOpacs);
                        }
                        // The filter goes into entity.Query here; the local variable alone would
                        // have no effect on the query.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// Each get returns a new BorrowerNumberRenews filter already attached to the
                /// query.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerNumberRenews
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Example: Data Source=X has no CONNECT_DATA= text, so
                        // Parameters.BorrowerNumberRenews is used.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerNumberRenews, ParametersOracle.BorrowerNumberRenews);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerNumberRenews, Parameters.BorrowerNumberRenews);
                        }
                        // Attaching happens before the caller sees the object.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerNumberReserves filter, added to the query per read.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerNumberReserves
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // ParametersOracle is used only when the substring is present; otherwise
                        // Parameters is used.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerNumberReserves, ParametersOracle.BorrowerNumberReserves);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerNumberReserves, Parameters.BorrowerNumberReserves);
                        }
                        // No de-duplication: a second read adds a second condition.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerNumberVisits filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerNumberVisits
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The connection string is looked up through whereClause.entity on each
                        // access.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerNumberVisits, ParametersOracle.BorrowerNumberVisits);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerNumberVisits, Parameters.BorrowerNumberVisits);
                        }
                        // Appends the BorrowerNumberVisits condition to entity.Query.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerUserName filter, one new instance per read.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerUserName
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The match picks ParametersOracle.BorrowerUserName; the default path uses
                        // Parameters.BorrowerUserName.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerUserName, ParametersOracle.BorrowerUserName);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerUserName, Parameters.BorrowerUserName);
                        }
                        // Registration and return happen together, so callers never get an
                        // unregistered filter from this getter.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerOwing filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerOwing
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The same connection string test as every other getter here, applied to
                        // this column.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerOwing, ParametersOracle.BorrowerOwing);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerOwing, Parameters.BorrowerOwing);
                        }
                        // The query gains the BorrowerOwing condition as soon as the property is
                        // read.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerPin filter, created and attached on each access.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerPin
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // A null connection string would throw here, and in that case no filter is
                        // added.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerPin, ParametersOracle.BorrowerPin);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerPin, Parameters.BorrowerPin);
                        }
                        // Appended to entity.Query before the return.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerRef1 filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerRef1
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // CONNECT_DATA= anywhere in the string counts as a match; its position
                        // does not matter.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerRef1, ParametersOracle.BorrowerRef1);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerRef1, Parameters.BorrowerRef1);
                        }
                        // Each read adds one BorrowerRef1 condition.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerRef2 filter, separate from BorrowerRef1; each targets its own
                /// ColumnNames entry.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerRef2
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Selects ParametersOracle.BorrowerRef2 on a match and
                        // Parameters.BorrowerRef2 otherwise.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerRef2, ParametersOracle.BorrowerRef2);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerRef2, Parameters.BorrowerRef2);
                        }
                        // Attached to the query; repeated reads attach more copies.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerRegistrationDate filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerRegistrationDate
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The branch decides only the parameter definition; the column name is
                        // unchanged.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerRegistrationDate, ParametersOracle.BorrowerRegistrationDate);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerRegistrationDate, Parameters.BorrowerRegistrationDate);
                        }
                        // The query holds this condition from this point on.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerGender filter, new on every get.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerGender
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Exact-case substring search over the full connection string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerGender, ParametersOracle.BorrowerGender);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerGender, Parameters.BorrowerGender);
                        }
                        // Adds the BorrowerGender condition to the entity's query.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerStartLocation filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerStartLocation
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // A matching string uses ParametersOracle.BorrowerStartLocation; all
                        // others use Parameters.BorrowerStartLocation.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerStartLocation, ParametersOracle.BorrowerStartLocation);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerStartLocation, Parameters.BorrowerStartLocation);
                        }
                        // Registered before it is returned to the caller.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerStartMembershipDate filter, appended on each read.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerStartMembershipDate
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Both parameter sets need a BorrowerStartMembershipDate member for this
                        // to compile.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerStartMembershipDate, ParametersOracle.BorrowerStartMembershipDate);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerStartMembershipDate, Parameters.BorrowerStartMembershipDate);
                        }
                        // One more condition in entity.Query per access.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerStatusCode filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerStatusCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The test is repeated on each read, so its outcome follows the current
                        // connection string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerStatusCode, ParametersOracle.BorrowerStatusCode);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerStatusCode, Parameters.BorrowerStatusCode);
                        }
                        // Appends the BorrowerStatusCode condition; earlier ones stay in place.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerSurname filter, created per access.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerSurname
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // For example, lower-case connect_data= would not match and would route to
                        // Parameters.BorrowerSurname.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerSurname, ParametersOracle.BorrowerSurname);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerSurname, Parameters.BorrowerSurname);
                        }
                        // Adds the filter to the query before handing it back.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerTitle filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerTitle
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The column stays ColumnNames.BorrowerTitle whichever branch runs.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerTitle, ParametersOracle.BorrowerTitle);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerTitle, Parameters.BorrowerTitle);
                        }
                        // Each read adds another BorrowerTitle condition.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerTypeCode filter, attached to the query when read.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerTypeCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // A match picks ParametersOracle.BorrowerTypeCode; the else branch covers
                        // every other string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerTypeCode, ParametersOracle.BorrowerTypeCode);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerTypeCode, Parameters.BorrowerTypeCode);
                        }
                        // The query holds the new condition once this returns.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerUseEmail filter, separate from the BorrowerUseMobile filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerUseEmail
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Exact, case-sensitive CONNECT_DATA= lookup in the entity's connection
                        // string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerUseEmail, ParametersOracle.BorrowerUseEmail);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerUseEmail, Parameters.BorrowerUseEmail);
                        }
                        // Appended per access; reading twice means two BorrowerUseEmail
                        // conditions.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// BorrowerId filter, built and registered each time it is read.
                /// </summary>
                public Talratix.Data.Core.WhereParameter BorrowerId
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Only the parameter definition depends on this test; the BorrowerId
                        // column name does not.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerId, ParametersOracle.BorrowerId);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.BorrowerId, Parameters.BorrowerId);
                        }
                        // Registers the filter with entity.Query before returning it.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// The financial-transaction filters start here and use the same getter pattern as
                /// the borrower ones; this one targets FinancialTransactionAccountYear.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionAccountYear
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Uses ParametersOracle.FinancialTransactionAccountYear when the
                        // connection string contains CONNECT_DATA=, otherwise
                        // Parameters.FinancialTransactionAccountYear.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionAccountYear, ParametersOracle.FinancialTransactionAccountYear);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionAccountYear, Parameters.FinancialTransactionAccountYear);
                        }
                        // Each read adds one more FinancialTransactionAccountYear condition.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// FinancialTransactionAccountCode filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionAccountCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The substring test is evaluated again for this property; no earlier
                        // result is reused.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionAccountCode, ParametersOracle.FinancialTransactionAccountCode);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionAccountCode, Parameters.FinancialTransactionAccountCode);
                        }
                        // Attached to the query before the caller receives it.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// FinancialTransactionAllocationCode filter, new per get.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionAllocationCode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // Both parameter sets must define FinancialTransactionAllocationCode for
                        // this getter to compile.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionAllocationCode, ParametersOracle.FinancialTransactionAllocationCode);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionAllocationCode, Parameters.FinancialTransactionAllocationCode);
                        }
                        // Appends the condition to entity.Query.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// FinancialTransactionBorrowerBarcode filter on the transaction barcode column,
                /// separate from any borrower column above.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionBorrowerBarcode
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // A connection string such as (DESCRIPTION=(CONNECT_DATA=(SID=X))) routes
                        // to ParametersOracle.FinancialTransactionBorrowerBarcode.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionBorrowerBarcode, ParametersOracle.FinancialTransactionBorrowerBarcode);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionBorrowerBarcode, Parameters.FinancialTransactionBorrowerBarcode);
                        }
                        // Reading this property adds a condition each time.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// FinancialTransactionComments filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionComments
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // A case-sensitive match is needed; any other connection string uses
                        // Parameters.FinancialTransactionComments.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionComments, ParametersOracle.FinancialTransactionComments);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionComments, Parameters.FinancialTransactionComments);
                        }
                        // Registered before the return, so the query already includes it.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// FinancialTransactionCredit filter, rebuilt per read.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionCredit
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The branch selects only the parameter definition for the Credit column.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionCredit, ParametersOracle.FinancialTransactionCredit);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionCredit, Parameters.FinancialTransactionCredit);
                        }
                        // Adds another FinancialTransactionCredit condition on each access.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// FinancialTransactionCurrencyRate filter, separate from the
                /// FinancialTransactionCurrency filter below.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionCurrencyRate
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // ParametersOracle is used on a match and Parameters otherwise.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionCurrencyRate, ParametersOracle.FinancialTransactionCurrencyRate);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionCurrencyRate, Parameters.FinancialTransactionCurrencyRate);
                        }
                        // Appends the CurrencyRate condition to entity.Query.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// FinancialTransactionCurrency filter.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionCurrency
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // The connection string is read again here, so a change made since the
                        // previous getter ran takes effect.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionCurrency, ParametersOracle.FinancialTransactionCurrency);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionCurrency, Parameters.FinancialTransactionCurrency);
                        }
                        // Attached to the query before it is handed back.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
                /// <summary>
                /// FinancialTransactionDate filter, the last getter in this group.
                /// </summary>
                public Talratix.Data.Core.WhereParameter FinancialTransactionDate
                {
                    get
                    {
                        Talratix.Data.Core.WhereParameter where;
                        // For example, Data Source=X;Initial Catalog=Y has no CONNECT_DATA= text,
                        // so Parameters.FinancialTransactionDate is used.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionDate, ParametersOracle.FinancialTransactionDate);
                        }
                        else
                        {
                            where = new Talratix.Data.Core.WhereParameter(ColumnNames.FinancialTransactionDate, Parameters.FinancialTransactionDate);
                        }
                        // As with every getter here, the read itself appends the filter, and
                        // repeated reads stack conditions on FinancialTransactionDate.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
			}
		}
		#endregion
	}
}
