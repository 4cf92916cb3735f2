/*
 * Builds filter conditions for a borrower and item view, with one property per column of that
 * view. Reading a property goes through the tear-off's whereClause field to the owning entity. It
 * creates a WhereParameter for that column and registers it on the entity's Query through
 * AddWhereParameter. It then returns the parameter so the caller can go on configuring it. Each
 * getter chooses the parameter definition by looking at the entity's connection string:
 * ParametersOracle when the string contains CONNECT_DATA=, and Parameters otherwise. The entity
 * and its Query must already be reachable through whereClause, because every getter uses both with
 * no null check.
 */
using System;
using System.Data.Common;
using Talratix.Data.Core;

namespace Talratix.Data
{
    public abstract partial class _DcProcessBorrowerItemView : Talratix.Data.Core.DataEntity
    {
        #region WhereClause
        public partial class WhereClause
        {
        	public partial class WhereParameterTearOff
        	{
                #region EntityWhereParamatersListClass

                /// <summary>
                /// Reading this property changes the query, so it is not a plain accessor. Every
                /// read, including one from a debugger watch or a log statement, creates a new
                /// WhereParameter and passes it to AddWhereParameter.
                /// </summary>
                public WhereParameter BorrowerGiven
                {
                    // Every getter below follows the same steps in the same order: detect the
                    // provider, build the parameter, register it, return it.
                    get
                    {
                        // The local is assigned in both branches of the if, so it is always set
                        // before it is registered and returned.
                        WhereParameter parameter;
                        // String.Contains is an ordinal, case-sensitive test. A string holding
                        // (CONNECT_DATA=(SERVICE_NAME=...)) takes the Oracle branch. A string
                        // written as connect_data=, or one with no descriptor at all, such as
                        // Server=...;Database=..., falls through to Parameters. If
                        // ConnectionString is null, this line throws NullReferenceException and
                        // nothing is added to the query.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // The Oracle branch pairs the column name with the definition from
                            // ParametersOracle, which is kept separate from the default set that
                            // the else branch uses.
                            parameter = new WhereParameter(ColumnNames.BorrowerGiven, _DcProcessBorrowerItemView.ParametersOracle.BorrowerGiven);
                        }
                        else
                        {
                            // Any connection string without the CONNECT_DATA= text ends up here,
                            // so Parameters is the fallback for every other provider.
                            parameter = new WhereParameter(ColumnNames.BorrowerGiven, _DcProcessBorrowerItemView.Parameters.BorrowerGiven);
                        }

                        // The parameter is registered before it is returned. The caller's later
                        // calls on the returned object therefore come after the query already
                        // holds it.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        // The parameter is handed back so the caller can set its value or
                        // comparison directly on the result of the property.
                        return parameter;
                    }
                }

                /// <summary>
                /// Uses the same pattern as BorrowerGiven but for BorrowerGroupCode. Each read adds
                /// one more parameter to the query.
                /// </summary>
                public WhereParameter BorrowerGroupCode
                {
                    get
                    {
                        WhereParameter parameter;
                        // The provider test runs again on every read rather than being cached. If
                        // the entity's ConnectionString changes between two reads, the two
                        // parameters can come from different definition sets.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerGroupCode, _DcProcessBorrowerItemView.ParametersOracle.BorrowerGroupCode);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerGroupCode, _DcProcessBorrowerItemView.Parameters.BorrowerGroupCode);
                        }

                        // The query is reached through the tear-off's whereClause and its entity,
                        // so both must be set before this getter runs.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// Builds the filter parameter for BorrowerMIddle, and the column name and both
                /// definition members are spelled exactly that way. A rename has to match in
                /// ColumnNames, Parameters and ParametersOracle, or this getter will not compile.
                /// </summary>
                public WhereParameter BorrowerMIddle
                {
                    get
                    {
                        WhereParameter parameter;
                        // With an Oracle-style descriptor in the connection string,
                        // ParametersOracle.BorrowerMIddle is used. Otherwise
                        // Parameters.BorrowerMIddle is used.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerMIddle, _DcProcessBorrowerItemView.ParametersOracle.BorrowerMIddle);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerMIddle, _DcProcessBorrowerItemView.Parameters.BorrowerMIddle);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerLastactiveDate follows the same steps. The provider choice depends only
                /// on the connection string, not on the column or its type.
                /// </summary>
                public WhereParameter BorrowerLastactiveDate
                {
                    get
                    {
                        WhereParameter parameter;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // Both branches pass the same ColumnNames entry. Only the second
                            // argument, the parameter definition, differs by provider.
                            parameter = new WhereParameter(ColumnNames.BorrowerLastactiveDate, _DcProcessBorrowerItemView.ParametersOracle.BorrowerLastactiveDate);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerLastactiveDate, _DcProcessBorrowerItemView.Parameters.BorrowerLastactiveDate);
                        }

                        // Reading this property together with another one, for example
                        // BorrowerLastactiveDate then BorrowerLibGroupCode, calls
                        // AddWhereParameter twice in that order.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerLibGroupCode uses the same detect, build, register and return steps.
                /// </summary>
                public WhereParameter BorrowerLibGroupCode
                {
                    get
                    {
                        WhereParameter parameter;
                        // The whole connection string is searched, so the CONNECT_DATA= text
                        // selects the Oracle definitions wherever it appears in the string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerLibGroupCode, _DcProcessBorrowerItemView.ParametersOracle.BorrowerLibGroupCode);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerLibGroupCode, _DcProcessBorrowerItemView.Parameters.BorrowerLibGroupCode);
                        }

                        // Registration happens inside the getter itself, so the caller does not
                        // need to add the returned parameter to the query.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerLocationCode. Each read creates a separate WhereParameter instance
                /// through new, so two reads yield two different objects.
                /// </summary>
                public WhereParameter BorrowerLocationCode
                {
                    get
                    {
                        WhereParameter parameter;
                        // The same provider test as in every other getter here. A null
                        // ConnectionString throws before any object is built.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerLocationCode, _DcProcessBorrowerItemView.ParametersOracle.BorrowerLocationCode);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerLocationCode, _DcProcessBorrowerItemView.Parameters.BorrowerLocationCode);
                        }

                        // The returned object is the same reference that was just passed to
                        // AddWhereParameter.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerUseMobile uses the same pattern. The getter does not inspect or
                /// constrain the value the caller later sets on the parameter.
                /// </summary>
                public WhereParameter BorrowerUseMobile
                {
                    get
                    {
                        WhereParameter parameter;
                        // Oracle-style descriptor text selects ParametersOracle. Anything else
                        // selects Parameters.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerUseMobile, _DcProcessBorrowerItemView.ParametersOracle.BorrowerUseMobile);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerUseMobile, _DcProcessBorrowerItemView.Parameters.BorrowerUseMobile);
                        }

                        // Registering on every read means that reading the same property twice
                        // passes two distinct parameters for BorrowerUseMobile to the query.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerMobile. The column name comes from ColumnNames, so the literal name of
                /// the column is defined in one place only.
                /// </summary>
                public WhereParameter BorrowerMobile
                {
                    get
                    {
                        WhereParameter parameter;
                        // The check is repeated per property because each getter is self-contained
                        // and shares no cached provider flag.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerMobile, _DcProcessBorrowerItemView.ParametersOracle.BorrowerMobile);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerMobile, _DcProcessBorrowerItemView.Parameters.BorrowerMobile);
                        }

                        // Runs before return, so even a caller that discards the returned value
                        // has already added this parameter.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerNumberLoans uses the same steps as the other getters. The parameter's
                /// value and operator are left to the caller.
                /// </summary>
                public WhereParameter BorrowerNumberLoans
                {
                    get
                    {
                        WhereParameter parameter;
                        // Example: a connection string built from a descriptor containing
                        // CONNECT_DATA= leads to ParametersOracle.BorrowerNumberLoans. A
                        // connection string without it leads to Parameters.BorrowerNumberLoans.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerNumberLoans, _DcProcessBorrowerItemView.ParametersOracle.BorrowerNumberLoans);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerNumberLoans, _DcProcessBorrowerItemView.Parameters.BorrowerNumberLoans);
                        }

                        // The entity's Query collects every parameter added through these getters
                        // for that entity.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerNumberOpacs. Reading the property has the same side effect on the query
                /// as every other getter in this class.
                /// </summary>
                public WhereParameter BorrowerNumberOpacs
                {
                    get
                    {
                        WhereParameter parameter;
                        // Case matters here, because a lower-case connect_data= does not match and
                        // the Parameters definition is used instead.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerNumberOpacs, _DcProcessBorrowerItemView.ParametersOracle.BorrowerNumberOpacs);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerNumberOpacs, _DcProcessBorrowerItemView.Parameters.BorrowerNumberOpacs);
                        }

                        // The add happens once per read, with no check for an existing
                        // BorrowerNumberOpacs parameter in this code.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerNumberRenews builds, registers and returns a fresh parameter on each
                /// read.
                /// </summary>
                public WhereParameter BorrowerNumberRenews
                {
                    get
                    {
                        WhereParameter parameter;
                        // Provider detection by text in the connection string, as in every getter
                        // here.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerNumberRenews, _DcProcessBorrowerItemView.ParametersOracle.BorrowerNumberRenews);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerNumberRenews, _DcProcessBorrowerItemView.Parameters.BorrowerNumberRenews);
                        }

                        // The parameter is added to the query before the caller can change it. Any
                        // settings made afterwards are on an object the query already received.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerNumberReserves. The getter takes no arguments, so the column is fixed by
                /// which property is read.
                /// </summary>
                public WhereParameter BorrowerNumberReserves
                {
                    get
                    {
                        WhereParameter parameter;
                        // ParametersOracle is chosen when the connection string contains
                        // CONNECT_DATA=. Otherwise the getter uses Parameters.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerNumberReserves, _DcProcessBorrowerItemView.ParametersOracle.BorrowerNumberReserves);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerNumberReserves, _DcProcessBorrowerItemView.Parameters.BorrowerNumberReserves);
                        }

                        // Adds to the query reached through whereClause.entity, the same entity
                        // whose connection string was just tested.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerNumberVisits follows the same four steps.
                /// </summary>
                public WhereParameter BorrowerNumberVisits
                {
                    get
                    {
                        WhereParameter parameter;
                        // Re-evaluated per read, so the current value of ConnectionString decides
                        // the definition set at the moment of the call.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerNumberVisits, _DcProcessBorrowerItemView.ParametersOracle.BorrowerNumberVisits);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerNumberVisits, _DcProcessBorrowerItemView.Parameters.BorrowerNumberVisits);
                        }

                        // One read adds exactly one parameter to the query.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerUserName. The getter compares nothing itself, and only creates and
                /// registers the parameter for the caller to fill in.
                /// </summary>
                public WhereParameter BorrowerUserName
                {
                    get
                    {
                        WhereParameter parameter;
                        // If the connection string is null, this Contains call throws
                        // NullReferenceException. No parameter for BorrowerUserName is then built
                        // or added.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerUserName, _DcProcessBorrowerItemView.ParametersOracle.BorrowerUserName);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerUserName, _DcProcessBorrowerItemView.Parameters.BorrowerUserName);
                        }

                        // Registration precedes the return, so the query holds the parameter even
                        // if the caller ignores the result.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerOwing uses the same pattern. The provider decision is independent of
                /// what the column holds.
                /// </summary>
                public WhereParameter BorrowerOwing
                {
                    get
                    {
                        WhereParameter parameter;
                        // CONNECT_DATA= in the connection string selects the Oracle definition
                        // set.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerOwing, _DcProcessBorrowerItemView.ParametersOracle.BorrowerOwing);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerOwing, _DcProcessBorrowerItemView.Parameters.BorrowerOwing);
                        }

                        // Every read registers a new parameter, so the property should be read
                        // once per condition intended.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerPin. Like the others, this getter only builds and registers a filter
                /// parameter and does not read any row data.
                /// </summary>
                public WhereParameter BorrowerPin
                {
                    get
                    {
                        WhereParameter parameter;
                        // Oracle descriptor text selects ParametersOracle.BorrowerPin. Every other
                        // connection string selects Parameters.BorrowerPin.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerPin, _DcProcessBorrowerItemView.ParametersOracle.BorrowerPin);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerPin, _DcProcessBorrowerItemView.Parameters.BorrowerPin);
                        }

                        // The parameter is added to the entity's Query before it is handed back.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerRef1. This getter and BorrowerRef2 below have identical logic and differ
                /// only in the column and definition members used.
                /// </summary>
                public WhereParameter BorrowerRef1
                {
                    get
                    {
                        WhereParameter parameter;
                        // The same ordinal, case-sensitive substring test on the connection
                        // string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerRef1, _DcProcessBorrowerItemView.ParametersOracle.BorrowerRef1);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerRef1, _DcProcessBorrowerItemView.Parameters.BorrowerRef1);
                        }

                        // One AddWhereParameter call per read of BorrowerRef1.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerRef2 uses the same steps as BorrowerRef1.
                /// </summary>
                public WhereParameter BorrowerRef2
                {
                    get
                    {
                        WhereParameter parameter;
                        // The provider check is evaluated again here rather than shared with
                        // BorrowerRef1.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerRef2, _DcProcessBorrowerItemView.ParametersOracle.BorrowerRef2);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerRef2, _DcProcessBorrowerItemView.Parameters.BorrowerRef2);
                        }

                        // Registration happens on read, so reading both BorrowerRef1 and
                        // BorrowerRef2 adds two parameters in the order they were read.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerRegistrationDate. The getter does not treat date columns differently
                /// from text or numeric ones, and only the chosen definition differs by provider.
                /// </summary>
                public WhereParameter BorrowerRegistrationDate
                {
                    get
                    {
                        WhereParameter parameter;
                        // CONNECT_DATA= present selects the Oracle definition. Absent, the default
                        // one is used.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerRegistrationDate, _DcProcessBorrowerItemView.ParametersOracle.BorrowerRegistrationDate);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerRegistrationDate, _DcProcessBorrowerItemView.Parameters.BorrowerRegistrationDate);
                        }

                        // Adds the new date parameter to the entity's query before returning it.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerGender follows the same detect, build, register and return sequence.
                /// </summary>
                public WhereParameter BorrowerGender
                {
                    get
                    {
                        WhereParameter parameter;
                        // A null connection string throws here, before the parameter exists.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerGender, _DcProcessBorrowerItemView.ParametersOracle.BorrowerGender);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerGender, _DcProcessBorrowerItemView.Parameters.BorrowerGender);
                        }

                        // Each read adds one more BorrowerGender parameter to the query.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerStartLocationCode. It has the same structure as BorrowerLocationCode,
                /// with its own column name and definitions.
                /// </summary>
                public WhereParameter BorrowerStartLocationCode
                {
                    get
                    {
                        WhereParameter parameter;
                        // The substring test decides between ParametersOracle and Parameters for
                        // this column as well.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerStartLocationCode, _DcProcessBorrowerItemView.ParametersOracle.BorrowerStartLocationCode);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerStartLocationCode, _DcProcessBorrowerItemView.Parameters.BorrowerStartLocationCode);
                        }

                        // The parameter is registered with the query reached through
                        // whereClause.entity.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerStartMembershipDate uses the same pattern. Reading it twice yields two
                /// separate parameter objects.
                /// </summary>
                public WhereParameter BorrowerStartMembershipDate
                {
                    get
                    {
                        WhereParameter parameter;
                        // Provider detection is repeated for this column and not cached between
                        // properties.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerStartMembershipDate, _DcProcessBorrowerItemView.ParametersOracle.BorrowerStartMembershipDate);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerStartMembershipDate, _DcProcessBorrowerItemView.Parameters.BorrowerStartMembershipDate);
                        }

                        // The add happens before return, whatever the caller does with the result.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerStatusCode builds a parameter from ColumnNames.BorrowerStatusCode and
                /// the provider-specific definition.
                /// </summary>
                public WhereParameter BorrowerStatusCode
                {
                    get
                    {
                        WhereParameter parameter;
                        // Oracle-style connection strings take the first branch. All others take
                        // the else branch.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerStatusCode, _DcProcessBorrowerItemView.ParametersOracle.BorrowerStatusCode);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerStatusCode, _DcProcessBorrowerItemView.Parameters.BorrowerStatusCode);
                        }

                        // One parameter is added per read of this property.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerSurname. The getter adds no matching logic, so exact or partial matching
                /// is whatever the caller configures on the returned parameter.
                /// </summary>
                public WhereParameter BorrowerSurname
                {
                    get
                    {
                        WhereParameter parameter;
                        // The same case-sensitive CONNECT_DATA= check as in the other getters.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerSurname, _DcProcessBorrowerItemView.ParametersOracle.BorrowerSurname);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerSurname, _DcProcessBorrowerItemView.Parameters.BorrowerSurname);
                        }

                        // Registered on the entity's query before the caller receives it.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerTitle follows the same steps as the other borrower columns.
                /// </summary>
                public WhereParameter BorrowerTitle
                {
                    get
                    {
                        WhereParameter parameter;
                        // CONNECT_DATA= selects ParametersOracle.BorrowerTitle. Otherwise
                        // Parameters.BorrowerTitle is used.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerTitle, _DcProcessBorrowerItemView.ParametersOracle.BorrowerTitle);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerTitle, _DcProcessBorrowerItemView.Parameters.BorrowerTitle);
                        }

                        // Each read passes a new BorrowerTitle parameter to AddWhereParameter.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerTypeCode. Like every getter here, it needs whereClause and its entity to
                /// be non-null.
                /// </summary>
                public WhereParameter BorrowerTypeCode
                {
                    get
                    {
                        WhereParameter parameter;
                        // The provider is detected from the connection string text at the moment
                        // of the read.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerTypeCode, _DcProcessBorrowerItemView.ParametersOracle.BorrowerTypeCode);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerTypeCode, _DcProcessBorrowerItemView.Parameters.BorrowerTypeCode);
                        }

                        // Adds the parameter, then returns it for further configuration.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerUseEmail uses the same pattern as BorrowerUseMobile, with its own column
                /// and definitions.
                /// </summary>
                public WhereParameter BorrowerUseEmail
                {
                    get
                    {
                        WhereParameter parameter;
                        // The same ordinal substring test chooses the definition set.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerUseEmail, _DcProcessBorrowerItemView.ParametersOracle.BorrowerUseEmail);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerUseEmail, _DcProcessBorrowerItemView.Parameters.BorrowerUseEmail);
                        }

                        // A new parameter is registered on every read of BorrowerUseEmail.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// BorrowerId. It is built the same way as the other columns, and this code gives
                /// the identifier column no special handling.
                /// </summary>
                public WhereParameter BorrowerId
                {
                    get
                    {
                        WhereParameter parameter;
                        // Oracle descriptor text selects ParametersOracle.BorrowerId. Otherwise
                        // Parameters.BorrowerId is used.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerId, _DcProcessBorrowerItemView.ParametersOracle.BorrowerId);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.BorrowerId, _DcProcessBorrowerItemView.Parameters.BorrowerId);
                        }

                        // Registration happens before return, as in every getter in this class.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// From here on, the properties filter on FinancialTransaction columns of the same
                /// view, using the same getter pattern as the Borrower columns.
                /// </summary>
                public WhereParameter FinancialTransactionAccYear
                {
                    get
                    {
                        WhereParameter parameter;
                        // The provider test is identical for these columns, so one connection
                        // string decides the definition set for borrower and transaction columns
                        // alike.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionAccYear, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionAccYear);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionAccYear, _DcProcessBorrowerItemView.Parameters.FinancialTransactionAccYear);
                        }

                        // Adds to the same Query as the borrower parameters, so conditions on both
                        // groups end up in one collection.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// FinancialTransactionAccount follows the same detect, build, register and return
                /// steps.
                /// </summary>
                public WhereParameter FinancialTransactionAccount
                {
                    get
                    {
                        WhereParameter parameter;
                        // CONNECT_DATA= present selects ParametersOracle. Absent, Parameters is
                        // used.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionAccount, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionAccount);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionAccount, _DcProcessBorrowerItemView.Parameters.FinancialTransactionAccount);
                        }

                        // One AddWhereParameter call per read.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// FinancialTransactionAllocationCode. Each read creates and registers a new
                /// parameter.
                /// </summary>
                public WhereParameter FinancialTransactionAllocationCode
                {
                    get
                    {
                        WhereParameter parameter;
                        // A null connection string throws here and leaves the query unchanged.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionAllocationCode, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionAllocationCode);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionAllocationCode, _DcProcessBorrowerItemView.Parameters.FinancialTransactionAllocationCode);
                        }

                        // The parameter is registered before it is returned to the caller.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// FinancialTransactionBorrowerBarcode uses the same pattern.
                /// </summary>
                public WhereParameter FinancialTransactionBorrowerBarcode
                {
                    get
                    {
                        WhereParameter parameter;
                        // Provider detection is re-run for this column on each read.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionBorrowerBarcode, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionBorrowerBarcode);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionBorrowerBarcode, _DcProcessBorrowerItemView.Parameters.FinancialTransactionBorrowerBarcode);
                        }

                        // Adds this barcode parameter to the entity's query.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// FinancialTransactionComments. The getter only sets up the parameter, and any
                /// text matching is left to the caller's configuration.
                /// </summary>
                public WhereParameter FinancialTransactionComments
                {
                    get
                    {
                        WhereParameter parameter;
                        // The same case-sensitive CONNECT_DATA= test as above.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionComments, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionComments);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionComments, _DcProcessBorrowerItemView.Parameters.FinancialTransactionComments);
                        }

                        // Each read adds a separate comments parameter.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// FinancialTransactionCredit follows the same steps, with only the column and
                /// definition members changed.
                /// </summary>
                public WhereParameter FinancialTransactionCredit
                {
                    get
                    {
                        WhereParameter parameter;
                        // The Oracle definition is used for descriptor-style connection strings,
                        // and the default definition for all others.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionCredit, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionCredit);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionCredit, _DcProcessBorrowerItemView.Parameters.FinancialTransactionCredit);
                        }

                        // Registered before return, like every other getter here.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// FinancialTransactionCurrencyRate. Its definitions are separate members from
                /// those of FinancialTransactionCurrency below.
                /// </summary>
                public WhereParameter FinancialTransactionCurrencyRate
                {
                    get
                    {
                        WhereParameter parameter;
                        // The provider choice is made from the connection string text on every
                        // read.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionCurrencyRate, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionCurrencyRate);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionCurrencyRate, _DcProcessBorrowerItemView.Parameters.FinancialTransactionCurrencyRate);
                        }

                        // One new parameter is added to the query per read.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// FinancialTransactionCurrency uses the same pattern as the rate column above.
                /// </summary>
                public WhereParameter FinancialTransactionCurrency
                {
                    get
                    {
                        WhereParameter parameter;
                        // CONNECT_DATA= selects ParametersOracle.FinancialTransactionCurrency.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionCurrency, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionCurrency);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionCurrency, _DcProcessBorrowerItemView.Parameters.FinancialTransactionCurrency);
                        }

                        // The parameter is added before it is returned.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// FinancialTransactionDate follows the same steps, with no date-specific handling
                /// in the getter.
                /// </summary>
                public WhereParameter FinancialTransactionDate
                {
                    get
                    {
                        WhereParameter parameter;
                        // The same substring test decides which definition the date parameter
                        // uses.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionDate, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionDate);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionDate, _DcProcessBorrowerItemView.Parameters.FinancialTransactionDate);
                        }

                        // Each read registers another FinancialTransactionDate parameter.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// FinancialTransactionDateModified is a separate column from
                /// FinancialTransactionDate, with its own name and definitions.
                /// </summary>
                public WhereParameter FinancialTransactionDateModified
                {
                    get
                    {
                        WhereParameter parameter;
                        // Provider detection is repeated for this column.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionDateModified, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionDateModified);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionDateModified, _DcProcessBorrowerItemView.Parameters.FinancialTransactionDateModified);
                        }

                        // Adds the parameter to the entity's query, then returns it.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// FinancialTransactionInvoceDate. The member names are spelled exactly that way in
                /// ColumnNames, Parameters and ParametersOracle, and they must stay consistent
                /// across all three.
                /// </summary>
                public WhereParameter FinancialTransactionInvoceDate
                {
                    get
                    {
                        WhereParameter parameter;
                        // Oracle-style connection strings select
                        // ParametersOracle.FinancialTransactionInvoceDate.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionInvoceDate, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionInvoceDate);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionInvoceDate, _DcProcessBorrowerItemView.Parameters.FinancialTransactionInvoceDate);
                        }

                        // Registered on every read, before the caller gets the object.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }

                /// <summary>
                /// FinancialTransactionInvoiceNumber is the last getter in this class and follows
                /// the same pattern as all the others.
                /// </summary>
                public WhereParameter FinancialTransactionInvoiceNumber
                {
                    get
                    {
                        WhereParameter parameter;
                        // CONNECT_DATA= in the connection string selects the Oracle definition.
                        // Otherwise the default definition is used.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionInvoiceNumber, _DcProcessBorrowerItemView.ParametersOracle.FinancialTransactionInvoiceNumber);
                        }
                        else
                        {
                            parameter = new WhereParameter(ColumnNames.FinancialTransactionInvoiceNumber, _DcProcessBorrowerItemView.Parameters.FinancialTransactionInvoiceNumber);
                        }

                        // Adds the parameter to the query. Reading this property twice adds two
                        // parameters.
                        this.whereClause.entity.Query.AddWhereParameter(parameter);
                        return parameter;
                    }
                }		

                #endregion
        	}
        }
        #endregion
    }
}
